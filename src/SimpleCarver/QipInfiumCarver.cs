namespace SimpleCarver
{
    internal class QipInfiumCarver : Carver
    {
        /// <summary>
        /// Four bytes, since sizeof(int) is fixed at 4 in C#.
        /// </summary>
        private const int lengthSize = sizeof(int);
        private const string lengthDataName = "length";

        /// <summary>
        /// 12 * 4 gives a minimum of 48 bytes.
        /// </summary>
        private const int minLength = 12*sizeof(int);

        private static byte[] signature;
    }
}
