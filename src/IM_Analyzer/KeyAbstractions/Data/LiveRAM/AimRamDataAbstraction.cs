using IM_Analyzer.Common;

using ForensicCarver.KeyAbstractions.Data;
using IM_Analyzer.StandartLibrary;

namespace IM_Analyzer.KeyAbstractions.Data.LiveRAM
{
    internal sealed class AimRamDataAbstraction : DataAbstraction
    {
        private const int userNameStartPos = 16;
        string userName;
        string messageSentTime;
        string message;
    }
}
