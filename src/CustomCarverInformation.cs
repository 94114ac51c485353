/// <summary>
/// A user defined carver signature
/// </summary>
internal sealed class CustomCarverInformation {
}

/// <summary>
/// The stored form of a user defined carver signature
/// </summary>
public sealed class CustomCarverInformationPersistent {
}
