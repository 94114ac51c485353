using System.Windows.Forms;

namespace Fennetor
{
	/// <summary>
	/// All fields are readonly, so a set of options never changes after it is built. Changing a
	/// choice means creating a new instance.
	/// </summary>
	internal class SortFilterOptions
	{
		public readonly SortMode SortMode;
		public readonly FilterMode FilterMode;
		/// <summary>
		/// The letters typed for the first-letter filter.
		/// </summary>
		public readonly string FirstLetters;
		/// <summary>
		/// Backing field for Default, shared by all callers.
		/// </summary>
		private static SortFilterOptions defaultValue;
		public static SortFilterOptions Default
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}

	internal sealed class SortFilterManager
	{
		/// <summary>
		/// A single shared manager, reached only through Instance.
		/// </summary>
		private static SortFilterManager instance;
		public static SortFilterManager Instance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}

	internal sealed class SortFilterOptionsForm : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox gbSort;
		private System.Windows.Forms.RadioButton rbSortByLastName;
		private System.Windows.Forms.RadioButton rbSortByNick;
		private System.Windows.Forms.RadioButton rbSortByUin;
		private System.Windows.Forms.RadioButton rbSortNone;
		private System.Windows.Forms.GroupBox gbFilter;
		private System.Windows.Forms.RadioButton rbFilterByFirstLetter;
		private System.Windows.Forms.RadioButton rbFilterNone;
		private System.Windows.Forms.RadioButton rbFilterByHistoryAbsense;
		private System.Windows.Forms.TextBox tbFirstFilterLetters;
		private SortFilterOptions options;
		/// <summary>
		/// Backs ChosenOptions and is kept separate from options.
		/// </summary>
		private SortFilterOptions chosenOptions;

		public SortFilterOptions ChosenOptions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
		}
	}

	internal enum SortMode
	{
	}

	internal enum FilterMode
	{
	}
}
