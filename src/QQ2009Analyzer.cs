using System.Windows.Forms;
using Microsoft.Win32;

internal sealed class QQ2009Analyzer : BaseAnalyzer
{
    private const string qqMessageFile = "Msg2.0.db";
    private const string qqParamsFile = "Registry.db";

    // Empirics
    private readonly string empiricOne;
    private readonly string empiricTwo;

    /// <summary>
    /// Values start at 1, so default(ErrorCode) matches no named code; keep existing numbers
    /// unchanged when adding one.
    /// </summary>
    private enum ErrorCode
    {
        ecInsufficientPrivileges = 1,
        ecStorageReadError = 2,
        ecConnectionFailed = 3,
        ecRegistryOpenKeyFailed = 4,
        ecDecryptionError = 5,
        ecRegistryLoadFailed = 6,
        ecOpenTokenFailed = 7,
        ecLoginFailed = 8,
        ecUnsupported = 9,
        ecInsufficientData = 10,
        ecKeyRequestFailed = 11,
        ecWrongFormat = 12,
        ecInvalidParameters = 13,
        ecWrongServerAnswer = 14
    }
}
