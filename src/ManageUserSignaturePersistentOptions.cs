using System.Collections.Generic;

/// <summary>
/// Хранит настройки формы UserSignature.
/// </summary>
public sealed class ManageUserSignaturePersistentOptions
{
    /// <summary>
    /// Starts empty so a new instance has no signatures rather than null. The setter may replace it
    /// with any value, including null.
    /// </summary>
    private List<CustomCarverInformationPersistent> signatures = new List<CustomCarverInformationPersistent>();

    #region Properties
    public List<CustomCarverInformationPersistent> Signatures
    {
        get { return this.signatures; }
        set { this.signatures = value; }
    }
    #endregion
}
