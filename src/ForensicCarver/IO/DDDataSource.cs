using System;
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
    }
}
