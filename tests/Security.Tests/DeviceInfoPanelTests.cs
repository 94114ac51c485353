using System.IO;
using System.Windows.Forms;
using ForensicCarver.IO;
using Xunit;

public class DeviceInfoPanelTests
{
    /// <summary>
    /// Looks labels up by their Name, searching nested controls as well, and takes the first match.
    /// </summary>
    private static string Text(Control panel, string label)
    {
        return panel.Controls.Find(label, true)[0].Text;
    }

    [Fact]
    public void PanelShowsTheDevice()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, new byte[512]);
        using (DDDataSource source = new DDDataSource(path))
        using (DeviceInfoPanel panel = new DeviceInfoPanel())
        {
            source.Open();
            panel.Data = new Device("Evidence disk", DeviceType.Physical, source);

            Assert.Equal("Physical drive", Text(panel, "deviceTypeValue"));
            Assert.Equal("Evidence disk", Text(panel, "deviceNameValue"));

            // Setting Data again replaces the values already shown.
            panel.Data = new Device("Evidence image", DeviceType.EWF, source);
            Assert.Equal("EWF image", Text(panel, "deviceTypeValue"));

            // A source that was never opened makes both labels fall back to the caption, the
            // device name too.
            panel.Data = new Device("Not opened", DeviceType.Physical, new DDDataSource(path));
            Assert.Equal(DeviceInfoPanel.InfoNotExistCaption, Text(panel, "deviceTypeValue"));
            Assert.Equal(DeviceInfoPanel.InfoNotExistCaption, Text(panel, "deviceNameValue"));
        }
        // Runs after the using block, once the source and the panel are disposed.
        File.Delete(path);
    }
}
