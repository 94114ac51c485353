using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains a user name, the time of the first message of conversation and content of the messages. 
    /// </summary>
    internal class PidginDataAbstraction : DataAbstraction
    {
        #region PRIVATE constants

        /// <summary>
        /// Used to define a start of the conversation block.
        /// </summary>
        private const string header = "<h3>Conversation with ";

        /// <summary>
        /// Used to define an end of the conversation.
        /// </summary>
        private const string footer = "</body></html>";

        #endregion

        #region PRIVATE fields

        /// <summary>
        /// Regular expression that is used to take information about conversation participants and the time of the first message.
        /// </summary>
        private Regex headerRegex;

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Represents the user of the computer.
        /// </summary>
        private string interlocutor;

        /// <summary>
        /// Represents the start time of the conversaction.
        /// </summary>
        private string startTime;

        /// <summary>
        /// Contains a name of the application that contains an information about conversation (in this case it is Pidgin-messenger).
        /// </summary>
        private string source;

        /// <summary>
        /// Contatains the content of messages that are sent and received also.
        /// </summary>
        private string dialog;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator that represents the time.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> TimeIterator()
        {
            yield return startTime;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the user nickname.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> UsernameIterator()
        {
            yield return interlocutor;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the type of the messenger application.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> SourceIterator()
        {
            // Yields the stored source name unchanged; a null field still fills the column.
            yield return source;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the text of the conversation.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> DialogIterator()
        {
            yield return dialog;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // Four names matched by position with the four iterators in CustomColumnData. Time and
            // Username in particular must not be swapped in only one list.
            foreach (var cname in new[] { "Time", "Username", "Source", "Dialog" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields exactly one value, null included, so every conversation fills
            // all four columns in the order of the names.
            foreach (var iterator in new[] { TimeIterator(), UsernameIterator(), SourceIterator(), DialogIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
