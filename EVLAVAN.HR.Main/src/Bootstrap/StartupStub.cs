using System.Runtime.CompilerServices;

namespace Bootstrap
{
    internal class StartupStub
    {
        private static bool initialized;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartupStub()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static StartupStub()
        {
        }
    }
}
