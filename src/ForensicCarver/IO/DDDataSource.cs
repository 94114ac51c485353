using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ForensicCarver.IO {
    /// <summary>
    /// Class represents data source. The data source    
    /// is built of any number of image parts with *.001, *.002, ..., *.999 file
    /// extensions. Every image part is treated as a separate StreamDataSource. Thus,
    /// this class incapsulates an array of StreamDataSources 
    /// </summary>
    internal class DDDataSource : AbstractDataSource {
        /// <summary>
        /// Defines the maximum number of forensic image parts we assume.
        /// If the maximum number is greater than defined value, then the code would
        /// be slower
        /// </summary>
        private const int MAX_NUMBER_OF_IMAGE_PARTS = 999;

        /// <summary>
        /// Defines the memory image extension
        /// </summary>
        private const string MEM_IMAGE_EXT = ".mem";

        /// <summary>
        /// Defines the dd image extension
        /// </summary>
        private const string DD_IMAGE_EXT = ".dd";

        /// <summary>
        /// Defines the extension for forensic image parts - the code
        /// assumes that the complete forensic image can be collected from
        /// different parts, part files extensions would be similar to 
        /// .001, .002, ..., .999
        /// </summary>
        private const string DD_MULTIPART_IMAGE_EXT = ".001";

        /// <summary>
        /// Array of positions for every part of a forensic image
        /// </summary>
        long[] offsets;

        /// <summary>
        /// Zero based index of a current part of a forensic image
        /// </summary>
        int currentIndex;

        /// <summary>
        /// Path to the image, or to its first part
        /// </summary>
        readonly string path;

        /// <summary>
        /// Opened parts of a forensic image
        /// </summary>
        FileStream[] parts;

        /// <summary>
        /// Creates a data source over the image at the path
        /// </summary>
        /// <param name="path"></param>
        public DDDataSource(string path) {
            this.path = path;
        }

        /// <summary>
        /// Opens the image file, or every existing part of a *.001 image
        /// </summary>
        /// <returns>false if the image does not exist</returns>
        public override bool Open() {
            // False is returned only when the first path is missing; a missing later part simply
            // ends the list of parts.
            if (!File.Exists(path)) {
                return false;
            }

            List<FileStream> streams = new List<FileStream>();
            string partPath = path;
            try {
                // The first file is always opened. Further parts are chained only when the path
                // ends in .001, up to 999 parts, stopping at the first gap.
                do {
                    streams.Add(File.OpenRead(partPath));
                    // Count already includes the file just added, so after "disk.001" the next
                    // probe is "disk.002".
                    partPath = Path.ChangeExtension(path, (streams.Count + 1).ToString("000"));
                } while (path.EndsWith(DD_MULTIPART_IMAGE_EXT, StringComparison.OrdinalIgnoreCase) &&
                         streams.Count < MAX_NUMBER_OF_IMAGE_PARTS && File.Exists(partPath));
            } catch {
                // Opened parts are closed before rethrowing so no file handles remain, and parts
                // and offsets keep their previous values.
                streams.ForEach(stream => stream.Dispose());
                throw;
            }

            parts = streams.ToArray();
            // offsets[0] stays 0, and each entry is the sum of earlier part lengths: parts of 100
            // and 50 bytes give offsets 0 and 100.
            offsets = new long[parts.Length];
            for (int i = 1; i < parts.Length; i++) {
                offsets[i] = offsets[i - 1] + parts[i - 1].Length;
            }

            currentIndex = 0;
            SetOpened();
            return true;
        }

        public override long Size() {
            // This needs parts to be assigned, which Open does before calling SetOpened.
            return parts.Sum(part => part.Length);
        }

        public override long Seek(long offset) {
            if (offset < 0) {
                throw new ArgumentOutOfRangeException("offset");
            }
            CheckOpened();

            // This picks the last part starting at or before the offset, which also skips empty
            // parts that share a start. With offsets 0 and 100, offset 120 maps to part 1 at
            // position 20.
            currentIndex = Array.FindLastIndex(offsets, start => start <= offset);
            parts[currentIndex].Position = offset - offsets[currentIndex];
            return offset;
        }

        public override int Read(byte[] buffer, int count) {
            if (buffer == null) {
                throw new ArgumentNullException("buffer");
            }
            if (count < 0 || count > buffer.Length) {
                throw new ArgumentOutOfRangeException("count");
            }
            CheckOpened();

            int read = 0;
            while (read < count) {
                // A single call may span several parts, and reading continues until count bytes
                // are read or the last part is exhausted.
                int partRead = parts[currentIndex].Read(buffer, read, count - read);
                if (partRead == 0) {
                    if (currentIndex == parts.Length - 1) {
                        // At the end of the last part, the bytes read so far are returned, which
                        // may be fewer than count, or 0.
                        break;
                    }

                    // When a part is exhausted, the next one is read from its start. The loop adds
                    // 0 for this pass and retries in the new part.
                    parts[++currentIndex].Position = 0;
                }
                read += partRead;
            }

            return read;
        }

        public override void Dispose() {
            // Parts are null if Open never succeeded, so disposing an unopened source does
            // nothing.
            if (parts != null) {
                foreach (FileStream part in parts) {
                    part.Dispose();
                }
            }
        }

        /// <summary>
        /// Throws if the data source is not opened
        /// </summary>
        void CheckOpened() {
            // Seek and Read depend on parts and offsets, which exist only after a successful Open.
            if (!IsInitialized) {
                throw new InvalidOperationException("The data source is not opened");
            }
        }
    }
}
