using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Be.Windows.Forms;

namespace ForensicCarver.KeyAbstractions.Data
{
    internal abstract partial class DataAbstraction : KeyAbstraction, IComparer<DataAbstraction>, IComparable
    {
        #region Constants
        /// <summary>
        /// Only the sign matters to IComparer and IComparable callers, so any negative value here
        /// sorts this instance before the other one.
        /// </summary>
        protected const int DefaultComparisonWithObject = -1; // -1 means that this object has smaller offset, then instance in parameter
        #endregion

        #region CommonParameters
        /// <summary>
        /// Offset of the beginning of detected structure in image bytestream.
        /// </summary>
        public long Offset { get; protected set; }
        /// <summary>
        /// Length in bytes of detected structure.
        /// </summary>
        public virtual long Length { get; protected set; }
        /// <summary>
        /// Display <see cref="Offset">Offset</see> in <see cref="DataGridView">DataGridView</see>
        /// </summary>
        public bool AddOffsetColumn { get; protected set; }
        /// <summary>
        /// Display <see cref="Length">Length</see> in <see cref="DataGridView">DataGridView</see>
        /// </summary>
        public bool AddLengthColumn { get; protected set; }
        /// <summary>
        /// If structure have error during detection, in this property should be set <code>false</code>.
        /// </summary>
        public bool IsValid { get; protected set; }
        /// <summary>
        /// Name of the icon that represent current <see cref="KeyAbstraction">KeyAbstraction</see>. "Unknown" and "" will provide default icon.
        /// </summary>
        public override string IconName
        {
            // Computed on every read rather than stored, so the icon follows any later change to
            // IsValid.
            get
            {
                // Produces exactly "Binary_OK" or "Binary_Error", so an icon under each of those
                // two names has to be available.
                return "Binary" + "_" +(IsValid ? "OK" : "Error");
            }
        }
        /// <summary>
        /// Type of <see cref="KeyAbstraction">KeyAbstraction</see>. Use <see cref="KeyAbstractionType">KeyAbstractionType</see> used by current instance of <see cref="ForensicCarver">ForensicCarver</see>.
        /// </summary>
        public override KeyAbstractionType KeyAbstractionType { get { return KeyAbstractionType.Basic; } }
        /// <summary>
        /// Instance of <see cref="Be.Windows.Forms.IByteProvider">IByteProvider</see> which used by current <see cref="ForensicCarver">ForensicCarver</see>.
        /// </summary>
        public virtual IByteProvider ByteProvider { get; }
        #endregion
        #region SpecialParameters
        //Specialized members

        /// <summary>
        /// Sets names of specialized columns for this <see cref="KeyAbstraction">KeyAbstraction</see>.
        /// <devdoc>
        /// Should be the same order as in <see cref="CustomColumnData">CustomColumnData</see> method.
        /// </devdoc>
        /// </summary>
        /// <returns>List of custom columns as a <see cref="IEnumerable{T}">IEnumarable</see> collection. Return <code>null</code> to add no custom columns.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected abstract IEnumerable<string> CustomColumnNames();
        /// <summary>
        /// Sets data for this <see cref="KeyAbstraction">KeyAbstraction</see>.
        /// <devdoc>
        /// Should be the same order as in <see cref="CustomColumnNames">CustomColumnNames</see> method.
        /// </devdoc>
        /// </summary>
        /// <returns>List of custom columns as a <see cref="IEnumerable{T}">IEnumarable</see> collection. Return <code>null</code> to add no custom columns.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected abstract IEnumerable<string> CustomColumnData();
        #endregion


    }
}
