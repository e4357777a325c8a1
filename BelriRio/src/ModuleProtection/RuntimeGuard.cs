/*
 * Declares a class whose static constructor, instance constructor and Initialize all have empty
 * bodies, each marked NoInlining so it stays a distinct call.
 */
using System.Runtime.CompilerServices;
namespace ModuleProtection
{
	internal class RuntimeGuard
	{
		private static bool initialized;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeGuard()
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeGuard()
		{
		}
	}
}
