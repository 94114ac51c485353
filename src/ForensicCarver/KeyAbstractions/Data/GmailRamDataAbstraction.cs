using System.Collections.Generic;

namespace ForensicCarver.KeyAbstractions.Data
{
    sealed class GmailRamDataAbstraction : DataAbstraction
    {
        #region Specialized members

        private string sender;
        private string preview;
        private string labels;
        private string topic;
        private string recipients;
        private string copyto;
        private string signedby;
        private string text;
        private string rest;

        #endregion

        #region Specialized methods
        protected override IEnumerable<string> CustomColumnNames()
        {
            // A single header paired with the single value below. Sender, labels, topic and the
            // other fields are never shown.
            yield return "Text";
        }
        protected override IEnumerable<string> CustomColumnData()
        {
            yield return text;
        }
        #endregion
    }
}
