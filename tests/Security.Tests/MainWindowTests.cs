using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests
{
    [Fact]
    public void WindowHoldsTheRootNodesAndMessageColumns()
    {
        using (MainWindow window = new MainWindow())
        {
            TreeView tree = (TreeView)window.Controls.Find("treeView", true)[0];
            // The names are compared in order, so reordering the root nodes fails this test.
            Assert.Equal(
                new[] { "nodeInstalledIms", "nodeSearchIms", "nodePhysicalDrives", "nodeLocalDrives", "nodeVirtualDevices", "nodeRAMDevices" },
                tree.Nodes.Cast<TreeNode>().Select(node => node.Name));

            ListView messages = (ListView)window.Controls.Find("listMessages", true)[0];
            // Columns are compared by header text, in collection order.
            Assert.Equal(new[] { "Sent", "Time", "Message" }, messages.Columns.Cast<ColumnHeader>().Select(column => column.Text));
        }
    }
}
