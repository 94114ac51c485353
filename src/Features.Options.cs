internal static partial class Features {
    /// <summary>
    /// Private flag for image search, so only Features members can read or change it.
    /// </summary>
    private static bool imagesSearchAllowed;
}
