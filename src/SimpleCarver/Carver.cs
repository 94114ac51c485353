namespace SimpleCarver
{
    /// <summary>
    /// Base class of every carver
    /// </summary>
    internal abstract class Carver
    {
    }
}
