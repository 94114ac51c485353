using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains a message text from ICQ and AIM-messengers data block in RAM-dump.
    /// </summary>
    internal class MirandaDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Represents the text of the message. 
        /// </summary>
        private string text;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator that represents the text of the message.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> TextIterator()
        {
            yield return text;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // The single column name must stay paired with the single value yielded by
            // CustomColumnData.
            foreach (var cname in new[] { "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // TextIterator yields one value even if text is null, so the column is always filled.
            foreach (var iterator in new[] { TextIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
