using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains a content of the outcoming message that is saved to ChatMessageList_Meebo.xml file.
    /// </summary>
    internal sealed class MeeboOutMessageDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Contains the content of the message in text.
        /// </summary>
        private string message;

        /// <summary>
        /// Contains the name of the message sender.
        /// </summary>
        private string sender;

        /// <summary>
        /// Contains the name of the message receiver.
        /// </summary>
        private string receiver;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator that represents the message text.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> MessageIterator()
        {
            yield return this.message;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the message sender.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> SenderIterator()
        {
            yield return this.sender;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the message receiver.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> ReceiverIterator()
        {
            yield return this.receiver;
            yield break;
        }

        #endregion

        /// <summary>
        /// These names pair by position with the three values of CustomColumnData, so keep both
        /// orders identical.
        /// </summary>
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Sender", "Receiver", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields one value even when its field is null, so an outgoing message
            // always fills Sender, Receiver and Message in that order.
            foreach (var iterator in new[] { SenderIterator(), ReceiverIterator(), MessageIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
