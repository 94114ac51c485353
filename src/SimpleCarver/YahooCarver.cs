namespace SimpleCarver
{
    internal class YahooCarver : Carver
    {
        #region data members
        private const int dateSize = sizeof(int);
        private const int lengthSize = sizeof(int);
        /// <summary>
        /// At 12, the length comes after three 4-byte fields.
        /// </summary>
        private const int lengthOffset = 12;
        private const int terminatorSize = sizeof(int);
        private const int minYahooMessageLength = 2;
        /// <summary>
        /// Message length limits run from 2 to 1784.
        /// </summary>
        private const int maxYahooMessageLength = 1784;

        private const string headerDataName = "header";

        /// <summary>
        /// Static, so both signatures are shared by every instance.
        /// </summary>
        private static byte[] incomingSignature;
        private static byte[] outgoingSignature;
        #endregion
    }
}
