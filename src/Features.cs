using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Features instance incaspsulates feature enumeration for supported software
/// </summary>
internal static partial class Features {
    /// <summary>
    /// Because it is static readonly, only an initializer or the static constructor can set it, so
    /// the value is fixed for the process.
    /// </summary>
    public static readonly bool IsPortable;

    private static IEnumerable<INodeProvider> supportedFeatures;

    /// <summary>
    /// This is read-only to callers; only Features can change the backing field.
    /// </summary>
    internal static bool ImagesSearchAllowed { 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { 
            return imagesSearchAllowed; 
        } 
    }

    private static Messenger[] supportedMessengers;

    private static DataProfile[] supportedCarvers;
}
