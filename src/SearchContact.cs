internal sealed class SearchContact : Contact
{
    /// <summary>
    /// The contact this search entry refers to, exposed read-only.
    /// </summary>
    Contact referredContact;
    public Contact ReferredContact { get; }
}
