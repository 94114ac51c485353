/*
 * Holds a file's data run list, real size and filename from its MFT record.
 */
namespace MftParser
{
    // MFT запись файла.
    internal class MftRecord
    {
        public DataRunList DataRunList { get; set; }

        public long RealSize { get; set; }

        public string Filename { get; set; }
    }
}
