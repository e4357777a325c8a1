// Start-up call of the code protector, as ModuleInit.Run() at the top of some templates' constructors.
// The protector is not part of this build; the call does nothing (see CONVENTIONS: obfuscator start-up calls are empty).
namespace EVLAVAN.HR.Main.Template
{
    internal static class ModuleInit
    {
        internal static void Run()
        {
        }
    }
}
