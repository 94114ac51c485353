using System;
using System.Collections.Generic;

/// <summary>
/// Base class of every instant messenger analyzer
/// </summary>
internal abstract class BaseAnalyzer
{
    /// <summary>
    /// Cached additional information handed to every analysis
    /// </summary>
    private IDictionary<string, string> additionalInfo;

    /// <summary>
    /// Analyzes one history file. The analysis of each messenger is not part of this build
    /// </summary>
    protected virtual ImsSearchResult Analyze(string filePath, AnalyzerParameters parameters)
    {
        throw new NotSupportedException();
    }

    protected void TryUpdateAdditionalInfo()
    {
        if (additionalInfo == null)
        {
            additionalInfo = new Dictionary<string, string>();
        }
    }

    protected IDictionary<string, string> GetCachedAdditionalInfo()
    {
        return additionalInfo;
    }
}

/// <summary>
/// Parameters of one analysis
/// </summary>
internal sealed class AnalyzerParameters
{
    public RecordsBuilder RecordsBuilder;
    public Object RecordsConnection;
    public IDictionary<string, string> AdditionalInfo;
    public string Im;
    public string Login;
}

/// <summary>
/// The result of the analysis of one history file
/// </summary>
internal sealed class ImsSearchResult
{
}
