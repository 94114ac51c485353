using System.Runtime.Serialization;

/// <summary>
/// Serializable, so any field added here must itself be serializable.
/// </summary>
[System.Serializable]
internal class RecoverableException : System.Exception, ISerializable
{
    private string logFile;
    public string LogFile { get; }
}
