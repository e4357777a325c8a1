/*
 * Lists internal mouse interaction states used within this assembly.
 */
namespace EVLAVAN.HR.Controls
{
    internal enum MouseAction
    {
        Leave = 0,
        Over = 1,
        Click = 2,
        Disable = 3,
        /// <summary>
        /// None and Default both equal Leave, so all three are zero.
        /// </summary>
        None = Leave,
        Default = Leave
    }
}
