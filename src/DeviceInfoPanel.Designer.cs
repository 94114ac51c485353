internal sealed partial class DeviceInfoPanel {
    /// <summary>
    /// The text shown for a property of a device whose data is not available
    /// </summary>
    internal const string InfoNotExistCaption = "Unknown";

    public DeviceInfoPanel() {
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.deviceType = new System.Windows.Forms.Label();
        this.deviceTypeValue = new System.Windows.Forms.Label();
        this.deviceName = new System.Windows.Forms.Label();
        this.deviceNameValue = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // deviceType
        // 
        this.deviceType.AutoSize = true;
        this.deviceType.Location = new System.Drawing.Point(10, 10);
        this.deviceType.Name = "deviceType";
        this.deviceType.Text = "Device type:";
        // 
        // deviceTypeValue
        // 
        this.deviceTypeValue.AutoSize = true;
        this.deviceTypeValue.Location = new System.Drawing.Point(10 + INTERVAL_BETWEEN_PROP_BLOCKS * 2, 10);
        this.deviceTypeValue.Name = "deviceTypeValue";
        this.deviceTypeValue.Text = InfoNotExistCaption;
        // 
        // deviceName
        // 
        this.deviceName.AutoSize = true;
        this.deviceName.Location = new System.Drawing.Point(10, 10 + INTERVAL_BETWEEN_PROP_BLOCKS);
        this.deviceName.Name = "deviceName";
        this.deviceName.Text = "Device name:";
        // 
        // deviceNameValue
        // 
        this.deviceNameValue.AutoSize = true;
        this.deviceNameValue.Location = new System.Drawing.Point(10 + INTERVAL_BETWEEN_PROP_BLOCKS * 2, 10 + INTERVAL_BETWEEN_PROP_BLOCKS);
        this.deviceNameValue.Name = "deviceNameValue";
        this.deviceNameValue.Text = InfoNotExistCaption;
        // 
        // DeviceInfoPanel
        // 
        this.Controls.Add(this.deviceType);
        this.Controls.Add(this.deviceTypeValue);
        this.Controls.Add(this.deviceName);
        this.Controls.Add(this.deviceNameValue);
        this.Name = "DeviceInfoPanel";
        this.Size = new System.Drawing.Size(260, 120);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
