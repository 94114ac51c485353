namespace ForensicCarver.IO.MountDevice
{
    /// <summary>
    /// Listens to the requests of a mounted device
    /// </summary>
    class DeviceTcpListener
    {
    }
}
