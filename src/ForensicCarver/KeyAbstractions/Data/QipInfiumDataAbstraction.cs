using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    /// <summary>
    /// Contains a part of messages database with information about QIP Infium-messenger activity.
    /// </summary>
    internal class QipInfiumDataAbstraction : DataAbstraction
    {
        #region PRIVATE fields

        /// <summary>
        /// Contains character encoding method; used to take the byte array to the string.
        /// </summary>
        private Encoding encoding;

        /// <summary>
        /// Represents the name (e-mail) of the message sender.
        /// </summary>
        private string uid;

        /// <summary>
        /// Represents the name (nickname) of the message sender.
        /// </summary>
        private string name;

        /// <summary>
        /// Represents the number of messages in block (usually it is about 10).
        /// </summary>
        private int messagesNumber;

        #endregion

        #region PRIVATE methods

        /// <summary>
        /// Method-iterator that represents the user e-mail.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> UIDIterator()
        {
            yield return uid;
            yield break;
        }

        /// <summary>
        /// Method-iterator that represents the user nickname.
        /// </summary>
        /// <returns>
        /// The method-iterator returns the sequence, which is necessary for foreach loop.
        /// </returns>
        private IEnumerable<string> NameIterator()
        {
            yield return name;
            yield break;
        }

        #endregion

        protected override IEnumerable<string> CustomColumnNames()
        {
            // Only UID and Name are shown; messagesNumber is not among the columns. Names pair by
            // position with the values of CustomColumnData.
            foreach (var cname in new[] { "UID", "Name" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Each iterator yields exactly one value even when its field is null, so both columns
            // are always filled.
            foreach (var iterator in new[] { UIDIterator(), NameIterator() })
            {
                foreach (var idata in iterator)
                {
                    yield return idata;
                }
            }
        }
    }
}
