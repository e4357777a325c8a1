using System.ComponentModel;

namespace EVLAVAN.HR.Main.Threads
{
    public enum BackupsMode
    {
        /// <summary>
        /// Auto is 0, so default(BackupsMode) and any uninitialized field mean automatic backup.
        /// </summary>
        [Description("自动备份")]
        Auto = 0,

        [Description("手动备份")]
        Manual = 1,
    }
}
