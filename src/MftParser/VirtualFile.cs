namespace MftParser
{
    // Файл, найденный в MFT.
    internal class VirtualFile
    {
    }
}
