using System.Collections.Generic;

/// <summary>
/// Класс настроек формы UserSignature
/// </summary>
public sealed class ManageUserSignatureOptions
{
    private List<CustomCarverInformation> signatures;

    #region Properties
    /// <summary>
    /// Returns the stored list itself, so changes made by callers show up here.
    /// </summary>
    internal List<CustomCarverInformation> Signatures
    {
        get { return signatures; }
    }
    #endregion
}
