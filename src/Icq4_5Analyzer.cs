using System.Collections.Generic;
using System.IO;
using IM_Analyzer.Properties;
using Microsoft.Win32;

internal sealed class Icq4_5Analyzer : BaseAnalyzer
{
    private const string historySubDirectory = @"ICQLite\HistoryDB";
    /// <summary>
    /// Under the Windows App Paths key, the Path value (pathKeyName) holds the program's folder.
    /// </summary>
    private const string folderRegistryKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\ICQLite.exe";
    private const string pathKeyName = "Path";
    private const string unreadMsgFolder = "UnreadMsg";
    /// <summary>
    /// These extensions have no leading dot, so add one when building file names or masks.
    /// </summary>
    private const string contactsFileExtension = "fb";
    private const string historyFileExtension = "xml";
    private readonly string icq5HistoryFileSearchMask;
    private int historyFilesCount;
    private int currentHistoryFile;

    private readonly string empiricOne;
    private readonly string empiricTwo;
    private readonly string empiricFour;
    private readonly string empiricThree;
    private readonly List<string> searchEmpirics;
}
