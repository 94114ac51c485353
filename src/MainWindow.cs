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
    /// <summary>
    /// Each value becomes the Name of a root tree node, and TreeNodeCollection lookups by string
    /// key match on Name, so renaming a value breaks any lookup that uses it.
    /// </summary>
    private const string installedImsNodeName = "nodeInstalledIms";
    private const string searchImsNodeName = "nodeSearchIms";
    private const string searchResultsNodeName = "nodeSearchResults";
    private const string localDrivesNodeName = "nodeLocalDrives";
    private const string virtualDevicesNodeName = "nodeVirtualDevices";
    private const string ramDevicesNodeName = "nodeRAMDevices";

    /// <summary>
    /// Image keys are matched by exact string, so each must equal the key its image was added under
    /// in the image list.
    /// </summary>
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

    /// <summary>
    /// Keyed by node reference, so each node has at most one timer. Windows Forms timers tick on
    /// the UI thread, so their handlers can update the tree directly.
    /// </summary>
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
    /// <summary>
    /// This is the tree view's ImageList, so a node's ImageKey resolves only against images stored
    /// here.
    /// </summary>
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

    #region Constructor
    public MainWindow()
    {
        // Every control field is null until this runs, so it must come before any code that
        // touches them.
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The context menus and image lists were created with this container, so disposing it
        // releases them. This happens only when disposing is true, because the finalizer path must
        // not touch other managed objects.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.installedImsNode = new System.Windows.Forms.TreeNode("Installed Instant Messengers");
        this.searchImsNode = new System.Windows.Forms.TreeNode("IM search");
        this.physicalDrivesNode = new System.Windows.Forms.TreeNode("Physical disks");
        this.logicalDrivesNode = new System.Windows.Forms.TreeNode("Logical disks");
        this.virtualDevicesNode = new System.Windows.Forms.TreeNode("Drive Images");
        this.ramDevicesNode = new System.Windows.Forms.TreeNode("RAM Images");
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSearchIms = new System.Windows.Forms.ToolStripMenuItem();
        this.openProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuProfileReadHistory = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSearch = new System.Windows.Forms.ToolStripMenuItem();
        this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
        this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
        this.copyUinButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
        this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.statusLine = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.treeView = new System.Windows.Forms.TreeView();
        this.splitContainer2 = new System.Windows.Forms.SplitContainer();
        this.listMessages = new System.Windows.Forms.ListView();
        this.columnSent = new System.Windows.Forms.ColumnHeader();
        this.columnTime = new System.Windows.Forms.ColumnHeader();
        this.columnMessage = new System.Windows.Forms.ColumnHeader();
        this.messageContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuBookmarkMessage = new System.Windows.Forms.ToolStripMenuItem();
        this.menuNextBookmark = new System.Windows.Forms.ToolStripMenuItem();
        this.menuPreviousBookmark = new System.Windows.Forms.ToolStripMenuItem();
        this.menuGlobalBookmarkMessage = new System.Windows.Forms.ToolStripMenuItem();
        this.menuGlobalNextBookmark = new System.Windows.Forms.ToolStripMenuItem();
        this.menuGlobalPreviousBookmark = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
        this.deviceInfoPanel = new DeviceInfoPanel();
        this.richMessage = new System.Windows.Forms.RichTextBox();
        this.messageTextContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.messageSelectAll = new System.Windows.Forms.ToolStripMenuItem();
        this.messageCopy = new System.Windows.Forms.ToolStripMenuItem();
        this.hexView = new Be.Windows.Forms.HexBox();
        this.imageListInOut = new System.Windows.Forms.ImageList(this.components);
        this.imageListOperations = new System.Windows.Forms.ImageList(this.components);
        this.ImageListNodeIcons = new System.Windows.Forms.ImageList(this.components);
        this.imageListRunningOperation = new System.Windows.Forms.ImageList(this.components);
        this.menuStrip1.SuspendLayout();
        this.toolStrip1.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.splitContainer2.Panel1.SuspendLayout();
        this.splitContainer2.Panel2.SuspendLayout();
        this.splitContainer2.SuspendLayout();
        this.messageContextMenu.SuspendLayout();
        this.messageTextContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // installedImsNode ... ramDevicesNode
        // 
        this.installedImsNode.Name = installedImsNodeName;
        this.searchImsNode.Name = searchImsNodeName;
        this.physicalDrivesNode.Name = "nodePhysicalDrives";
        this.logicalDrivesNode.Name = localDrivesNodeName;
        this.virtualDevicesNode.Name = virtualDevicesNodeName;
        this.ramDevicesNode.Name = ramDevicesNodeName;
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editMenu,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
        this.menuStrip1.TabIndex = 0;
        // 
        // fileToolStripMenuItem
        // 
        this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSearchIms,
            this.toolStripSeparator1,
            this.openProfileToolStripMenuItem,
            this.menuProfileReadHistory,
            this.toolStripSeparator,
            this.exitToolStripMenuItem});
        this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        this.fileToolStripMenuItem.Text = "&File";
        this.menuSearchIms.Name = "menuSearchIms";
        this.menuSearchIms.Text = "Search &IMs...";
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.openProfileToolStripMenuItem.Name = "openProfileToolStripMenuItem";
        this.openProfileToolStripMenuItem.Text = "&Open profile...";
        this.menuProfileReadHistory.Name = "menuProfileReadHistory";
        this.menuProfileReadHistory.Text = "&Read history";
        this.toolStripSeparator.Name = "toolStripSeparator";
        this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        this.exitToolStripMenuItem.Text = "E&xit";
        // 
        // editMenu
        // 
        this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSearch});
        this.editMenu.Name = "editMenu";
        this.editMenu.Text = "&Edit";
        this.menuSearch.Name = "menuSearch";
        this.menuSearch.Text = "&Search...";
        // 
        // toolsToolStripMenuItem
        // 
        this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
        this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
        this.toolsToolStripMenuItem.Text = "&Tools";
        this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
        this.optionsToolStripMenuItem.Text = "&Options...";
        // 
        // helpToolStripMenuItem
        // 
        this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpMenuItem,
            this.registerToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aboutToolStripMenuItem});
        this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
        this.helpToolStripMenuItem.Text = "&Help";
        this.helpMenuItem.Name = "helpMenuItem";
        this.helpMenuItem.Text = "&Help";
        this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
        this.registerToolStripMenuItem.Text = "&Register...";
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
        this.aboutToolStripMenuItem.Text = "&About...";
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.toolStripSeparator6,
            this.copyUinButton,
            this.toolStripSeparator7,
            this.helpToolStripButton});
        this.toolStrip1.Location = new System.Drawing.Point(0, 24);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(1024, 25);
        this.toolStrip1.TabIndex = 1;
        this.printButton.Name = "printButton";
        this.printButton.Text = "&Print";
        this.toolStripSeparator6.Name = "toolStripSeparator6";
        this.copyUinButton.Name = "copyUinButton";
        this.copyUinButton.Text = "Copy UIN";
        this.toolStripSeparator7.Name = "toolStripSeparator7";
        this.helpToolStripButton.Name = "helpToolStripButton";
        this.helpToolStripButton.Text = "He&lp";
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLine,
            this.statusProgressBar});
        this.statusStrip1.Location = new System.Drawing.Point(0, 678);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
        this.statusStrip1.TabIndex = 3;
        this.statusLine.Name = "statusLine";
        this.statusLine.Spring = true;
        this.statusLine.Text = "Ready";
        this.statusLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.statusProgressBar.Name = "statusProgressBar";
        this.statusProgressBar.Size = new System.Drawing.Size(150, 16);
        // 
        // splitContainer1
        // 
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.Location = new System.Drawing.Point(0, 49);
        this.splitContainer1.Name = "splitContainer1";
        this.splitContainer1.Panel1.Controls.Add(this.treeView);
        this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
        this.splitContainer1.Size = new System.Drawing.Size(1024, 629);
        this.splitContainer1.SplitterDistance = 260;
        this.splitContainer1.TabIndex = 2;
        // 
        // treeView
        // 
        this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeView.HideSelection = false;
        this.treeView.ImageList = this.ImageListNodeIcons;
        this.treeView.Name = "treeView";
        this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            this.installedImsNode,
            this.searchImsNode,
            this.physicalDrivesNode,
            this.logicalDrivesNode,
            this.virtualDevicesNode,
            this.ramDevicesNode});
        this.treeView.TabIndex = 0;
        // 
        // splitContainer2
        // 
        this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer2.Name = "splitContainer2";
        this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.splitContainer2.Panel1.Controls.Add(this.listMessages);
        this.splitContainer2.Panel1.Controls.Add(this.deviceInfoPanel);
        this.splitContainer2.Panel2.Controls.Add(this.richMessage);
        this.splitContainer2.Panel2.Controls.Add(this.hexView);
        this.splitContainer2.Size = new System.Drawing.Size(760, 629);
        this.splitContainer2.SplitterDistance = 380;
        this.splitContainer2.TabIndex = 0;
        // 
        // listMessages
        // 
        this.listMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSent,
            this.columnTime,
            this.columnMessage});
        this.listMessages.ContextMenuStrip = this.messageContextMenu;
        this.listMessages.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listMessages.FullRowSelect = true;
        this.listMessages.HideSelection = false;
        this.listMessages.Name = "listMessages";
        this.listMessages.SmallImageList = this.imageListInOut;
        this.listMessages.TabIndex = 0;
        this.listMessages.View = System.Windows.Forms.View.Details;
        this.columnSent.Text = "Sent";
        this.columnSent.Width = 50;
        this.columnTime.Text = "Time";
        this.columnTime.Width = 140;
        this.columnMessage.Text = "Message";
        this.columnMessage.Width = 300;
        // 
        // messageContextMenu
        // 
        this.messageContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBookmarkMessage,
            this.menuNextBookmark,
            this.menuPreviousBookmark,
            this.menuGlobalBookmarkMessage,
            this.menuGlobalNextBookmark,
            this.menuGlobalPreviousBookmark,
            this.toolStripMenuItem2,
            this.menuExport});
        this.messageContextMenu.Name = "messageContextMenu";
        this.menuBookmarkMessage.Name = "menuBookmarkMessage";
        this.menuBookmarkMessage.Text = "Bookmark message";
        this.menuNextBookmark.Name = "menuNextBookmark";
        this.menuNextBookmark.Text = "Next bookmark";
        this.menuPreviousBookmark.Name = "menuPreviousBookmark";
        this.menuPreviousBookmark.Text = "Previous bookmark";
        this.menuGlobalBookmarkMessage.Name = "menuGlobalBookmarkMessage";
        this.menuGlobalBookmarkMessage.Text = "Global bookmark message";
        this.menuGlobalNextBookmark.Name = "menuGlobalNextBookmark";
        this.menuGlobalNextBookmark.Text = "Next global bookmark";
        this.menuGlobalPreviousBookmark.Name = "menuGlobalPreviousBookmark";
        this.menuGlobalPreviousBookmark.Text = "Previous global bookmark";
        this.toolStripMenuItem2.Name = "toolStripMenuItem2";
        this.menuExport.Name = "menuExport";
        this.menuExport.Text = "Export...";
        // 
        // deviceInfoPanel
        // 
        this.deviceInfoPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.deviceInfoPanel.Name = "deviceInfoPanel";
        this.deviceInfoPanel.TabIndex = 1;
        // 
        // richMessage
        // 
        this.richMessage.ContextMenuStrip = this.messageTextContextMenu;
        this.richMessage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.richMessage.Name = "richMessage";
        this.richMessage.ReadOnly = true;
        this.richMessage.TabIndex = 0;
        this.richMessage.Text = "";
        // 
        // messageTextContextMenu
        // 
        this.messageTextContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageSelectAll,
            this.messageCopy});
        this.messageTextContextMenu.Name = "messageTextContextMenu";
        this.messageSelectAll.Name = "messageSelectAll";
        this.messageSelectAll.Text = "Select all";
        this.messageCopy.Name = "messageCopy";
        this.messageCopy.Text = "Copy";
        // 
        // hexView
        // 
        this.hexView.Dock = System.Windows.Forms.DockStyle.Right;
        this.hexView.Name = "hexView";
        this.hexView.Size = new System.Drawing.Size(360, 245);
        this.hexView.TabIndex = 1;
        // 
        // imageListInOut, imageListOperations, ImageListNodeIcons, imageListRunningOperation
        // 
        this.imageListInOut.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageListOperations.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.ImageListNodeIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageListRunningOperation.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        // 
        // MainWindow
        // 
        this.ClientSize = new System.Drawing.Size(1024, 700);
        this.Controls.Add(this.splitContainer1);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.menuStrip1);
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "MainWindow";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Forensic Carver Pro";
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.splitContainer2.Panel1.ResumeLayout(false);
        this.splitContainer2.Panel2.ResumeLayout(false);
        this.splitContainer2.ResumeLayout(false);
        this.messageContextMenu.ResumeLayout(false);
        this.messageTextContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    #region Native Methods
    /// <summary>
    /// The Win32 call expects a root path with a trailing backslash, such as "C:\", and returns one
    /// of the DRIVE_* codes. The A entry point with Ansi marshalling sends the path as ANSI.
    /// </summary>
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

    /// <summary>
    /// Takes the node whose children are removed; a delegate type like this can be passed to
    /// Control.Invoke.
    /// </summary>
    private delegate void RemoveChildrenNodesDelegate(TreeNode node);

    private class SearchWithNode
    {
        public readonly SearchOptions Options;
        public readonly TreeNode SelectedNode;
    }
    #endregion
}
