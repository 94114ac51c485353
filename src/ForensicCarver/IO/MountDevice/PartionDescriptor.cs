namespace ForensicCarver.IO.MountDevice
{
    /// <summary>
    /// Describes a partition of a mounted device
    /// </summary>
    class PartionDescriptor
    {
    }
}
