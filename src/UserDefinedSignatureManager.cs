using System;
using System.Collections.Generic;

/// <summary>
/// Holds the user defined carver signatures
/// </summary>
internal sealed class UserDefinedSignatureManager {
    private static UserDefinedSignatureManager instance;

    private List<CustomCarverInformation> userSignatures = new List<CustomCarverInformation>();

    public static UserDefinedSignatureManager Instance {
        get {
            if (instance == null) {
                instance = new UserDefinedSignatureManager();
            }

            return instance;
        }
    }

    public IEnumerable<CustomCarverInformation> UserSignatures {
        get {
            return userSignatures;
        }
    }

    /// <summary>
    /// Loads the signatures from the user settings, which are not part of this build
    /// </summary>
    public void Load() {
        throw new NotSupportedException();
    }
}
