namespace SimpleCarver
{
    /// <summary>
    /// A carver of the records that lie between a header and a footer
    /// </summary>
    internal abstract class HeaderFooterCarver : Carver
    {
    }
}
