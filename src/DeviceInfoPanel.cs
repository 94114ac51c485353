using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// A form intended to display device information
/// </summary>
internal sealed partial class DeviceInfoPanel : UserControl {
    /// <summary>
    /// The member defines interval between two
    /// grouped blocks of information
    /// </summary>
    private const int INTERVAL_BETWEEN_PROP_BLOCKS = 50;

    /// <summary>
    /// Sets the information fields on this panel from the passed device
    /// </summary>
    public Device Data {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // Callers must pass a non-null device. An invalid device shows the placeholder caption
            // in both fields, so no stale values remain.
            if (value.IsValid) {
                // Every type other than EWF is labelled as a physical drive.
                deviceTypeValue.Text = value.DeviceType == DeviceType.EWF ? "EWF image" : "Physical drive";
                deviceNameValue.Text = value.Name;
            } else {
                deviceTypeValue.Text = InfoNotExistCaption;
                deviceNameValue.Text = InfoNotExistCaption;
            }
        }
    }


    private IContainer components;

    private Label deviceTypeValue;

    private Label deviceNameValue;

    private Label deviceType;

    private Label deviceName;
}
