using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using IM_Analyzer.Analyzers.Skype;
using IM_Analyzer.Properties;
using Microsoft.Win32;

internal class Icq6LiteAnalyzer : BaseAnalyzer
{
    private const string databaseFileName = @"messages.qdb";
    private const string messagesTableName = @"Messages";
    private const string fromUinColumnName = @"fromUser";
    private const string textColumnName = @"subject";

    /// <summary>
    /// These formats are public so other code can use them. The short form takes one argument and
    /// the long form takes two.
    /// </summary>
    public const string smsMessageFormat = "[SMS]: {0}";
    public const string smsMessageFormatLong = "[SMS ({0})]: {1}";
    public const string sms = "SMS";

    /// <summary>
    /// Columns are read by position here, so the table layout must keep datetime at index 6 and
    /// type at index 3.
    /// </summary>
    private const int datetimeColumnIndex = 6;
    private const string participantHashUinColumnName = "participantsHash";
    private const int typeColumnIndex = 3;
    private const int smsMessageType = 400;
    public const string smsMessageIdPart = "#ext";

    private const string contactsTableName = "Users";
    private const string uinColumnName = "userId";
    private const string nickColumnName = "name";

    private const string hashTableName = @"Participants";
    /// <summary>
    /// The Users and Participants tables both name their column userId.
    /// </summary>
    private const string hashUinColumnName = "userId";
    private const string hashColumnName = "participantsHash";

    private readonly List<string> searchEmpirics;
    private static readonly string empiricOne;
    private static readonly string empiricTwo;
}
