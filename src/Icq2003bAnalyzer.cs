using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using FORENSICCARVER;
using ForensicCarver;
using Microsoft.Win32;

internal sealed class Icq2003bAnalyzer : BaseAnalyzer
{
	private const string mirabilisRegistryKeyName = @"Software\Mirabilis\ICQ";
	private const string historyKeyName = "ICQPath";
	private const string historySubdirName = "2003b";
	private const string contactsFilePrefix = "Users";
	private const string historyFilePrefix = "Messages";
	private const string fileExtension = "fpt";

	/// <summary>
	/// Empirically obtained from some .fpt contents
	/// </summary>
	private readonly string empiricOne = "(G{11,})|(<ICQGAME)|("
		+ @"<PICTURE HASH=""hash1"" FILENAME=""%MY_DOCUMENTS%\Desktop\icq\2003b\my_pic.gif"" SAVE_NAME="""" GUID=""1111111100000000"" VERSION=""1""/>"
		+ @"ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ, ICQ круто и ICQ МОЩНО!)";
	/// <summary>
	/// empiricTwo and empiricThree are literal text. empiricThree ends at the opening quote of the
	/// COUNT attribute, so the count value follows it directly. empiricOne is a regex alternation
	/// whose first branch matches 11 or more consecutive G characters.
	/// </summary>
	private readonly string empiricTwo = "Your ICQ Setup Wizard will guide you through your options";
	private readonly string empiricThree = @"<CONTACTS COUNT=""";
	private readonly List<string> searchEmpirics;

	/// <summary>
	/// Instantiates new instance of unmanaged IM History extractor object, extracts history to .fpt file.
	/// </summary>
	/// <returns>ID of newly created instance of history extractor object. This ID 
	/// is used within the rest of Extractor functions.</returns>
	[DllImport("Unmanaged.dll", EntryPoint = "ExtractIcq2003")]
	private static extern int ExtractIcq2003(string historyFilePath, string contactsFilePath);

	/// <summary>
	/// None of these imports sets CharSet, so string parameters marshal as ANSI. bool returns and
	/// out parameters marshal as 4-byte Win32 BOOL by default.
	/// </summary>
	[DllImport("Unmanaged.dll", EntryPoint = "HistoryEndReached")]
	public static extern bool HistoryEndReached(int extractorInstanceId);

	[DllImport("Unmanaged.dll", EntryPoint = "GetProgress")]
	public static extern int GetProgress(int extractorInstanceId);

	[DllImport("Unmanaged.dll", EntryPoint = "FlushHistoryEndFlag")]
	public static extern void FlushHistoryEndFlag(int extractorInstanceId);

	[DllImport("Unmanaged.dll", EntryPoint = "GetNextMessage")]
	public static extern bool GetNextMessage(int helperInstanceId, out uint uin, out bool bSent, out int time, out string text, out bool bDeleted, out int messageType);

	[DllImport("Unmanaged.dll", EntryPoint = "GetNextContact")]
	public static extern bool GetNextContact(int helperInstanceId, out uint uin, out string firstName, out string lastName, out string nickName);
}
