namespace EVLAVAN.HR.Common.Modl
{
    using System.Runtime.CompilerServices;

    public class AutoSaveEmailTaskEquality : System.Collections.Generic.IEqualityComparer<AutoSaveEmailTask>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(Modl.AutoSaveEmailTask x, Modl.AutoSaveEmailTask y) => 
            (x.task_id == y.task_id);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetHashCode(Modl.AutoSaveEmailTask obj)
        {
            if (obj == null)
            {
                return 0;
            }
            return obj.ToString().GetHashCode();
        }
    }
}
