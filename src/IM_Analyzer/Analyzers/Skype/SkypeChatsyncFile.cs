using System.Collections.Generic;

namespace IM_Analyzer.Analyzers.Skype
{
    public class SkypeChatsyncFile
    {
        private readonly string chatsyncFilePath;
        private readonly IList<SkypeChatsyncMessage> messages;

        /// <summary>
        /// Static arrays are shared by every instance; readonly fixes only the reference, so their
        /// contents must never be changed.
        /// </summary>
        private static readonly byte[] messageBegin;
        private static readonly byte[] endMessageFlag;

        private static readonly byte[] dateTimeBegin;
        private static readonly byte[] dateTimeEndChat;

        private static readonly byte[] usersStart;
        private static readonly byte[] usersEnd;

        private readonly List<byte> fileBytes;
        private readonly List<string> users;

        public string UserNames { get; private set; }
        /// <summary>
        /// The same list instance backs this property, so callers that cast it back can change the
        /// stored messages.
        /// </summary>
        public IEnumerable<SkypeChatsyncMessage> Messages => messages;
        /// <summary>
        /// Returns the live list rather than a copy, so changes made through it show up here.
        /// </summary>
        public IList<string> Users { get => users; }
        public string Uin { get; private set; }
    }
}
