namespace Protection
{
    /// <summary>
    /// An algorithm of the protection against an unlicensed use
    /// </summary>
    internal interface IProtectAlgorithm
    {
    }
}
