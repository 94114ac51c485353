/// <summary>
/// Contacts chosen for a history export
/// </summary>
public sealed class ChosenContactsOptions
{
}
