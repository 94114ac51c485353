using System.Security.Cryptography;

namespace Fennetor.Analyzers
{
	internal sealed class SkypeAnalyzer : BaseAnalyzer
	{
		#region Constants
		private const string skypeSubDirectory = "Skype";
		private const string skypeHistoryExtension = "dbb";
		private const string callmember = "callmember";
		private const string call = "call";
		private const string voicemail = "voicemail";
		/// <summary>
		/// Takes three placeholders. A call with fewer arguments makes string.Format throw
		/// FormatException.
		/// </summary>
		private const string fileAbscent = "No {0} file corresponding {1} file {2}";
		public const string callMessage = "[SKYPE CALL]: duration - {0} seconds";
		/// <summary>
		/// Ends right after "members - " so member names can be appended by the caller. The full
		/// form below takes four arguments instead.
		/// </summary>
		public const string conferenceCallMessageShort = "[SKYPE CONFERENCE CALL]: duration - {0} seconds, members - ";
		private const string conferenceCallMessage = "[SKYPE CONFERENCE CALL]: duration - {0} seconds, members - {1}{2}{3}";
		internal const string voicemailMessage = "[VOICEMAIL]: {0}";
		/// <summary>
		/// Goes between member names. An example result is "a, b".
		/// </summary>
		private const string delimiter = ", ";
		private const char dot = '.';
		#endregion

		private readonly string skypeHistorySearchTemplate;
		private static string[] knownMessageFilePrefixes;
		private static string[] knownVoicemailFilePrefixes;
	}
}
