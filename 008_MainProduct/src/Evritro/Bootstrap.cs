/*
 * Stand-ins for the obfuscator runtime that Program calls and that exists nowhere in the tree:
 * the embedded-assembly resolver, the bootstrap init, the start-up task and the hidden-string table
 * KX0HrYNeb. They decode nothing: the referenced assemblies are ordinary files beside the exe, and
 * KX0HrYNeb hands back the string id itself, so no hidden text is put in its place.
 */
namespace EmbeddedResources
{
    public static class EmbeddedResourceLoader
    {
        public static void EnsureRegistered()
        {
        }
    }
}

namespace AppBootstrap
{
    public static class Bootstrap
    {
        public static void vEB6drODu()
        {
        }

        /// <summary>
        /// Returns the id of the hidden string, e.g. "107762".
        /// </summary>
        public static string KX0HrYNeb(int id)
        {
            return id.ToString();
        }
    }

    public static class StartupTasks
    {
        public static void THQmtoCzhBASr()
        {
        }
    }
}
