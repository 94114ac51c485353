/// <summary>
/// A contact of a messenger profile
/// </summary>
internal class Contact
{
}
