/*
 * Adds property accessors to the Form and DataGrid classes through class helpers. Each property
 * gets a static get_/set_ pair that takes the control as Self, plus an instance Get/Set pair that
 * forwards FInstance, cast with as, to that pair. Getters read the control's own property, except
 * the form's AutoScaleBaseSize, which returns a fixed value. Some grid setters pass the value to a
 * WindowsCE Put routine and hand the grid over by reference through the shared static
 * WindowsCE.tmpGrid field, which holds the grid only for the length of that call. The other
 * setters have empty bodies and drop the value.
 */
namespace System.ComponentModel
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using Borland.Delphi;
  using WindowsCE = System.ComponentModel.Units.WindowsCE;

  /// <summary>
  /// Class helper for Form whose only property, AutoScaleBaseSize, never reads or changes the form.
  /// </summary>
  [Borland.Delphi.TUnitName("System.ComponentModel.WindowsCE")]
  [ComVisible(false), CLSCompliant(false)]
  [Borland.Delphi.TClassHelper(typeof(Form))]
  public class FormHelper : TClassHelperBase {
    // All properties that do not exist in Delphi/WinCE
    [TMethod(32u)]
    public static Size get_AutoScaleBaseSize(Form Self)
    {
      // Self is never read, so every form, and even a null Self, yields Size(-1, -1).
      return new Size(-1, -1);
    }

    /// <summary>
    /// Empty body: the assigned size is dropped, and the getter keeps returning (-1, -1).
    /// </summary>
    [TMethod(32u)]
    public static void set_AutoScaleBaseSize(Form Self, [In] Size Value)
    {
    }

    [TMethod(129u)]
    public void SetAutoScaleBaseSize([In] Size Value)
    {
      // The as cast turns a non-Form FInstance into null, but the static setter ignores Self, so
      // the call has no effect either way.
      set_AutoScaleBaseSize(FInstance as Form, Value);
    }

    [TMethod(129u)]
    public Size GetAutoScaleBaseSize()
    {
      // Returns the same fixed (-1, -1) whether or not FInstance is a Form.
      Size Result = get_AutoScaleBaseSize(FInstance as Form);
      return Result;
    }
  }

  /// <summary>
  /// Class helper for DataGrid. Every static getter reads the matching DataGrid property straight
  /// from Self, so a null Self throws NullReferenceException. The one exception is CaptionText,
  /// which reads Text. Each setter either wraps a WindowsCE Put routine or has an empty body.
  /// </summary>
  [ComVisible(false), CLSCompliant(false)]
  [Borland.Delphi.TUnitName("System.ComponentModel.WindowsCE"), Borland.Delphi.TClassHelper(typeof(DataGrid))]
  public class TDataGridHelper : TClassHelperBase {
    // All properties that do not exist in Delphi/WinCE
    [TMethod(32u)]
    public static string get_DataMember(DataGrid Self) {
      string Result = Self.DataMember;
      return Result;
    }

    [TMethod(32u)]
    public static void set_DataMember(DataGrid Self, [In] string Value) {
      // A non-null tmpGrid means some Put call, for this grid or any other, is still running. In
      // that case the setter returns at once and the assignment is lost, so the field is never
      // overwritten while in use.
      if (WindowsCE.tmpGrid == null) {
        // The grid goes into the shared field because the Put routine takes it by ref. It is
        // cleared right after, even when the Put routine throws, so the next setter call sees
        // null and runs.
        WindowsCE.tmpGrid = Self;
        try {
          // Because tmpGrid is passed by ref, the Put routine can replace the reference. Any
          // replacement is thrown away when the finally block resets the field, and Self itself is
          // not reassigned.
          WindowsCE.PutGridDataMember(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }

    [TMethod(32u)]
    public static Color get_AlternatingBackColor(DataGrid Self) {
      Color Result = Self.AlternatingBackColor;
      return Result;
    }

    [TMethod(32u)]
    public static void set_AlternatingBackColor(DataGrid Self, [In] Color Value) {
      // Same guard, assign, call and clear sequence as set_DataMember; only the Put routine
      // differs.
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          WindowsCE.PutGridAlternatingBackColor(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    [TMethod(32u)]
    public static bool get_ColumnHeadersVisible(DataGrid Self) {
      bool Result = Self.ColumnHeadersVisible;
      return Result;
    }
    
    [TMethod(32u)]
    public static int get_CurrentRowIndex(DataGrid Self) {
      int Result = Self.CurrentRowIndex;
      return Result;
    }

    [TMethod(32u)]
    public static Color get_GridLineColor(DataGrid Self) {
      Color Result = Self.GridLineColor;
      return Result;
    }
    
    [TMethod(32u)]
    public static Color get_HeaderBackColor(DataGrid Self) {
      Color Result = Self.HeaderBackColor;
      return Result;
    }
    
    [TMethod(32u)]
    public static Color get_HeaderForeColor(DataGrid Self) {
      Color Result = Self.HeaderForeColor;
      return Result;
    }

    [TMethod(32u)]
    public static Point get_Location(DataGrid Self) {
      Point Result = Self.Location;
      return Result;
    }
    
    [TMethod(32u)]
    public static string get_Name(DataGrid Self) {
      string Result = Self.Name;
      return Result;
    }
    
    [TMethod(32u)]
    public static bool get_RowHeadersVisible(DataGrid Self) {
      bool Result = Self.RowHeadersVisible;
      return Result;
    }
    
    [TMethod(32u)]
    public static Color get_SelectionBackColor(DataGrid Self) {
      Color Result = Self.SelectionBackColor;
      return Result;
    }
    
    [TMethod(32u)]
    public static Color get_SelectionForeColor(DataGrid Self) {
      Color Result = Self.SelectionForeColor;
      return Result;
    }
    
    [TMethod(32u)]
    public static int get_TabIndex(DataGrid Self) {
      int Result = Self.TabIndex;
      return Result;
    }
    
    [TMethod(32u)]
    public static string get_Text(DataGrid Self) {
      string Result = Self.Text;
      return Result;
    }
    
    /// <summary>
    /// Empty body: assigning ColumnHeadersVisible changes nothing, so the getter keeps returning
    /// the grid's current value.
    /// </summary>
    [TMethod(32u)]
    public static void set_ColumnHeadersVisible(DataGrid Self, [In] bool Value) {
    }
    
    /// <summary>
    /// Value is not checked here; a negative index such as -1 reaches PutGridCurrentRowIndex as is.
    /// </summary>
    [TMethod(32u)]
    public static void set_CurrentRowIndex(DataGrid Self, [In] int Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          WindowsCE.PutGridCurrentRowIndex(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    /// <summary>
    /// This setter and the HeaderBackColor and HeaderForeColor setters below are empty. These three
    /// colors can be read through the helper but not changed.
    /// </summary>
    [TMethod(32u)]
    public static void set_GridLineColor(DataGrid Self, [In] Color Value) {
    }
    
    [TMethod(32u)]
    public static void set_HeaderBackColor(DataGrid Self, [In] Color Value) {
    }
    
    [TMethod(32u)]
    public static void set_HeaderForeColor(DataGrid Self, [In] Color Value) {
    }
    
    [TMethod(32u)]
    public static void set_Location(DataGrid Self, [In] Point Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          // The Point is split into separate coordinates: Point(10, 20) becomes
          // PutGridLocation(ref tmpGrid, 10, 20).
          WindowsCE.PutGridLocation(ref WindowsCE.tmpGrid, Value.X, Value.Y);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    [TMethod(32u)]
    public static void set_Name(DataGrid Self, [In] string Value) {
      // A null or empty Value is passed on unchanged; nothing here validates the name.
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          WindowsCE.PutGridName(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    [TMethod(32u)]
    public static void set_RowHeadersVisible(DataGrid Self, [In] bool Value) {
      // Routed to a Put routine, unlike set_ColumnHeadersVisible, so row headers can be toggled
      // through the helper but column headers cannot.
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          WindowsCE.PutGridRowHeadersVisible(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    /// <summary>
    /// This setter, the SelectionForeColor and TabIndex setters and the Text setter have empty
    /// bodies and drop the value.
    /// </summary>
    [TMethod(32u)]
    public static void set_SelectionBackColor(DataGrid Self, [In] Color Value) {
    }
    
    [TMethod(32u)]
    public static void set_SelectionForeColor(DataGrid Self, [In] Color Value) {
    }
    
    [TMethod(32u)]
    public static void set_TabIndex(DataGrid Self, [In] int Value) {
    }

    /// <summary>
    /// Since get_CaptionText also reads Text, neither Text nor CaptionText can be changed through
    /// this helper.
    /// </summary>
    [TMethod(32u)]
    public static void set_Text(DataGrid Self, [In] string Value) {
    }

    // All methods that do not exist in Delphi/Win32
    [TMethod(32u)]
    public static Color get_CaptionBackColor(DataGrid Self) {
      // The accessors from here on follow the same two patterns for a second group of properties:
      // getters read Self directly, and setters either wrap a Put routine or do nothing.
      Color Result = Self.CaptionBackColor;
      return Result;
    }

    [TMethod(32u)]
    public static Color get_CaptionForeColor(DataGrid Self) {
      Color Result = Self.CaptionForeColor;
      return Result;
    }

    [TMethod(32u)]
    public static bool get_FlatMode(DataGrid Self) {
      bool Result = Self.FlatMode;
      return Result;
    }
    
    [TMethod(32u)]
    public static Color get_ParentRowsBackColor(DataGrid Self) {
      Color Result = Self.ParentRowsBackColor;
      return Result;
    }

    [TMethod(32u)]
    public static void set_CaptionBackColor(DataGrid Self, [In] Color Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          // CaptionBackColor, and CaptionForeColor below, are written through Put routines, while
          // the caption font, text and visibility setters further down are empty.
          WindowsCE.PutGridCaptionBackColor(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    [TMethod(32u)]
    public static void set_CaptionForeColor(DataGrid Self, [In] Color Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          WindowsCE.PutGridCaptionForeColor(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    /// <summary>
    /// Empty, as is set_ParentRowsBackColor below; both values are dropped.
    /// </summary>
    [TMethod(32u)]
    public static void set_FlatMode(DataGrid Self, [In] bool Value) {
    }
    
    [TMethod(32u)]
    public static void set_ParentRowsBackColor(DataGrid Self, [In] Color Value) {
    }

    [TMethod(32u)]
    public static BorderStyle get_BorderStyle(DataGrid Self) {
      BorderStyle Result = Self.BorderStyle;
      return Result;
    }
    
    [TMethod(32u)]
    public static void set_BorderStyle(DataGrid Self, [In] BorderStyle Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          // The enum value goes to PutGridBorderStyle without a range check, so an undefined
          // BorderStyle value is passed through as is.
          WindowsCE.PutGridBorderStyle(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }

    [TMethod(32u)]
    public static Font get_CaptionFont(DataGrid Self) {
      Font Result = Self.CaptionFont;
      return Result;
    }
    
    [TMethod(32u)]
    public static string get_CaptionText(DataGrid Self) {
      // CaptionText is an alias for Text. A grid whose Text is "Orders" reports "Orders" as its
      // caption text.
      string Result = get_Text(Self);
      return Result;
    }
    
    /// <summary>
    /// Empty body: the font is dropped, and the grid's caption font keeps its current value.
    /// </summary>
    [TMethod(32u)]
    public static void set_CaptionFont(DataGrid Self, [In] Font Value) {
    }
    
    /// <summary>
    /// Empty body: after set_CaptionText(grid, "Orders"), get_CaptionText still returns the grid's
    /// existing Text.
    /// </summary>
    [TMethod(32u)]
    public static void set_CaptionText(DataGrid Self, [In] string Value) {
    }

    [TMethod(32u)]
    public static Color get_BackgroundColor(DataGrid Self) {
      Color Result = Self.BackgroundColor;
      return Result;
    }
    
    [TMethod(32u)]
    public static void set_BackgroundColor(DataGrid Self, [In] Color Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          // BackgroundColor is written through a Put routine, unlike most of the other color
          // setters in this class, which are empty.
          WindowsCE.PutGridBackgroundColor(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }
    
    [TMethod(32u)]
    public static bool get_CaptionVisible(DataGrid Self) {
      bool Result = Self.CaptionVisible;
      return Result;
    }
    
    /// <summary>
    /// Empty body: caption visibility can be read but not changed here.
    /// </summary>
    [TMethod(32u)]
    public static void set_CaptionVisible(DataGrid Self, [In] bool Value) {
    }
    
    [TMethod(32u)]
    public static int get_RowHeaderWidth(DataGrid Self) {
      int Result = Self.RowHeaderWidth;
      return Result;
    }
    
    [TMethod(32u)]
    public static void set_RowHeaderWidth(DataGrid Self, [In] int Value) {
      if (WindowsCE.tmpGrid == null) {
        WindowsCE.tmpGrid = Self;
        try {
          // A negative or zero width reaches PutGridRowHeaderWidth unchanged; no bounds are
          // applied here.
          WindowsCE.PutGridRowHeaderWidth(ref WindowsCE.tmpGrid, Value);
        } finally {
          WindowsCE.tmpGrid = null;
        }
      }
    }

    [TMethod(129u)]
    public void SetRowHeaderWidth([In] int Value) {
      // Instance wrappers start here. Each one casts FInstance with as, so a non-DataGrid
      // FInstance reaches the static method as null. Getters then throw NullReferenceException.
      // The routed setters store null in tmpGrid and call the Put routine with it, and the empty
      // setters simply do nothing.
      set_RowHeaderWidth(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public int GetRowHeaderWidth() {
      int Result = get_RowHeaderWidth(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetCaptionVisible([In] bool Value) {
      set_CaptionVisible(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public bool GetCaptionVisible() {
      bool Result = get_CaptionVisible(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetBackgroundColor([In] Color Value) {
      set_BackgroundColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public Color GetBackgroundColor() {
      Color Result = get_BackgroundColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetCaptionText([In] string Value) {
      // Has no effect, because set_CaptionText is empty.
      set_CaptionText(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetCaptionFont([In] Font Value) {
      set_CaptionFont(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public string GetCaptionText() {
      // Returns the grid's Text, through get_CaptionText.
      string Result = get_CaptionText(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Font GetCaptionFont() {
      Font Result = get_CaptionFont(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetBorderStyle([In] BorderStyle Value) {
      // Goes through the tmpGrid guard, so the call is skipped if another Put routine is still
      // running.
      set_BorderStyle(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public BorderStyle GetBorderStyle() {
      BorderStyle Result = get_BorderStyle(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetParentRowsBackColor([In] Color Value) {
      // Has no effect, because set_ParentRowsBackColor is empty; the same holds for SetFlatMode
      // below.
      set_ParentRowsBackColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetFlatMode([In] bool Value) {
      set_FlatMode(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetCaptionForeColor([In] Color Value) {
      // CaptionForeColor and CaptionBackColor are written; the values reach the grid only through
      // their Put routines.
      set_CaptionForeColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetCaptionBackColor([In] Color Value) {
      set_CaptionBackColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public Color GetParentRowsBackColor() {
      Color Result = get_ParentRowsBackColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public bool GetFlatMode() {
      bool Result = get_FlatMode(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetCaptionForeColor() {
      Color Result = get_CaptionForeColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetCaptionBackColor() {
      Color Result = get_CaptionBackColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetText([In] string Value) {
      // Has no effect; neither does SetTabIndex or either selection color setter below.
      set_Text(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetTabIndex([In] int Value) {
      set_TabIndex(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetSelectionForeColor([In] Color Value) {
      set_SelectionForeColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetSelectionBackColor([In] Color Value) {
      set_SelectionBackColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetRowHeadersVisible([In] bool Value) {
      // Row header visibility is written through the guarded Put path.
      set_RowHeadersVisible(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetName([In] string Value) {
      // The name goes through PutGridName; a nested call made while a Put routine runs is skipped.
      set_Name(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetLocation([In] Point Value) {
      // Forwards the whole Point; set_Location splits it into X and Y.
      set_Location(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetHeaderForeColor([In] Color Value) {
      // The two header color setters and SetGridLineColor below have no effect.
      set_HeaderForeColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetHeaderBackColor([In] Color Value) {
      set_HeaderBackColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetGridLineColor([In] Color Value) {
      set_GridLineColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetCurrentRowIndex([In] int Value) {
      // The row index passes through unchecked to PutGridCurrentRowIndex.
      set_CurrentRowIndex(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public void SetColumnHeadersVisible([In] bool Value) {
      // Has no effect, because set_ColumnHeadersVisible is empty.
      set_ColumnHeadersVisible(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public string GetText() {
      // Returns the live Text, which is also what GetCaptionText reports.
      string Result = get_Text(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public int GetTabIndex() {
      int Result = get_TabIndex(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetSelectionForeColor() {
      Color Result = get_SelectionForeColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetSelectionBackColor() {
      Color Result = get_SelectionBackColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public bool GetRowHeadersVisible() {
      bool Result = get_RowHeadersVisible(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public string GetName() {
      string Result = get_Name(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Point GetLocation() {
      Point Result = get_Location(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetHeaderForeColor() {
      Color Result = get_HeaderForeColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetHeaderBackColor() {
      Color Result = get_HeaderBackColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public Color GetGridLineColor() {
      Color Result = get_GridLineColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public int GetCurrentRowIndex() {
      int Result = get_CurrentRowIndex(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public bool GetColumnHeadersVisible() {
      bool Result = get_ColumnHeadersVisible(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetAlternatingBackColor([In] Color Value) {
      // Written through PutGridAlternatingBackColor under the tmpGrid guard.
      set_AlternatingBackColor(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public Color GetAlternatingBackColor() {
      Color Result = get_AlternatingBackColor(FInstance as DataGrid);
      return Result;
    }

    [TMethod(129u)]
    public void SetDataMember([In] string Value) {
      // Written through PutGridDataMember; a null Value is passed on as is.
      set_DataMember(FInstance as DataGrid, Value);
    }

    [TMethod(129u)]
    public string GetDataMember() {
      // Reads DataMember straight from the grid, so it reflects the value set by any route, not
      // only by this helper.
      string Result = get_DataMember(FInstance as DataGrid);
      return Result;
    }
  }
}
