using System;

[Serializable()]
internal partial class Message : KeyAbstraction, IComparable<Message>
{
    #region Constants
    public const int MaxDisplayLength = 100;

    #endregion

    #region Fields
    private String uin;
    public readonly String Text;
    private Boolean sent;
    public readonly Boolean Deleted = false;
    private MessengerType messengerType = MessengerType.Stub;
    /// <summary>
    /// This is static, so one setting applies to every Message at once and across all threads.
    /// </summary>
    private static MessageSortType sortType = MessageSortType.Uin;
    #endregion

    #region Properties
    public String Uin
    {
        get { return uin; }
        set { uin = value; }
    }

    public Boolean Sent
    {
        get { return sent; }
        set { sent = value; }
    }

    internal static MessageSortType SortType
    {
        get { return sortType; }
        set { sortType = value; }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Derived from the two overrides below, so every message gets the same icon.
    /// </summary>
    public override String IconName
    {
        get { return SolutionSettings.GetIconName(KeyAbstractionType, MessengerType); }
    }

    public override MessengerType MessengerType
    {
        // Always this value for every message, whatever the messengerType field holds.
        get { return MessengerType.MrimMailRu; }
    }

    public override KeyAbstractionType KeyAbstractionType
    {
        get { return KeyAbstractionType.IcqMessage; }
    }
    #endregion
}
