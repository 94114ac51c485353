using System;

/// <summary>
/// Base class of everything the program shows as a node: devices, messengers,
/// messages and carved data
/// </summary>
[Serializable()]
internal abstract class KeyAbstraction
{
    #region Fields
    /// <summary>
    /// The key abstraction this one belongs to
    /// </summary>
    protected KeyAbstraction semanticParent;
    #endregion

    #region Properties
    public Object Tag { get; set; }

    public Byte[] Data { get; set; }

    public KeyAbstraction SemanticParent
    {
        get { return semanticParent; }
    }

    public abstract String IconName { get; }

    public abstract KeyAbstractionType KeyAbstractionType { get; }

    public virtual MessengerType MessengerType
    {
        get { return MessengerType.Stub; }
    }

    public virtual DeviceType DeviceType
    {
        get { return DeviceType.Physical; }
    }
    #endregion
}

internal enum KeyAbstractionType
{
    Basic,
    Device,
    Ims,
    IcqMessage
}

internal enum MessengerType
{
    Stub,
    MrimMailRu
}

internal enum DeviceType
{
    Physical,
    EWF
}
