

namespace IM_Analyzer.IO.MountDevice
{
    internal static class ServerUtils
    {
        /// <summary>
        /// These are public consts, so referencing assemblies copy the values in and must be
        /// rebuilt when they change.
        /// </summary>
        public const string ImdiskCmdName = "imdisk";
        public const string DisktypeEwfCmdName = "disktype-ewf";
    }
}
