using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Fennetor;

internal sealed class ExportHistoryForm : Form {
    /// <summary>
    /// Returns the export history options built from the form controls
    /// </summary>
    public ExportHistoryOptions ExportHistoryOptions {
        // This returns the stored field as is, which stays null until the form assigns it.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return exportHistoryOptions;
        }
    }

    private IContainer components;

    private Button btGo;

    private Button btCancel;

    private GroupBox gbTargetFormat;

    private RadioButton rbXml;

    private RadioButton rbHtml;

    private RadioButton rbText;

    private Label lblEncoding;

    private ComboBox comboEncoding;

    private GroupBox gbExportOptions;

    private RadioButton rbSeparateFiles;

    private RadioButton rbOneFile;

    private Button btSelectContacts;

    private Button btSelectTimePeriod;

    private TextBox tbTargetPath;

    private Label lblFolder;

    private Button btSelectTargetPath;

    private CheckBox cbOpenFileAfterGeneration;

    private RadioButton rbIcq5;

    private ComboBox cbSortingType;

    private Label lblSortingType;

    private RadioButton rbCsv;

    private Label lblAdjustTimeZone;

    private NumericUpDown updTimeAdjust;

    private Label lblTimeFormat;

    private ComboBox cbTimeFormat;

    private GroupBox gbTimeOptions;

    private RadioButton rbBinary;

    private List<KeyAbstraction> keyAbstractionsToGenerate;

    /// <summary>
    /// Private list holds appropriate date pattenrs which are enumerated
    /// from global DateTimeFormats defined in current thread
    /// </summary>
    private List<string> dateTimePatterns;

    private ExportHistoryOptions exportHistoryOptions;

    private TimePeriodOptions timePeriodOptions;

    private ChosenContactsOptions contactOptions;
}

// incapsulates different export history options
public sealed class ExportHistoryOptions {
    /// <summary>
    /// This is read-only, unlike TimePeriodOptions, which callers may replace after the options are
    /// built.
    /// </summary>
    public ChosenContactsOptions ChosenContactsOptions {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return chosenContactsOptions;
        }
    }

    public TimePeriodOptions TimePeriodOptions {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return timePeriodOptions;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set {
            timePeriodOptions = value;
        }
    }

    /// <summary>
    /// The encoding is applied to the generated output; it stays null until assigned.
    /// </summary>
    public Encoding TargetEncoding {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return targetEncoding;
        }
    }

    public TargetFormat TargetFormat {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return targetFormat;
        }
    }

    public HistoryGenerationType HistoryGenerationType {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return historyGenerationType;
        }
    }

    public String TargetFolder {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return targetFolder;
        }
    }

    public Boolean OpenFileAfterGeneration {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return openFileAfterGeneration;
        }
    }

    /// <summary>
    /// False means descending order; there is no unsorted option.
    /// </summary>
    public Boolean SortAscending {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return sortAscending;
        }
    }

    /// <summary>
    /// Only whole hours are possible. The sign is not restricted here, so a negative value such as
    /// -3 moves times three hours back.
    /// </summary>
    public Int32 HoursToAdd {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return hoursToAdd;
        }
    }

    /// <summary>
    /// The format is held as plain text and is not checked here, so an invalid pattern only
    /// surfaces where it is applied.
    /// </summary>
    public String TimeFormat {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get {
            return timeFormat;
        }
    }


    private TimePeriodOptions timePeriodOptions;

    private ChosenContactsOptions chosenContactsOptions;

    private Encoding targetEncoding;

    private TargetFormat targetFormat;

    private HistoryGenerationType historyGenerationType;

    private String targetFolder;

    private Boolean openFileAfterGeneration;

    private Boolean sortAscending;

    private Int32 hoursToAdd;

    private String timeFormat;
}

public enum TargetFormat {
}

public enum HistoryGenerationType {
}
