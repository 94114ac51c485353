using IM_Analyzer.Analyzers;
using ForensicCarver.KeyAbstractions.Data;
using IM_Analyzer.StandartLibrary;
using ForensicCarver.Common;


namespace IM_Analyzer.KeyAbstractions.Data
{
    internal sealed class CustomDataAbstraction : DataAbstraction
    {
        public string SearchedEntriesType;
    }
}
