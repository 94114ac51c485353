namespace SimpleCarver
{
    internal sealed class Skype4Carver : Carver
    {
        // Максимальная длина записи
        private const int maxLength = 8000;

        // Минимальная и максимальная длина поля Skypename
        private const int minIdLength = 6;
        /// <summary>
        /// The Skypename must be 6 to 32 long, well under the 8000 record limit.
        /// </summary>
        private const int maxIdLength = 32;
        // Максимальная длина поля fullname
        private const int maxNameLength = 70;

        /// <summary>
        /// Static, so the signature is shared by every instance.
        /// </summary>
        private static byte[] signature;
    }
}
