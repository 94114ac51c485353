/// <summary>
/// Options of carving a device
/// </summary>
internal sealed class CarveDeviceOptions {
}
