namespace SimpleCarver
{
    internal sealed class Skype3Carver : Carver
    {
        /// <summary>
        /// Four bytes, since sizeof(int) is fixed at 4 in C#.
        /// </summary>
        private const int lengthSize = sizeof(int);

        /// <summary>
        /// Static, so the signature is shared by every instance.
        /// </summary>
        private static byte[] recordSignature;
    }
}
