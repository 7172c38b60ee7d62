/*
 * Declares a module initializer the runtime runs once at load; its body and static constructor are
 * empty.
 */
namespace ModuleInitialization
{
    internal class ModuleInitializer
    {
        private static bool initialized;

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
        }

        static ModuleInitializer()
        {
        }
    }
}
