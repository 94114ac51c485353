using ForensicCarver.IO;

/// <summary>
/// Creation of a device and the file system properties of its data
/// </summary>
internal sealed partial class Device {
    /// <summary>
    /// Creates a device of the given type over the data source of its image
    /// </summary>
    public Device(string driveName, DeviceType deviceType, AbstractDataSource dataSource) {
        this.driveName = driveName;
        this.deviceType = deviceType;
        this.dataSource = dataSource;
    }

    public string FileSystemLabel { get; set; }

    public uint BytesPerSector { get; set; }

    public uint SectorsPerCluster { get; set; }


    private AbstractDataSource dataSource;
}

internal enum DeviceKind {
}

internal enum DeviceHistoryStatus {
    NotAnalyzed,
    Analyzed
}
