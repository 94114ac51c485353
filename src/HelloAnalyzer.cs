using System;
using System.Windows.Forms;
using FORENSICCARVER;
using ForensicCarver;
using Microsoft.Win32;

internal sealed class HelloAnalyzer : BaseAnalyzer
{
	private const string historySubDirectory = @"Google\Hello\db";
	private const string contactsFile = "friends.xml";
	private const string chatLogFolder = @"chatlog";

	private const string chatFileExtension = "chatlog";
	private const string filmStripFileExtension = ".filmstrip";

	/// <summary>
	/// The mask is built from the dotless extension, giving "*.chatlog". filmStripFileExtension
	/// already carries its dot.
	/// </summary>
	private readonly string chatFileSearchMask = String.Format("*.{0}", chatFileExtension);
}
