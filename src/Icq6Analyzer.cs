using System.Collections.Generic;
using System.Text.RegularExpressions;
using IM_Analyzer.Properties;
using Microsoft.Win32;

internal sealed class Icq6Analyzer : BaseAnalyzer
{
    private const string icqSubDirectory = @"ICQ";
    private const string messagesDatabaseName = @"Messages.mdb";
    /// <summary>
    /// This extension has no dot. It must agree with the suffix of messagesDatabaseName.
    /// </summary>
    private const string messagesDatabaseExtension = @"mdb";
    private const string textIndicator = @"RawText";
    /// <summary>
    /// Static fields are shared by every instance of the analyzer.
    /// </summary>
    private static RegexOptions regexOptions;
    private static Regex htmlRegex;
    private string imageRegexExp;
    private Regex sendFileRegex;
    private Regex receiveFileRegex;

    private readonly string empiricTwo;

    private readonly List<string> searchEmpirics;
}
