using System.Collections;
using System.Collections.Generic;
using System.Text;
using Logger;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Represents the entry of database tables from .nap files; contains SMS-messages.
    /// </summary>
    internal class SimDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Regular expression used to take the text from the record.
        /// </summary>
        private Regex messageRegex;

        /// <summary>
        /// Regular expression used to take the time of the message.
        /// </summary>
        private Regex timeRegex;

        /// <summary>
        /// Regular expression used to take the information whether the message is incoming or not.
        /// </summary>
        private Regex flagsRegex;

        /// <summary>
        /// True if the message is incoming.
        /// </summary>
        private bool isIncoming;

        /// <summary>
        /// Represents the text of the message.
        /// </summary>
        private string text;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator that represents the receiver or sender of the message.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> RecipientIterator()
        {
            //Dummy value, field is not used
            yield return "-";
            yield break;
        }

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
            // The Recipient column always shows "-". Text is the only column taken from the
            // record. Names pair by position with the values of CustomColumnData.
            foreach (var cname in new[] { "Recipient", "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields exactly one value, so every message fills both columns even
            // when text is null.
            foreach (var iterator in new[] { RecipientIterator(), TextIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
