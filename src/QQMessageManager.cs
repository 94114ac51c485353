using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

internal sealed class QQMessageManager : IDisposable
{
    public const string HistoryFileName = "MsgEx.db";

    /// <summary>
    /// Static readonly: assigned once in a static initializer and shared by every instance.
    /// </summary>
    private static readonly int s_MsgTypeNum;
    private static readonly string[] s_MsgName;

    private OleStorage.IStorageWrapper m_Storage;
    private byte[] m_Password;
    private Encoding encoding;
    private List<string>[] m_MsgList;
    private IDictionary<string, string> contactMap;
    private IDictionary<string, IList<string>> possibleContacts;
    private string currentNick;
    private string currentID;
    private bool currentFound;

    public bool CurrentFound { get; }

    /// <summary>
    /// Dispose only drops the storage reference; the password bytes, lists and maps stay as they
    /// were.
    /// </summary>
    public void Dispose()
    {
        m_Storage = null;
    }
}
