// Файл, который не удалось восстановить.
internal static class UnreconstructedFile
{
    public const string EXTENSION = ".unreconstructed";
}
