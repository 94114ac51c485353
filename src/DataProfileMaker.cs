using System.Collections.Generic;

/// <summary>
/// Static class intended to create data profiles. A data profiles contains
/// the appropriate data necessary to carve some data
/// </summary>
internal static class DataProfileMaker {
    /// <summary>
    /// Static property that returns all data profiles. The returned
    /// dictionary maps each data profile type with the appropriate data profile.
    /// Every data profile type supported by the software has a data profile
    /// instance created
    /// </summary>
    private static Dictionary<DataProfileType, DataProfile> Profiles {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return profiles;
        }
    }

    /// <summary>
    /// Generator that returns all user defined signatures
    /// </summary>
    /// <returns></returns>
    static IEnumerable<CustomCarverInformation> GetUserDefinedSignatures() {
        // Because this is an iterator, the reset and the Load call run only when enumeration
        // begins, not when the method is called, and again on every new enumeration.
        userDefinedSignatures = null;
        UserDefinedSignatureManager.Instance.Load();
        
        // Signatures are read from the manager after Load, so each enumeration reflects what was
        // loaded at that point.
        foreach (var signature in UserDefinedSignatureManager.Instance.UserSignatures) {
            yield return signature;
        }
    }

    private static Dictionary<DataProfileType, DataProfile> profiles;

    private static IList<CustomCarverInformation> userDefinedSignatures;
}
