using System.Collections.Generic;

namespace ForensicCarver.KeyAbstractions.Data
{
    internal abstract partial class DataAbstraction
    {
        #region CommonParameters
        /// <summary>
        /// Name of the log the structure was found in.
        /// </summary>
        public string LogName { get; set; }
        /// <summary>
        /// Login of the owner of the structure.
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Metadata of the structure.
        /// </summary>
        public string Metadata { get; set; }
        /// <summary>
        /// Names of the values of this <see cref="KeyAbstraction">KeyAbstraction</see>.
        /// </summary>
        public virtual IEnumerable<string> StringValues
        {
            get { return CustomColumnNames(); }
        }
        #endregion

        #region Comparison
        /// <summary>
        /// Compares two structures by their offsets.
        /// </summary>
        public int Compare(DataAbstraction x, DataAbstraction y)
        {
            return x.Offset.CompareTo(y.Offset);
        }
        /// <summary>
        /// Compares this structure with another by their offsets.
        /// </summary>
        public int CompareTo(object obj)
        {
            DataAbstraction other = obj as DataAbstraction;
            return other == null ? DefaultComparisonWithObject : Offset.CompareTo(other.Offset);
        }
        #endregion
    }
}
