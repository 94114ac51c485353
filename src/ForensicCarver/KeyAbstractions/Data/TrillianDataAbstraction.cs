using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Logger;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains Trillian-messenger activity in *.log and *.ini files.
    /// </summary>
    internal class TrillianDataAbstraction : DataAbstraction
    {
        #region PRIVATE constants

        /// <summary>
        /// Used to define a tag that includes the message text and a sender name.
        /// </summary>
        private const string messageHeader = "<message ";

        /// <summary>
        /// Used to define a tag that includes information about messenger, a recipient and a name of file with activity.
        /// </summary>
        private const string sessionHeader = "<session ";

        /// <summary>
        /// Used to define an entry as a message type.
        /// </summary>
        private const string entryType_Message = "Message";

        /// <summary>
        /// Used to define an entry as a session type.
        /// </summary>
        private const string entryType_Session = "Session";
        #endregion

        #region PRIVATE fields

        /// <summary>
        /// Type of the entry.
        /// </summary>
        private string entryType;

        /// <summary>
        /// Represents a type of the messenger.
        /// </summary>
        private string type;

        /// <summary>
        /// Represents a file (with activity) name.
        /// </summary>
        private string source;

        /// <summary>
        /// Represents an UID of a sender.
        /// </summary>
        private string sender;

        /// <summary>
        /// Represents a sender name.
        /// </summary>
        private string senderName;

        /// <summary>
        /// Represents an UID of a recipient.
        /// </summary>
        private string recipient;

        /// <summary>
        /// Represents the text of the message that might have typos. 
        /// </summary>
        private string text;

        /// <summary>
        /// Common (base) regular expression, which sequences describe various types of the messenger activity.
        /// </summary>
        private Regex commonRegex;

        /// <summary>
        /// Regular expression that is used to calculate the number of the messages in the found file.
        /// </summary>
        private Regex messageRegex;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Time iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the time.
        /// </returns>
        private IEnumerable<String> TimeIterator()
        {
            //Indicates whether the entry is a message or a session.
            entryType = ((String[])Tag)[0];

            // Entry types other than Message and Session leave the default DateTime, which is
            // still yielded.
            DateTime time = default(DateTime);

            switch (entryType)
            {
                case entryType_Message:
                    // ParseExact with the invariant culture expects English day and month
                    // abbreviations in exactly this layout. Any other text throws FormatException.
                    time = DateTime.ParseExact(((String[])Tag)[5], "ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
                    break;
                // Sessions use the same Tag slot and the same format as messages.
                case entryType_Session:
                    time = DateTime.ParseExact(((String[])Tag)[5], "ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);
                    break;
            }

            yield return time.ToString();
            yield break;
        }

        /// <summary>
        /// Messenger type iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the messenger type types.
        /// </returns>
        private IEnumerable<String> TypeIterator()
        {
            // Tag layout by index: 0 entry type, 1 messenger type, 2 recipient, 3 sender, 4 sender
            // name, 5 time, 6 text, 7 source file. Tag must be a string array with at least eight
            // items.
            type = ((String[])Tag)[1];
            yield return type;
            yield break;
        }

        /// <summary>
        /// File name iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the file names.
        /// </returns>
        private IEnumerable<String> NameIterator()
        {
            // The Source column comes from the last slot, index 7. A shorter Tag throws
            // IndexOutOfRangeException here.
            source = ((String[])Tag)[7];
            yield return source;
            yield break;
        }

        /// <summary>
        /// UID of the sender iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the UIDs of senders.
        /// </returns>
        private IEnumerable<String> SenderIterator()
        {
            sender = ((String[])Tag)[3];
            yield return sender;
            yield break;
        }

        /// <summary>
        /// Sender name iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the names of senders.
        /// </returns>
        private IEnumerable<String> SenderNameIterator()
        {
            senderName = ((String[])Tag)[4];

            yield return senderName;
            yield break;
        }

        /// <summary>
        /// UID of the recipient iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the UIDs of recipients.
        /// </returns>
        private IEnumerable<String> RecipientIterator()
        {
            recipient = ((String[])Tag)[2];
            yield return recipient;
            yield break;
        }

        /// <summary>
        /// Message caption iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the message caption.
        /// </returns>
        private IEnumerable<String> CaptionIterator()
        {
            // entryType is set by TimeIterator, so this iterator relies on running after it.
            // Otherwise it yields null.
            yield return entryType;
            yield break;
        }

        /// <summary>
        /// Message text iterator, that is necessary for using on application for foreach loop.
        /// </summary>
        /// <returns>
        /// A sequence of the message text.
        /// </returns>
        private IEnumerable<String> MessageIterator()
        {
            text = ((String[])Tag)[6];
            yield return text;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // Eight names matched by position with the eight iterators in CustomColumnData. Keep
            // both orders identical.
            foreach (var cname in new[] { "Time", "Type", "Source", "Sender", "Sender name", "Recipient", "Caption", "Message" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // The order matters beyond the column layout: TimeIterator must come before
            // CaptionIterator, which reads the entryType that TimeIterator sets.
            foreach (var iterator in new[] { TimeIterator(), TypeIterator(), NameIterator(), SenderIterator(), SenderNameIterator(), RecipientIterator(), CaptionIterator(), MessageIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
