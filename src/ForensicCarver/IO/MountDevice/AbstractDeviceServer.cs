using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IM_Analyzer.IO.MountDevice;

namespace ForensicCarver.IO.MountDevice
{
    /// <summary>
    /// An instance of this class represents a server abstraction. Every server should be able
    /// to answer read requests and respond with bytes which were read due to a request
    /// </summary>
    abstract class AbstractDeviceServer: IDisposable
    {
        /// <summary>
        /// Declares a sector size used in the mounted device. This implementation
        /// assumes the sector size is constant over the entire device
        /// Zero value indicates that a sector size should be taken from the partition table
        /// </summary>
        public const long DefaultSectorSize = 0x0;

        /// <summary>
        /// Every request is always alligned by DefaultByteAlignment bytes
        /// </summary>
        public const long DefaultByteAlignment = 0x200;

        /// <summary>
        /// Specifies that there is an error in a client request and
        /// we can not do anything with it
        /// </summary>
        private const uint IMDPROXY_REQ_NULL = 0x0;

        /// <summary>
        /// Specifies that a client needs some information about us
        /// </summary>
        private const uint IMDPROXY_REQ_INFO = 0x1;

        /// <summary>
        /// Specifies that a client needs to read some information form us
        /// </summary>
        private const uint IMDPROXY_REQ_READ = 0x2;

        /// <summary>
        /// Specifies that a client wants to write something
        /// </summary>
        private const uint IMDPROXY_REQ_WRITE = 0x3;

        /// <summary>
        /// Specifies that a client wants to establish a connection
        /// </summary>
        private const uint IMDPROXY_REQ_CONNECT = 0x4;

        /// <summary>
        /// Specifies that a client has bad file descriptor
        /// </summary>
        private const uint EBADF = 0x9;
                

        /// <summary>
        /// Path to the image file being analyzed
        /// </summary>
        protected string imageFilepath;

        /// <summary>
        /// Sector size of the mounted device
        /// </summary>
        protected long sectorSize;

        /// <summary>
        /// Set of a partion offsets
        /// </summary>
        protected IList<PartionDescriptor> partions;

        /// <summary>
        /// Contains our tcp-listeners
        /// </summary>
        private List<DeviceTcpListener> deviceListeners;


        /// <summary>
        /// Boolean field is set to true, when the server is running
        /// </summary>
        public Boolean Running;


        /// <summary>
        /// Method collects information about the partition offsets
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected abstract void CollectPartionOffsetInformation();

        /// <summary>
        /// Requests arrive aligned to DefaultByteAlignment, which is 512 bytes. Offset and length
        /// are 64-bit while the result is Int32, so one call cannot report more than Int32.MaxValue
        /// bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected abstract Int32 SeekAndRead(Byte[] outputBuffer, UInt64 offset, UInt64 length);

        /// <summary>
        /// Stops the server
        /// </summary>
        public void Dispose()
        {
            // This only clears the Running flag; nothing else is released in this method.
            Running = false;
        }
    }
}
