using System;

internal static class SolutionSettings
{
    /// <summary>
    /// Returns the name of the icon of a key abstraction of the messenger
    /// </summary>
    public static String GetIconName(KeyAbstractionType keyAbstractionType, MessengerType messengerType)
    {
        return messengerType + "_" + keyAbstractionType;
    }
}
