using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Be.Windows.Forms;

using ForensicCarver.Options;

/// <summary>
/// Представляет класс MainWindow для программы "Forensic Carver Pro"
/// </summary>
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Класс содержит наибольшую часть функциоальности программы.")]
internal sealed class MainWindow : Form
{
    #region Constants
    private const string installedImsNodeName = "nodeInstalledIms";
    private const string searchImsNodeName = "nodeSearchIms";
    private const string searchResultsNodeName = "nodeSearchResults";
    private const string localDrivesNodeName = "nodeLocalDrives";
    private const string virtualDevicesNodeName = "nodeVirtualDevices";
    private const string ramDevicesNodeName = "nodeRAMDevices";

    private const string notExtractedIconKey = "NotExtracted.ico";
    private const string errorsIconKey = "Errors.ico";
    private const string failedIconKey = "Failed.ico";
    private const string successIconKey = "Success.ico";
    private const string extractingIconKey = "Extracting.ico";

    private const int animationInterval = 100;
    private const int timeIntervalBeforeUpdate = 3; // sec
    #endregion

    #region Fields
    private ProtectionHelper protectionHelper;
    private TreeNode installedImsNode;
    private TreeNode searchImsNode;
    private TreeNode physicalDrivesNode; // Корень для физических устройств.
    private TreeNode logicalDrivesNode; // Корень для логических устройств.
    private TreeNode virtualDevicesNode; // Корнеь для виртуальных устройств.
    private TreeNode ramDevicesNode; // Корнеь для устройств, взятых из оперативной памяти.

    private Dictionary<TreeNode, System.Windows.Forms.Timer> nodeTimers = new Dictionary<TreeNode, System.Windows.Forms.Timer>();

    private MainWindowOptions windowOptions;
    #endregion

    #region Controls
    private System.ComponentModel.IContainer components;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem fileToolStripMenuItem;
    private ToolStripMenuItem menuSearchIms;
    private ToolStripSeparator toolStripSeparator;
    private ToolStripMenuItem exitToolStripMenuItem;
    private ToolStripMenuItem editMenu;
    private ToolStripMenuItem menuSearch;
    private ToolStripMenuItem toolsToolStripMenuItem;
    private ToolStripMenuItem optionsToolStripMenuItem;
    private ToolStripMenuItem helpToolStripMenuItem;
    private ToolStripMenuItem aboutToolStripMenuItem;
    private ToolStrip toolStrip1;
    private ToolStripButton printButton;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripButton copyUinButton;
    private ToolStripSeparator toolStripSeparator7;
    private ToolStripButton helpToolStripButton;
    private ImageList imageListInOut;
    private ToolStripMenuItem menuProfileReadHistory;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel statusLine;
    private ToolStripProgressBar statusProgressBar;
    private SplitContainer splitContainer1;
    private TreeView treeView;
    private SplitContainer splitContainer2;
    private ListView listMessages;
    private ColumnHeader columnSent;
    private ColumnHeader columnTime;
    private ColumnHeader columnMessage;
    private RichTextBox richMessage;
    private HexBox hexView;
    private ImageList imageListOperations;
    private ToolStripMenuItem registerToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem1;
    internal ImageList ImageListNodeIcons;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem openProfileToolStripMenuItem;
    private ContextMenuStrip messageTextContextMenu;
    private ToolStripMenuItem messageSelectAll;
    private ToolStripMenuItem messageCopy;
    private ToolStripMenuItem helpMenuItem;
    private ContextMenuStrip messageContextMenu;
    private ToolStripMenuItem menuBookmarkMessage;
    private ToolStripMenuItem menuNextBookmark;
    private ToolStripMenuItem menuPreviousBookmark;
    private ToolStripMenuItem menuGlobalBookmarkMessage;
    private ToolStripMenuItem menuGlobalPreviousBookmark;
    private ToolStripMenuItem menuGlobalNextBookmark;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripMenuItem menuExport;
    private DeviceInfoPanel deviceInfoPanel;
    private ImageList imageListRunningOperation;
    #endregion

    #region Native Methods
    [DllImport("kernel32", EntryPoint = "GetDriveTypeA", CharSet = CharSet.Ansi)]
    private static extern uint GetDriveType([In] string driveLetter);
    #endregion

    #region Nested Types
    private class ExportHistoryWithNode
    {
        public readonly ExportHistoryOptions Options;
        public readonly TreeNode SelectedNode;
        public readonly IEnumerable<KeyAbstraction> KeyAbstractionsToGenerate;
    }

    private sealed class NodeWithSessionGuid
    {
        public TreeNode SelectedNode;
    }

    private delegate void RemoveChildrenNodesDelegate(TreeNode node);

    private class SearchWithNode
    {
        public readonly SearchOptions Options;
        public readonly TreeNode SelectedNode;
    }
    #endregion
}
