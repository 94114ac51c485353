namespace MftParser
{
    // Тело атрибута MFT записи.
    internal abstract class MftAttributeBody
    {
    }
}
