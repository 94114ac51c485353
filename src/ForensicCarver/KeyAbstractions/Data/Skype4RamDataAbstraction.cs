using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains Skype-messenger v.4 activity in RAM dump.
    /// </summary>
    internal sealed class Skype4RamDataAbstraction : DataAbstraction
    {
        #region PRIVATE constants

        /// <summary>
        /// Used to define a start strings in RAM dump.
        /// </summary>
        private const string header = "VALUES (";

        #endregion

        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Contains the name of chat participants.
        /// </summary>
        private string chatname;

        /// <summary>
        /// Represents the name of the message sender.
        /// </summary>
        private string author;

        /// <summary>
        /// Represents the name of the message receiver.
        /// </summary>
        private string from_dispname;

        /// <summary>
        /// Contains the text of the message.
        /// </summary>
        private string body_xml;

        /// <summary>
        /// Represents the name of the call caller.
        /// </summary>
        private string identities;

        /// <summary>
        /// Represents the name of the call receiver. 
        /// </summary>
        private string dialog_partner;

        /// <summary>
        /// Indicates whether the call was missed or rejected.
        /// </summary>
        private string reason;
        
        /// <summary>
        /// The number of conversation paticipants.
        /// </summary>
        private int participant_count;

        /// <summary>
        /// True if undefined record is just a message.
        /// </summary>
        private bool? isMessage;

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
            // The Caller column is filled from identities.
            yield return identities;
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
            // The Interlocutor column is filled from dialog_partner.
            yield return dialog_partner;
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
            // The Sender column is filled from from_dispname, not from author.
            yield return from_dispname;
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
            // The Message column shows body_xml as stored, without decoding any markup.
            yield return body_xml;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // Same five columns, in the same order, as Skype4DataAbstraction, so both kinds of
            // record line up in one report.
            foreach (var cname in new[] { "Time", "Caller", "Interlocutor", "Sender", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields exactly one value, so every record fills all five columns.
            // Fields that do not apply to a call or to a message show null.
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
