using System;
using System.Collections.Generic;
using System.Text;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class GajimDataAbstraction : DataAbstraction
    {
        #region Constants

        /// <summary>
        /// Fixed byte offsets within a record: 2 for the interlocutor length and 7 for the text
        /// length.
        /// </summary>
        private const int interlocutorLengthPos = 0x02;        
        private const int textLengthPos = 0x07;

        /// <summary>
        /// The time field spans 4 bytes.
        /// </summary>
        private const int timeLength = 0x04;
        #endregion Constants

        #region Specialized members
        private System.Text.Encoding encoding;
        private String text;
        private int interlocutor;
        enum MessageType { Unknown, Incoming, Outgoing, Service };
        /// <summary>
        /// Unknown is also the enum's zero value, so the state stays the same whether or not this
        /// initializer is present.
        /// </summary>
        private MessageType type = MessageType.Unknown;
        #endregion Specialized members
        
        #region Specialized methods
        protected override IEnumerable<string> CustomColumnNames()
        {
            foreach (var cname in new[] { "Text" })
            {
                yield return cname;
            }
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            // Only text is shown; interlocutor and type stay out of the grid.
            foreach (var idata in new[] { text })
            {
                yield return idata;
            }
        }
        #endregion
    }
}
