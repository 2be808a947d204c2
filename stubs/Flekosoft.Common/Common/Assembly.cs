// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Flekosoft.Common
{
    public static class Assembly
    {
        /// <summary>True when the assembly was built with the JIT optimiser disabled (a debug build).</summary>
        public static bool IsAssemblyDebugBuild(System.Reflection.Assembly assembly)
        {
            return assembly.GetCustomAttributes(typeof(DebuggableAttribute), false)
                .OfType<DebuggableAttribute>().Any(a => a.IsJITOptimizerDisabled);
        }

        /// <summary>Folder of the assembly's file, without a trailing separator.</summary>
        public static string GetPath(System.Reflection.Assembly assembly)
        {
            return Path.GetDirectoryName(assembly.Location)?.TrimEnd(Path.DirectorySeparatorChar) ?? string.Empty;
        }
    }
}
