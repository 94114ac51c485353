namespace SimpleCarver
{
    internal class MftCarver : Carver
    {
        // Размер записи MFT
        private const int mftRecordLength = 1024;

        // Offset of file size in MFT record
        private const int sizeOffset = 24;

        // Length of file size in MFT record
        private const int sizeLength = 4;

        private static byte[] recordSignature;
    }
}
