using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Basic device analyzer class, helps to carve artifacts from a 
/// device using specified carver settings. Concurrently analyzes device using
/// the specified carver settings
/// </summary>
internal class DeviceAnalyzer : BaseCarverAnalyzer {
    /// <summary>
    /// Analyze task name
    /// </summary>
    private const string DEVICE_ANALYZE_TASK_NAME = "Carving is in progress: ";

    /// <summary>
    /// This is a field-like event, so it is null while it has no subscribers and must be checked
    /// before it is raised.
    /// </summary>
    public event OnCancel CancelEvent;

    protected CarveDeviceOptions options;

    protected SimpleCarver.CarveManager carveManager;

    protected TreeNode deviceNode;

    /// <summary>
    /// Pairs each carver with the data profile it carves for; a carver has at most one profile
    /// because it is the dictionary key.
    /// </summary>
    protected IDictionary<SimpleCarver.Carver, DataProfile> analyzers;

    protected long mediaSize;

    protected bool refreshData = false;

    /// <summary>
    /// Delegate incapsulates methods for adding child key abstractions
    /// to a device key abstraction
    /// </summary>
    /// <param name="message"></param>
    private delegate void AddNodeDelegate(SimpleCarver.CarverMessage message);
}
