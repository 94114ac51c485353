using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Logger;
using CallObject;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains information about Mail.Ru Agent-messenger v.5 activity on the computer from Amhist.ccc file.
    /// </summary>
    class MailRu5AgentDataAbstraction : DataAbstraction
    {
        #region PRIVATE constants

        /// <summary>
        /// Specifies the start position of UNIX timestamp.
        /// </summary>
        private const int timestampPos = 16;

        /// <summary>
        /// Specifies the position of the code that represents a message type (incoming/outcoming).
        /// </summary>
        private const int formatTypePos = 24;

        /// <summary>
        /// Represents the value that indicates that the message is incoming.
        /// </summary>
        private const int incomingTypePos = 28;

        /// <summary>
        /// Specifies the position of the symbol length of name (nickname).
        /// </summary>
        private const int nameLengthPos = 32;

        /// <summary>
        /// Specifies the size of header block.
        /// </summary>
        private const int headerSize = 56;

        /// <summary>
        /// Specifies the size of type int (in bytes).
        /// </summary>
        private const int int32size = 4;

        /// <summary>
        /// Specifies the minimum size of message block (in bytes).
        /// </summary>
        private const int minMessageSize = 4;

        #endregion

        #region PRIVATE fields

        /// <summary>
        /// Used to take the byte array to the string based on character encoading method.
        /// </summary>
        private Encoding encoding = new UnicodeEncoding();

        /// <summary>
        /// Contains the nickname of the message sender.
        /// </summary>
        private string senderName;

        /// <summary>
        /// The content of the message in text.
        /// </summary>
        private string text;

        /// <summary>
        /// True if the message is incoming.
        /// </summary>
        private bool isIncoming;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Time iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the time.
        /// </returns>
        private IEnumerable<string> TimeIterator()
        {
            // The timestamp is a 32-bit value at byte 16, so Data must hold at least 20 bytes.
            DateTime sentTime = DateUtils.ConvertTime(BitConverter.ToUInt32(Data, timestampPos));

            yield return sentTime.ToString();
            yield break;
        }

        /// <summary>
        /// Sender name iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the sender nickname.
        /// </returns>
        private IEnumerable<string> SenderNameIterator()
        {
            // The length at byte 32 counts UTF-16 characters, which is why it is doubled to get
            // bytes. The name starts right after the 56-byte header. Example: a length of 5 reads
            // bytes 56 to 65.
            int nameLength = BitConverter.ToInt32(Data, nameLengthPos) * 2;
            senderName = encoding.GetString(Data, headerSize, nameLength);

            yield return senderName;
            yield break;
        }

        /// <summary>
        /// Message text iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the message text.
        /// </returns>
        private IEnumerable<string> MessageIterator()
        {
            // The displayed sender comes from Tag[2], not from the bytes decoded by
            // SenderNameIterator. Tag must be a string array with at least three items.
            senderName = ((string[])Tag)[2];
            // The message length field follows the name directly. Example: a name length of 5 puts
            // the field at 56 + 10 = 66 and the text at 70.
            int messageLengthPos = headerSize + (BitConverter.ToInt32(Data, nameLengthPos) * 2);
            int messageLength = BitConverter.ToInt32(Data, messageLengthPos) * 2;

            // Incoming messages are prefixed with the sender's name; all others are prefixed with
            // "You". The text is also stored in the text field.
            yield return text = isIncoming == true ? senderName + ": " + encoding.GetString(Data, messageLengthPos + int32size, messageLength) :
                "You" + ": " + encoding.GetString(Data, messageLengthPos + int32size, messageLength);
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Time", "Sender", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // SenderNameIterator runs before MessageIterator overwrites senderName from Tag, so
            // the Sender column shows the decoded name.
            foreach (var iterator in new[] { TimeIterator(), SenderNameIterator(), MessageIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
