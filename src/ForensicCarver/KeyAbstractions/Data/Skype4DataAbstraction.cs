using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains Skype-messenger v.4 activity in RAM and swap files.
    /// </summary>
    internal class Skype4DataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Represents the name of the call caller.
        /// </summary>
        private string caller;

        /// <summary>
        /// Represents the name of the caller receiver.
        /// </summary>
        private string interlocutor;

        /// <summary>
        /// Represents the name of the sender of the message.
        /// </summary>
        private string sender;

        /// <summary>
        /// Represents the text of the message.
        /// </summary>
        private string text;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Time iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the time (only in one case).
        /// </returns>
        private IEnumerable<string> TimeIterator()
        {
            // The Time column has no source in this class and always shows "-".
            yield return "-";
            yield break;
        }

        /// <summary>
        /// The caller name iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the call caller.     
        /// </returns>
        private IEnumerable<string> CallerIterator()
        {
            yield return caller;
            yield break;
        }

        /// <summary>
        /// The caller receiver name iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the call receiver.
        /// </returns>
        private IEnumerable<string> InterlocutorIterator()
        {
            yield return interlocutor;
            yield break;
        }

        /// <summary>
        /// Sender name iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the sender nickname (only in one case).
        /// </returns>
        private IEnumerable<string> SenderNameIterator()
        {
            // The Sender column always shows "-", whatever the record holds.
            yield return "-";
            yield break;
        }

        /// <summary>
        /// Message text iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the message text (only in one case).
        /// </returns>
        private IEnumerable<string> MessageIterator()
        {
            yield return text;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // Five names matched by position with the five iterators in CustomColumnData. Time and
            // Sender are placeholders in this class.
            foreach (var cname in new[] { "Time", "Caller", "Interlocutor", "Sender", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields exactly one value, so calls and messages alike fill all five
            // columns. Columns that do not apply to a record show null or "-".
            foreach (var iterator in new[] { TimeIterator(), CallerIterator(), InterlocutorIterator(), SenderNameIterator(), MessageIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
