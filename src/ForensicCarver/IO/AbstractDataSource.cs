using System;
using Be.Windows.Forms;

namespace ForensicCarver.IO {
    /// <summary>
    /// Class represents general interface for accessing data stored on HDDs,
    /// Flash Memory etc.
    /// </summary>
    internal abstract class AbstractDataSource : IByteProvider, IDisposable {
        /// <summary>
        /// Size of a block used when copying data
        /// </summary>
        private const int COPY_BLOCK_SIZE = 4096; 
        
        /// <summary>
        /// Reads up to count bytes from the stream and stores them in the
        /// buffer starting at location.
        /// 
        /// An exception occurs, if:
        ///     -the passed buffer is null or not allocated
        ///     -the number of bytes read is negative or count
        ///     -the StreamDataSource does not support reading
        ///     -the StreamDataSource is not opened
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public abstract int Read(byte[] buffer, int count);

        /// <summary>
        /// Moves offset position within a data source to offset value,
        /// counting from the beginning of the file
        /// 
        /// An exception occurs, if:
        ///     -passed offset is negative
        ///     -the StreamDataSource does not support seeking
        ///     -the StreamDataSource is not opened
        /// </summary>
        /// <param name="offset"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public abstract long Seek(long offset);

        /// <summary>
        /// Opens data source for reading
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public abstract bool Open();

        /// <summary>
        /// Returns the source total number of bytes
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public abstract long Size();

        /// <summary>
        /// Disposes the instance of this kind of a class releasing all
        /// unmanaged resources
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public abstract void Dispose();

        /// <summary>
        /// Defines if the stream is initialized and it is okay to make read/seek operations of the
        /// stream
        /// </summary>
        public bool IsInitialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return _isInitialized;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set {
                // The setter is private, so only this class can change the state; SetOpened is the
                // path that sets it to true.
                _isInitialized = value;
            }
        }

        /// <summary>
        /// Declaration of an event which shall notify all users of the data source if it was changed
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Returns the current data source length
        /// </summary>
        public long Length {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The length is cached by SetOpened rather than recomputed, so it stays 0 until
                // the source is opened.
                return _length;
            }
        }

        /// <summary>
        /// Event is raised when data source is changed
        /// </summary>
        public event EventHandler LengthChanged;

        /// <summary>
        /// Marks an opened data source as initialized, with its size as the length
        /// </summary>
        protected void SetOpened() {
            // Size() runs here, so subclasses must have their underlying resources open before
            // calling this. The length is set before the flag, so a source already reports its
            // size once it reports initialized.
            _length = Size();
            IsInitialized = true;
        }


        private long _length;

        private DataMap _dataMap;

        private long _currentOffset;

        /// <summary>
        /// The flag starts false, so read and seek checks fail until SetOpened has run.
        /// </summary>
        private bool _isInitialized = false;
    }
}
