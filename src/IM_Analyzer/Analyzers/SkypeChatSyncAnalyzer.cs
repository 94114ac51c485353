using System.Collections.Generic;
using IM_Analyzer.Analyzers;
using IM_Analyzer.Analyzers.Skype;
using IM_Analyzer.KeyAbstractions.Data;
using ForensicCarver.KeyAbstractions.Data;
using IM_Analyzer.Properties;
using IM_Analyzer;

namespace IM_Analyzer.Analyzers
{
    internal sealed class SkypeChatSyncAnalyzer : BaseAnalyzer
    {
        private const string skypeChatSyncSubfolderName = "chatsync";

        private readonly Dictionary<string, SkypeChatsyncFile> contactIdChatSyncFile;

        /// <summary>
        /// Takes three format arguments, and the file name fills {2}. The double spaces around "to"
        /// are part of the output text.
        /// </summary>
        private const string chatTitle = "[CHAT was performed at \"{0}\"  to  \"{1}\"  file name - \"{2}\"]";
        private const string skypeProfilePathName = "Skype";
        /// <summary>
        /// {0} takes the user identification and {1} the text written after it.
        /// </summary>
        private const string chatUserID = "[User identification \"{0}\"] {1}";
    }
}
