using System;

internal partial class Message
{
    /// <summary>
    /// Compares messages by the current sort type
    /// </summary>
    public Int32 CompareTo(Message other)
    {
        // MessageSortType.Uin is the only sort type
        return String.CompareOrdinal(uin, other.uin);
    }
}

internal enum MessageSortType
{
    Uin
}
