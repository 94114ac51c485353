using System;
using System.Threading;

/// <summary>
/// Builds the records of found messages
/// </summary>
internal sealed class RecordsBuilder
{
    private static RecordsBuilder instance;

    private readonly object lockThis = new object();

    public static RecordsBuilder Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RecordsBuilder();
            }
            return instance;
        }
    }

    /// <summary>
    /// Connects to the records database, which is not part of this build
    /// </summary>
    public Object CreateCurrentConnection()
    {
        throw new NotSupportedException();
    }

    public void Lock()
    {
        Monitor.Enter(lockThis);
    }

    public void Unlock()
    {
        Monitor.Exit(lockThis);
    }
}
