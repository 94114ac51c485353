using System.Management;
using System.Runtime.CompilerServices;
using System.Timers;

namespace IM_Analyzer
{
    internal static class EmbeddedHelper
    {
        /// <summary>
        /// Static mutable fields are shared across the whole process.
        /// </summary>
        private static string TmpFileExtension;
        private static string BfiaTerminatedMarker;
        private static string BfiaResultListFile;
    }
}
