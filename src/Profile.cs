/// <summary>
/// A messenger profile found by an analyzer
/// </summary>
internal class Profile
{
    public readonly BaseAnalyzer Analyzer;

    public string imName;
    public string imLogin;
    public string imUserName;

    public Profile(BaseAnalyzer analyzer)
    {
        Analyzer = analyzer;
    }
}
