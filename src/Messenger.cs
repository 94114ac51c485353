using System;

/// <summary>
///     Реализует контейнер для всех дочерних Контактов в Ims.
/// </summary>
[Serializable()]
internal sealed class Messenger : KeyAbstraction
{
    #region Constants
    /// <summary>
    /// The min icq uin value.
    ///     Available UINs are 10000 through 999999999. UIN 0 is internally used (during pre-login) and a few low valued UINs are reserved. Currently there are no plans to release the 999,999,999 UIN, so the real usable range is 10,000 to 999,999,998. 
    /// </summary>
    public const int MinIcqUinValue = 10000;
    #endregion

    #region Fields
    /// <summary>
    /// Defaults to Stub. Because the class is [Serializable], binary deserialization restores the
    /// stored value.
    /// </summary>
    private MessengerType messengerType = MessengerType.Stub;
    #endregion

    #region Properties
    public override String IconName
    {
        // Icons differ between messengers only through messengerType, since KeyAbstractionType is
        // always Ims.
        get { return SolutionSettings.GetIconName(KeyAbstractionType, MessengerType); }
    }

    public override MessengerType MessengerType
    {
        get { return this.messengerType; }
    }

    public override KeyAbstractionType KeyAbstractionType
    {
        get { return KeyAbstractionType.Ims; }
    }
    #endregion
}
