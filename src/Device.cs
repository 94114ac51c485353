using System.Collections.Generic;
using ForensicCarver.IO;

/// <summary>
/// Class stands for incapsulation of a device being analyzed
/// </summary>
internal sealed partial class Device : KeyAbstraction {
    /// <summary>
    /// Constants standing for some device properties.
    /// Properties available for EWFDevice
    /// </summary>
    public const string DRIVE_MODEL = "Drive model";
    /// <summary>
    /// These values are human-readable display strings, so editing their text changes what users
    /// see for these properties.
    /// </summary>
    public const string EXAMINER_NAME = "Examiner name";
    public const string EVIDENCE_NUMBER = "Evidence number";
    public const string CASE_NUMBER = "Case number";
    public const string DESCRIPTION = "Description";

    /// <summary>
    /// Returns true if the device is valid
    /// </summary>
    public bool IsValid {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // Validity is delegated to the data source: a device counts as valid only after its
            // source has been opened and marked initialized.
            return DataSource.IsInitialized;
        }
    }

    /// <summary>
    /// Return image data source
    /// </summary>
    public AbstractDataSource DataSource {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return dataSource;
        }
    }

    public override string IconName {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // The same icon is returned for every device, whatever its DeviceType.
            return "device.png";
        }
    }

    public override DeviceType DeviceType {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return deviceType;
        }
    }

    public override KeyAbstractionType KeyAbstractionType {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // Always Device, so callers can branch on KeyAbstractionType instead of checking the
            // runtime type.
            return KeyAbstractionType.Device;
        }
    }

    /// <summary>
    /// Returns the device name
    /// </summary>
    public string Name {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return driveName;
        }
    }

    /// <summary>
    /// Gets or sets the device analyze status
    /// </summary>
    public DeviceHistoryStatus AnalyzeStatus {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return analyzeStatus;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            // No validation or side effects here; IsAnalyzed reflects the new value immediately.
            analyzeStatus = value;
        }
    }

    /// <summary>
    /// Returns true if the device has been analyzed for IMs and Emails;
    /// false - otherwise
    /// </summary>
    public bool IsAnalyzed {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            // Only the Analyzed status counts; every other DeviceHistoryStatus value yields false.
            return analyzeStatus == DeviceHistoryStatus.Analyzed;
        }
    }

    public string LastExtractionLog {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            lastExtractionLog = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return lastExtractionLog;
        }
    }


    private DeviceType deviceType;

    private DeviceKind deviceKind;

    private string driveName;

    /// <summary>
    /// These members are public fields, unlike the wrapped members above, so any caller can replace
    /// them directly without going through a property.
    /// </summary>
    public string driveMountPath;

    public Dictionary<string, string> evidenceProperties;

    public Dictionary<string, string> driveProperties;

    public long size;

    private DeviceHistoryStatus analyzeStatus;

    private string lastExtractionLog;
}
