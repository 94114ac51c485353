using System;
using System.Collections.Generic;
namespace ForensicCarver.IO.MountDevice
{
    /// <summary>
    /// Class represents a device manager which is used to control
    /// the number of mounted devices
    /// </summary>
    class ServerManager
    {
        /// <summary>
        /// Set of running servers keyed by mount path
        /// </summary>
        private Dictionary<String, AbstractDeviceServer> servers;

        /// <summary>
        /// Device manager instance
        /// </summary>
        private static ServerManager manager;


        public static ServerManager Instance {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The manager is created on first access, and every later access returns that same
                // instance.
                if (manager == null) {
                    manager = new ServerManager();
                }

                return manager;
            }
        }
    }
}
