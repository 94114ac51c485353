using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains MSN-messenger activity in RAM and swap files.
    /// </summary>
    internal class MsnDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Represents the name of the message sender.
        /// </summary>
        private string sender;

        /// <summary>
        /// Represents the name of the message receiver.
        /// </summary>
        private string recipient;

        /// <summary>
        /// Represents the text of the message.
        /// </summary>
        private string text;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator that represents the sender name.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> SenderIterator()
        {
            yield return sender;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the receiver name.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> RecipientIterator()
        {
            yield return recipient;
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
            // Column names pair by position with the values of CustomColumnData. Reordering one
            // list without the other swaps the Sender and Recipient labels.
            foreach (var cname in new[] { "Sender", "Recipient", "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields exactly one value even when its field is null. Every record
            // therefore fills all three columns in the order of the names.
            foreach (var iterator in new[] { SenderIterator(), RecipientIterator(), TextIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
