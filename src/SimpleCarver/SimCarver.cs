namespace SimpleCarver
{
    internal class SimCarver : Carver
    {
        #region data members

        // Содержит строку [Message]\nText=\"
        private const string signature = "[Message]\nText=\"";

        // Максимальная длина сообщения.
        private const int maxLength = 2000;

        // Количество байт, занимаемых временем отправки сообщения
        private const int timestampLength = 10;

        // символ конца строки
        private const byte newLine = (byte) '\n';

        /// <summary>
        /// Being readonly, these can be set only in an initializer or a constructor.
        /// </summary>
        private readonly byte[] signature2;
        private readonly byte[] almostFooter;
        #endregion
    }
}
