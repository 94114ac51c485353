namespace IM_Analyzer.Analyzers.Skype
{
    public sealed class SkypeChatsyncMessage
    {
        private readonly byte[] messageData;

        /// <summary>
        /// These arrays are shared by every message; readonly does not stop their contents being
        /// changed.
        /// </summary>
        private static readonly byte[] messageBegin;
        private static readonly byte[] messageEnd;

        public string Text { get; private set; }
        public long UserID { get; private set; }
    }
}
