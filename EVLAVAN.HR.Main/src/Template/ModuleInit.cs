// Start-up call of the code protector, as ModuleInit.Run() at the top of some templates' constructors.
// The protector is not part of this build, so the call does nothing.
namespace EVLAVAN.HR.Main.Template
{
    internal static class ModuleInit
    {
        internal static void Run()
        {
        }
    }
}
