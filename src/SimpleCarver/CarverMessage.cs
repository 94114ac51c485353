using System;

namespace SimpleCarver
{
    /// <summary>
    /// Callback для вывода сообщений о ходе поиска.
    /// </summary>
    public delegate void MessageHandler(CarverMessage message);

    /// <summary>
    /// Callback для вывода процента чтения.
    /// </summary>
    public delegate void ProgressReadingHandler(Int64 position);
}

namespace SimpleCarver
{
    /// <summary>
    /// Сообщение о ходе поиска.
    /// </summary>
    public sealed class CarverMessage
    {
    }
}
