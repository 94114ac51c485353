using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Be.Windows.Forms;
using ForensicCarver;
using ForensicCarver.KeyAbstractions;
using Microsoft.Win32;

namespace Fennetor.Analyzers
{
	internal sealed class TrillianAnalyzer : BaseAnalyzer
	{
		#region Constants
		/// <summary>
		/// Uninstall registry entry. Its value under uninstallKeyName is used to locate the
		/// Trillian install.
		/// </summary>
		private const string uninstallKeyBranch = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Trillian";
		private const string uninstallKeyName = "UninstallString";
		private const string profilesSubDir = "Users";
		private const string profilesAppDataSubdir = @"Trillian\users\";
		private const string defaultSubDir = "default";
		private const string logsSubDir = "logs";
		private const string aimSubDir = "AIM";
		private const string facebookSubDir = "FACEBOOK";
		private const string googleSubDir = "GOOGLE";
		private const string icqSubDir = "ICQ";
		private const string msnSubDir = "MSN";
		private const string mySpaceSubDir = "MYSPACE";
		private const string skypeSubDir = "SKYPE";
		private const string twitterSubDir = "TWITTER";
		private const string yahooSubDir = "YAHOO";
		private const string aimIniFile = "aim.ini";
		private const string facebookIniFile = "facebook.ini";
		private const string googleIniFile = "google.ini";
		private const string icqIniFile = "icq.ini";
		private const string msnIniFile = "msn.ini";
		private const string mySpaceIniFile = "myspace.ini";
		private const string skypeIniFile = "skype.ini";
		private const string twitterIniFile = "twitter.ini";
		private const string yahooIniFile = "yahoo.ini";
		private const string contactFileName = "Buddies.xml";
		private const string historySubDir = "Query";
		private const string historyFileExtension = "xml";
		/// <summary>
		/// Ini lines are split on this character into key and value. The "name" key is read from
		/// them.
		/// </summary>
		private const char configSeparator = '=';
		private const string nameKey = "name";
		private const string messageNode = "message";
		/// <summary>
		/// Selects every buddy element in Buddies.xml, across all groups and sections.
		/// </summary>
		private const string buddyXPath = "/buddies/section/group/buddy";
		private const string assetsPostfix = "-assets";

		/// <summary>
		/// Values of a message's type attribute that tell incoming private messages from outgoing
		/// ones.
		/// </summary>
		private struct Direction
		{
			public const string Incoming = "incoming_privateMessage";
			public const string Outgoing = "outgoing_privateMessage";
		}

		/// <summary>
		/// Attribute names read from each message element. Renaming one here stops that value from
		/// being read.
		/// </summary>
		private struct Attribute
		{
			public const string Time = "time";
			public const string Type = "type";
			public const string From = "from";
			public const string Text = "text";
			public const string Uri = "uri";
		}
		#endregion

		private readonly string historyFileMask;
		private static readonly System.Text.RegularExpressions.Regex hexRegex;
		private readonly string empiricOne;
		private readonly string empiricTwo;

		private readonly List<string> searchEmpirics;
	}
}
