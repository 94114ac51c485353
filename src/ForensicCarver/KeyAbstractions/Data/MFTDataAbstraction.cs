using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Logger;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains parameters of record from $MFT_FILE file.
    /// </summary>
    internal class MFTDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains a content of the record in text.
        /// </summary>
        private MftParser.MftRecord mftRecord;

        /// <summary>
        /// Contains the name of the record (file).
        /// </summary>
        private string filename;

        /// <summary>
        /// Contains the refer to the real size of the file (in byte).
        /// </summary>
        private string usedSize;

        /// <summary>
        /// Contains the real size of the file (in byte).
        /// </summary>
        private long fileSize;

        /// <summary>
        /// Contains the content of the file in text.
        /// </summary>
        private string fileData;

        /// <summary>
        /// Represents the device that contains the record (file).
        /// </summary>
        private Device device;

        /// <summary>
        /// Contains a list of the data run (fragments) of the file.
        /// </summary>
        private MftParser.DataRunList dataRunList;

        #endregion

        #region PUBLIC methods

        /// <summary>
        /// Gets the description of data runes of the file.
        /// </summary>
        public MftParser.DataRunList DataRuns
        {
            // Null until one of the iterators has read the run list from Tag.
            get { return dataRunList; }
        }

        /// <summary>
        /// Gets or sets the device that contains the record (file).
        /// </summary>
        public Device Device
        {
            get { return device; }
            set { device = value; }
        }

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// The method-iterator that represents the name of the record (file).
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> FileNameIterator()
        {
            // Tag must hold an MftParser.MftRecord; any other object throws InvalidCastException
            // here.
            mftRecord = (MftParser.MftRecord)Tag;
            dataRunList = mftRecord.DataRunList;
            // The device is taken from the grandparent in the semantic tree. UsedSizeIterator and
            // DataIterator read it through Device, so this iterator has to run before them.
            this.device = (Device)semanticParent.SemanticParent;

            // A record with no data runs is listed as "none". Path.GetExtension then gives an
            // empty extension to the later iterators.
            if (dataRunList == null)
            {
                filename = "none";
                Logger.Log.Write(Logger.LogMessageTypes.LOG_DEBUG, "File Name is " + filename);
            }
            else
            {
                filename = mftRecord.Filename;
                Logger.Log.Write(Logger.LogMessageTypes.LOG_DEBUG, "File Name is " + filename);
            }
            yield return filename;
            yield break;
        }

        /// <summary>
        /// The method-iterator that represents the refer to the real size of the file.
        /// </summary>
        /// <param name="fileExtension">
        /// Extension of the file.
        /// </param>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> UsedSizeIterator(string fileExtension)
        {
            long numberOfClusters;
            mftRecord = (MftParser.MftRecord)Tag;
            dataRunList = mftRecord.DataRunList;

            // Only the exact label "NTFS" is sized. For any other label, usedSize and fileSize
            // keep their previous values, which are null and 0 on a fresh instance.
            if (Device.FileSystemLabel == "NTFS")
            {
                // The extension is lower-cased before an exact comparison, so this test can only
                // match if EXTENSION is itself lower case.
                if (fileExtension.ToLower() != UnreconstructedFile.EXTENSION)
                {
                    if (dataRunList != null)
                    {
                        #region LCN check

                        // With more than one run, the second run's RealLCN minus one is used as
                        // the cluster count. With a single run, that run's own ClusterCount is
                        // used. A value that fails to convert counts as 0.
                        if (dataRunList.Count > 1)
                        {
                            try
                            {
                                numberOfClusters = Convert.ToInt64(dataRunList[1].RealLCN) - 1;
                            }
                            catch (Exception)
                            {
                                numberOfClusters = 0;
                            }
                        }
                        else
                        {
                            try
                            {
                                numberOfClusters = Convert.ToInt64(dataRunList[0].ClusterCount);
                            }
                            catch (Exception)
                            {
                                numberOfClusters = 0;
                            }
                        }

                        // Only a negative count falls back here, and a count of zero is kept. The
                        // unreconstructed branch below retries on zero as well.
                        if (numberOfClusters < 0)
                        {
                            if (dataRunList.Count > 2)
                            {
                                // The fallback count is the distance between the RealLCN of the
                                // third run and that of the second run.
                                numberOfClusters = Convert.ToInt64(dataRunList[2].RealLCN) -
                                                    Convert.ToInt64(dataRunList[1].RealLCN);
                            }
                            else
                            {
                                numberOfClusters = Convert.ToInt64(dataRunList[0].ClusterCount);
                            }
                        }

                        // A RealSize of zero is replaced by the allocated size. Example: 3
                        // clusters × 512 bytes per sector × 8 sectors per cluster = 12288 bytes.
                        if (mftRecord.RealSize == 0)
                        {
                            usedSize = (numberOfClusters * Convert.ToInt64(Device.BytesPerSector) * Convert.ToInt64(Device.SectorsPerCluster)).ToString();
                            Logger.Log.Write(Logger.LogMessageTypes.LOG_DEBUG, "fileLength is " + usedSize);
                            // fileSize is parsed back from the same string, so in this branch it
                            // always equals usedSize. DataIterator later uses it as its read
                            // limit.
                            fileSize = Convert.ToInt64(usedSize);
                        }
                        else
                        {
                            usedSize = mftRecord.RealSize.ToString();
                            Logger.Log.Write(Logger.LogMessageTypes.LOG_DEBUG, "fileLength is " + usedSize);
                            fileSize = Convert.ToInt64(usedSize);
                        }

                        #endregion
                    }
                }
                else
                {
                    // An unreconstructed file is sized only when its run list is a
                    // NonResidentDataRunList; a null list fails this test too. Otherwise usedSize
                    // and fileSize keep their previous values.
                    if (dataRunList is NonResidentDataRunList)
                    {
                        if (dataRunList.Count > 1)
                        {
                            numberOfClusters = Convert.ToInt64(dataRunList[1].RealLCN) - 1;
                        }
                        else
                        {
                            numberOfClusters = Convert.ToInt64(dataRunList[0].ClusterCount);
                        }

                        // Unlike the branch above, a count of zero also triggers the fallback
                        // here.
                        if (numberOfClusters <= 0)
                        {
                            if (dataRunList.Count > 2)
                            {
                                numberOfClusters = Convert.ToInt64(dataRunList[2].RealLCN) - Convert.ToInt64(dataRunList[1].RealLCN);
                            }
                            else
                            {

                                numberOfClusters = Convert.ToInt64(dataRunList[0].ClusterCount);
                            }
                        }

                        // Both arms compute the same values. usedSize is always the allocated size
                        // and fileSize is always RealSize, so fileSize is 0 whenever RealSize is
                        // 0.
                        if (mftRecord.RealSize == 0)
                        {
                            usedSize = (numberOfClusters * Convert.ToInt64(Device.BytesPerSector) * Convert.ToInt64(Device.SectorsPerCluster)).ToString();
                            Logger.Log.Write(Logger.LogMessageTypes.LOG_DEBUG, "fileLength is " + usedSize);
                            fileSize = Convert.ToInt64(mftRecord.RealSize);
                        }
                        else
                        {
                            usedSize = (numberOfClusters * Convert.ToInt64(Device.BytesPerSector) * Convert.ToInt64(Device.SectorsPerCluster)).ToString();
                            Logger.Log.Write(Logger.LogMessageTypes.LOG_DEBUG, "fileLength is " + usedSize);
                            fileSize = Convert.ToInt64(mftRecord.RealSize);
                        }
                    }
                }
            }

            // Yields exactly one value, which is null when no branch assigned it.
            yield return usedSize;
            yield break;
        }

        /// <summary>
        /// The method-iterator that represents the content of the file.
        /// </summary>
        /// <param name="fileExtension">
        /// Extension of the file.
        /// </param>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> DataIterator(string fileExtension)
        {
            Data = null;
            StringBuilder buffer = new StringBuilder();
            // This local shadows the field of the same name, so the field is not updated here.
            MftParser.MftRecord mftRecord = (MftParser.MftRecord)Tag;
            dataRunList = mftRecord.DataRunList;

            if (Device.FileSystemLabel == "NTFS")
            {
                if (fileExtension.ToLower() != UnreconstructedFile.EXTENSION)
                {
                    if (dataRunList != null)
                    {
                        // Content is extracted only for records with at most one data run.
                        if (dataRunList.Count <= 1)
                        {
                            // At most 1024 * 256 = 262144 bytes are read. Smaller files are read
                            // up to fileSize, which UsedSizeIterator must have set beforehand.
                            if (fileSize > 1024 * 256)
                            {
                                for (int i = 0; i < 1024 * 256; i++)
                                {
                                    // Zero bytes are dropped, and every other byte becomes the
                                    // char with the same code (0–255). As a result, ASCII text
                                    // stored as UTF-16 comes out as plain ASCII.
                                    if (Data[i] != 0)
                                    {
                                        buffer.Append(Convert.ToChar(Data[i]));
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < fileSize; i++)
                                {
                                    if (Data[i] != 0)
                                    {
                                        buffer.Append(Convert.ToChar(Data[i]));
                                    }
                                }
                            }

                            // Both arms store the same text, so RealSize does not change the
                            // outcome.
                            if (mftRecord.RealSize == 0)
                            {
                                Logger.Log.Write(LogMessageTypes.LOG_DEBUG, "fileData is " + buffer);
                                fileData = buffer.ToString();
                            }
                            else
                            {
                                Logger.Log.Write(LogMessageTypes.LOG_DEBUG, "fileData is " + buffer);
                                fileData = buffer.ToString();
                            }
                        }
                    }
                }
            }
            else if(Device.FileSystemLabel == "NTFS(Wrong)")
            {
                if (fileExtension.ToLower() != UnreconstructedFile.EXTENSION)
                {
                    if (dataRunList != null)
                    {
                        if (dataRunList.Count <= 1)
                        {
                            if (fileSize > 1024 * 256)
                            {
                                for (int i = 0; i < 1024 * 256; i++)
                                {
                                    if (Data[i] != 0)
                                    {
                                        buffer.Append(Convert.ToChar(Data[i]));
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < fileSize; i++)
                                {
                                    if (Data[i] != 0)
                                    {
                                        buffer.Append(Convert.ToChar(Data[i]));
                                    }
                                }
                            }

                            if (mftRecord.RealSize == 0)
                            {
                                Logger.Log.Write(LogMessageTypes.LOG_DEBUG, "fileData is " + buffer);
                                fileData = buffer.ToString();
                            }
                            else
                            {
                                Logger.Log.Write(LogMessageTypes.LOG_DEBUG, "fileData is " + buffer);
                                fileData = buffer.ToString();
                            }
                        }
                    }
                }
            }

            // When none of the branches ran, this yields the previous fileData, which is null on a
            // fresh instance.
            yield return fileData;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "File name", "Used size", "Data" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Must be enumerated first, because it sets filename, mftRecord and device, which the
            // extension and the later iterators depend on.
            foreach (var idata in FileNameIterator())
            {
                yield return idata;
            }
            // The extension is known once the file name is read
            string fileExtension = System.IO.Path.GetExtension(filename);
            // Creating these iterators runs none of their code. Their bodies run in array order
            // during enumeration, so UsedSizeIterator has set fileSize before DataIterator reads
            // it.
            foreach (var iterator in new[] { UsedSizeIterator(fileExtension), DataIterator(fileExtension) })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
