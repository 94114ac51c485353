namespace SimpleCarver
{
    internal sealed class IeCarver : Carver
    {
        /// <summary>
        /// Four bytes, since sizeof(int) is fixed at 4 in C#.
        /// </summary>
        private const int activityLengthSize = sizeof(int);
        // размер пачки данных, в которой мы смотрим границу ID
        private const int activityBlockSize = 128;
        private const string lengthDataName = "length";

        // Максимальная длина записи о входе
        private const int MaxActivityRecordLength = 2000;

        /// <summary>
        /// Static, so all three signatures are shared by every IeCarver instance.
        /// </summary>
        private static byte[] urlSignature;
        private static byte[] redrSignature;
        private static byte[] leakSignature;
    }
}
