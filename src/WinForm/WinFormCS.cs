/*
 * Keeps one in-memory table of indexed descriptions, which the form's buttons build, fill, search
 * and show. Button1 creates Table1 if it is absent, then merges rows from Dataset.xml beside the
 * executable, once per form instance. DataXML_IsLoad records that this step has run, and Button3
 * searches only after it. Button4 binds TextBox2 to the table, and Button2 makes the table the
 * grid's source. The helper classes give static forms of control members whose bodies do nothing
 * or return fixed values, plus instance forms that pass FInstance to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;


namespace WinForm
{
	[TUnitName("WinForm")]
	public class TWinForm : Form
	{
		private Container Components;
		private DataSet DataSet1;
		private Button Button1;
		private Button Button3;
		private TextBox TextBox1;
		private TextBox TextBox2;
		private Button Button4;
		private DataGrid DataGrid1;
		private Button Button2;
		[Browsable(false)]
		public Size AutoScaleBaseSize
		{
			get
			{
				return System.ComponentModel.FormHelper.get_AutoScaleBaseSize(this);
			}
			set
			{
				System.ComponentModel.FormHelper.set_AutoScaleBaseSize(this, value);
			}
		}
		
		/// <summary>
		/// Set only by LoadDataset, whose sole caller is Button1_Click after CreateDataset, so true
		/// here also means Table1 exists, which FindDescription depends on.
		/// </summary>
		internal bool DataXML_IsLoad;
		#region Designer generated code

		/// <summary>
		/// The ControlHelper and ISupportInitializeHelper calls here reach the static methods
		/// defined below, whose bodies are empty, so the names, tab indices, init brackets and
		/// layout suspension passed through them leave the controls unchanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataSet1 = new DataSet();
			this.Button1 = new Button();
			this.Button3 = new Button();
			this.TextBox1 = new TextBox();
			this.TextBox2 = new TextBox();
			this.Button4 = new Button();
			this.DataGrid1 = new DataGrid();
			this.Button2 = new Button();
			ISupportInitializeHelper.BeginInit(this.DataSet1);
			ISupportInitializeHelper.BeginInit(this.DataGrid1);
			ControlHelper.SuspendLayout(this);
			this.DataSet1.DataSetName = "NewDataSet";
			this.DataSet1.Locale = new System.Globalization.CultureInfo("zh-TW");
			Button1.Location = new Point(6, 9);
			ControlHelper.set_Name(Button1, "Button1");
			Button1.Size = new Size(147, 24);
			ControlHelper.set_TabIndex(Button1, 0);
			Button1.Text = "Create DataTable";
			Button1.Click += new System.EventHandler(Button1_Click);
			Button3.Location = new Point(6, 39);
			ControlHelper.set_Name(Button3, "Button3");
			Button3.Size = new Size(84, 24);
			ControlHelper.set_TabIndex(Button3, 2);
			Button3.Text = "Find Data";
			Button3.Click += new System.EventHandler(Button3_Click);
			TextBox1.Location = new Point(96, 39);
			ControlHelper.set_Name(TextBox1, "TextBox1");
			TextBox1.Size = new Size(147, 25);
			ControlHelper.set_TabIndex(TextBox1, 3);
			TextBox1.Text = "TextBox1";
			TextBox2.Location = new Point(9, 96);
			ControlHelper.set_Name(TextBox2, "TextBox2");
			TextBox2.Size = new Size(171, 25);
			ControlHelper.set_TabIndex(TextBox2, 4);
			TextBox2.Text = "TextBox2";
			Button4.Location = new Point(6, 69);
			ControlHelper.set_Name(Button4, "Button4");
			Button4.Size = new Size(117, 24);
			ControlHelper.set_TabIndex(Button4, 5);
			Button4.Text = "Bind TextBox2";
			Button4.Click += new System.EventHandler(Button4_Click);
			TDataGridHelper.set_DataMember(this.DataGrid1, "");
			this.DataGrid1.Font = System.Drawing.Units.Font.Create("細明體", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
			TDataGridHelper.set_GridLineColor(this.DataGrid1, Color.Yellow);
			TDataGridHelper.set_HeaderForeColor(this.DataGrid1, SystemColors.ControlText);
			TDataGridHelper.set_Location(this.DataGrid1, new Point(6, 135));
			TDataGridHelper.set_Name(this.DataGrid1, "DataGrid1");
			DataGrid1.Size = new Size(231, 162);
			TDataGridHelper.set_TabIndex(this.DataGrid1, 6);
			Button2.Location = new Point(186, 96);
			ControlHelper.set_Name(Button2, "Button2");
			Button2.Size = new Size(54, 27);
			ControlHelper.set_TabIndex(Button2, 7);
			Button2.Text = "Button2";
			Button2.Click += new System.EventHandler(Button2_Click);
			this.AutoScaleBaseSize = new Size(8, 18);
			base.ClientSize = new Size(247, 303);
			base.Controls.Add(Button2);
			base.Controls.Add(DataGrid1);
			base.Controls.Add(TextBox2);
			base.Controls.Add(TextBox1);
			base.Controls.Add(Button4);
			base.Controls.Add(Button3);
			base.Controls.Add(Button1);
			this.Font = System.Drawing.Units.Font.Create("細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
			ControlHelper.set_Name(this, "TWinForm");
			this.Text = "WinForm";
			this.Load += new System.EventHandler(TWinForm_Load);
			ISupportInitializeHelper.EndInit(this.DataSet1);
			ISupportInitializeHelper.EndInit(this.DataGrid1);
			System.ComponentModel.ControlHelper.ResumeLayout(this,false);
		}
		#endregion
		
		/// <summary>
		/// Order matters: the table and its key must exist before LoadDataset reads XML into it.
		/// Repeat clicks change nothing, since both steps return early the second time.
		/// </summary>
		void Button1_Click(System.Object sender, EventArgs e)
		{
			CreateDataset();
			LoadDataset();
		}
		
		/// <summary>
		/// Looks up key 0, which is the first row's Index under the default seed and step 10 (0,
		/// 10, 20…). If no such row exists, the box is set to an empty string.
		/// </summary>
		void Button3_Click(System.Object sender, EventArgs e)
		{
			if (DataXML_IsLoad)
			{
				TextBox1.Text = FindDescription(0);
			}
		}
		
		void Button4_Click(System.Object sender, EventArgs e)
		{
			// Binding waits for Button1 to create Table1, and a second click keeps the binding
			// already made, as the same property cannot be bound twice.
			if (DataSet1.Tables.Contains("Table1") && TextBox2.DataBindings["Text"] == null)
			{
				TextBox2.DataBindings.Add("Text", DataSet1.Tables["Table1"], "Description");
			}
		}
		
		void TWinForm_Load(System.Object sender, EventArgs e)
		{
		}

		void Button2_Click(System.Object sender, EventArgs e)
		{
			// Before Button1 has run, the indexer returns null for the missing table, so the grid
			// is left with no source.
			DataGrid1.DataSource = DataSet1.Tables["Table1"];
		}
		
		protected override void Dispose(bool Disposing)
		{
			// Components is disposed only on an explicit dispose, not on the finalizer path, while
			// the base form's cleanup runs in both cases.
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		public TWinForm() : base()
		{
			//Required for Win Form Designer support
			InitializeComponent();
		}
		
		public string GetExecutablePath()
		{
			// Uses the file of the assembly's first module, so a program at …\bin\WinForm.exe
			// gives …\bin with no trailing separator, which is why LoadDataset adds one.
			return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
		}
		
		public void CreateDataset()
		{
			DataColumn[] PK = new DataColumn[1];
			// Leaving an existing table alone keeps rows already loaded or added when Button1 is
			// clicked again.
			if (DataSet1.Tables.Contains("Table1"))
			{
				return;
			}
			DataTable myTable = DataSet1.Tables.Add("Table1");
			myTable.Columns.Add("Index", typeof(int));
			myTable.Columns[0].Unique = true;
			myTable.Columns[0].AutoIncrement = true;
			// With the default seed of 0, new rows are numbered 0, 10, 20, and so on.
			myTable.Columns[0].AutoIncrementStep = 10;
			myTable.Columns.Add("Description", typeof(string));
			// Setting a Description longer than 50 characters raises an error instead of
			// truncating.
			myTable.Columns[1].MaxLength = 50;
			PK[0] = myTable.Columns["Index"];
			// A primary key is what Rows.Find in FindDescription searches on; without one, Find
			// throws.
			myTable.PrimaryKey = PK;
		}
		
		public void LoadDataset()
		{
			string fileName;
			DataColumn[] PK = new DataColumn[1];
			if (!DataXML_IsLoad)
			{
				// The flag is set before the file check, so a missing file is not looked for again
				// on later clicks.
				DataXML_IsLoad = true;
				fileName = GetExecutablePath() + "\\Dataset.xml";
				if (System.IO.File.Exists(fileName))
				{
					// ReadXml merges the file's contents into DataSet1; the key lines below assume
					// the file fills Table1 with an Index column.
					DataSet1.ReadXml(fileName);
					PK[0] = DataSet1.Tables["Table1"].Columns["Index"];
					DataSet1.Tables["Table1"].PrimaryKey = PK;
				}
			}
		}
		
		/// <summary>
		/// Returns the Description of the row whose key equals aintIndex, or "" when no row
		/// matches; a DBNull Description also yields "". Table1 must exist, or the indexer returns
		/// null and the Find call throws.
		/// </summary>
		public string FindDescription(int aintIndex)
		{
			DataRow myRow;
			string result = "";
			myRow = DataSet1.Tables["Table1"].Rows.Find(aintIndex);
			if (myRow != null)
			{
				result = myRow["Description"].ToString();
			}
			return result;
		}
	}
}

namespace System.ComponentModel
{
	/// <summary>
	/// Each static method takes its target as Self and does nothing, and each instance method
	/// passes the base class's FInstance to the matching static one.
	/// </summary>
	[TUnitName("System.ComponentModel.WindowsCE")]
	[ComVisibleAttribute(false)]
	[CLSCompliant(false)]
	[TClassHelper(typeof(System.Object))]
	public class ISupportInitializeHelper :  Borland.Delphi.TClassHelperBase
	{
		[TMethod(0x20)]
		public static void Free(System.Object Self)
		{
		}
		
		[TMethod(0x20)]
		public static void BeginInit(System.Object Self)
		{
		}
		
		[TMethod(0x20)]
		public static void EndInit(System.Object Self)
		{
		}
		
		[TMethod(0x81)]
		public void EndInitInstance()
		{
			EndInit(FInstance);
		}
		
		[TMethod(0x81)]
		public void BeginInitInstance()
		{
			BeginInit(FInstance);
		}
		
		[TMethod(0x81)]
		public void FreeInstance()
		{
			Free(FInstance);
		}
	}
	
	/// <summary>
	/// Getters return fixed values instead of reading the control: -1 for TabIndex, false for
	/// TabStop, null for Tag, and for Name and AccessibleDescription whatever the WindowsCE routine
	/// returns for the property name passed. Setters discard their value.
	/// </summary>
	[TUnitName("System.ComponentModel.WindowsCE")]
	[ComVisibleAttribute(false)]
	[CLSCompliant(false)]
	[TClassHelper(typeof(System.Windows.Forms.Control))]
	public class ControlHelper :  Borland.Delphi.TClassHelperBase
	{
		[TMethod(0x20)]
		public static string get_Name(System.Windows.Forms.Control Self)
		{
			string result = System.ComponentModel.Units.WindowsCE.NETCFDoesNotSupportReadingStringProperty("Control.Name");
			return result;
		}
		
		[TMethod(0x20)]
		public static void set_Name(System.Windows.Forms.Control Self, System.String Value)
		{
		}
		
		[TMethod(0x20)]
		public static int get_TabIndex(System.Windows.Forms.Control Self)
		{
			int result = -1;
			return result;
		}
		
		[TMethod(0x20)]
		public static void set_TabIndex(System.Windows.Forms.Control Self, System.Int32 Value)
		{
		}
		
		[TMethod(0x20)]
		public static bool get_TabStop(System.Windows.Forms.Control Self)
		{
			bool result = false;
			return result;
		}
		
		[TMethod(0x20)]
		public static void set_TabStop(System.Windows.Forms.Control Self, System.Boolean Value)
		{
		}
		
		[TMethod(0x20)]
		public static string get_AccessibleDescription(System.Windows.Forms.Control Self)
		{
			string result = System.ComponentModel.Units.WindowsCE.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
			return result;
		}
		
		[TMethod(0x20)]
		public static object get_Tag(System.Windows.Forms.Control Self)
		{
			object result = null;
			return result;
		}
		
		[TMethod(0x20)]
		public static void SuspendLayout(System.Windows.Forms.Control Self)
		{
		}
		
		[TMethod(0x20)]
		public static void ResumeLayout(System.Windows.Forms.Control Self,System.Boolean performLayout)
		{
		}
		
		[TMethod(0x20)]
		public static void set_AccessibleDescription(System.Windows.Forms.Control Self, System.String Value)
		{
		}
		
		[TMethod(0x20)]
		public static void set_Tag(System.Windows.Forms.Control Self,System.Object Value)
		{
		}
		
		[TMethod(0x81)]
		public void SetTagInstance(System.Object Value)
		{
			// The as cast yields null when FInstance is not a Control; the static methods never
			// use Self, so that null causes no exception.
			set_Tag(FInstance as System.Windows.Forms.Control, Value);
		}
		
		[TMethod(0x81)]
		public void SetAccessibleDescriptionInstance(System.String Value)
		{
			set_AccessibleDescription(FInstance as System.Windows.Forms.Control, Value);
		}
		
		[TMethod(0x81)]
		public void ResumeLayoutInstance(System.Boolean performLayout)
		{
			ResumeLayout(FInstance as System.Windows.Forms.Control, performLayout);
		}
		
		[TMethod(0x81)]
		public void SuspendLayoutInstance()
		{
			SuspendLayout(FInstance as System.Windows.Forms.Control);
		}
		
		[TMethod(0x81)]
		public object GetTagInstance()
		{
			return get_Tag(FInstance as System.Windows.Forms.Control);
		}
		
		[TMethod(0x81)]
		public string GetAccessibleDescriptionInstance()
		{
			return get_AccessibleDescription(FInstance as System.Windows.Forms.Control);
		}
		
		[TMethod(0x81)]
		public void SetTabStopInstance(System.Boolean Value)
		{
			set_TabStop(FInstance as System.Windows.Forms.Control, Value);
		}
		
		[TMethod(0x81)]
		public bool GetTabStopInstance()
		{
			return get_TabStop(FInstance as System.Windows.Forms.Control);
		}
		
		[TMethod(0x81)]
		public void SetTabIndexInstance(System.Int32 Value)
		{
			set_TabIndex(FInstance as System.Windows.Forms.Control, Value);
		}
		
		[TMethod(0x81)]
		public int GetTabIndexInstance()
		{
			return get_TabIndex(FInstance as System.Windows.Forms.Control);
		}
		
		[TMethod(0x81)]
		public void SetNameInstance(System.String Value)
		{
			set_Name(FInstance as System.Windows.Forms.Control, Value);
		}
		
		[TMethod(0x81)]
		public string GetNameInstance()
		{
			return get_Name(FInstance as System.Windows.Forms.Control);
		}
	}
}

namespace Borland
{
	namespace Delphi
	{
		/// <summary>
		/// Applies only to fields and stores no data.
		/// </summary>
		[TUnitName("Borland.Delphi.System")]
		[AttributeUsageAttribute(AttributeTargets.Field)]
		public class TResourceKeyStringAttribute : Attribute
		{
			public TResourceKeyStringAttribute()
			{
			}
		}

		[TUnitName("Borland.Delphi.System")]
		[AttributeUsageAttribute(AttributeTargets.Class)]
		public class TUnitNameAttribute : Attribute
		{
			/// <summary>
			/// Holds the string given to the constructor, unchanged.
			/// </summary>
			public readonly string UnitName;

			public TUnitNameAttribute(string AUnitName)
			{
				UnitName = AUnitName;
			}
		}

		[TUnitName("Borland.Delphi.System")]
		[AttributeUsageAttribute(AttributeTargets.Class)]
		public class TClassHelperAttribute : Attribute
		{
			/// <summary>
			/// The type passed to the constructor, which for the helpers above is Object or
			/// Control.
			/// </summary>
			public readonly Type HelpedClass;

			public TClassHelperAttribute(Type AHelpedClass)
			{
				HelpedClass = AHelpedClass;
			}
		}

		[TUnitName("Borland.Delphi.System")]
		[AttributeUsageAttribute(AttributeTargets.Method)]
		public class TMethodAttribute : Attribute
		{
			/// <summary>
			/// Stores the constructor's flags value unchanged.
			/// </summary>
			public readonly uint Flags;

			public TMethodAttribute(uint AFlags)
			{
				Flags = AFlags;
			}
		}

		[TUnitName("Borland.Delphi.System")]
		[AttributeUsageAttribute(AttributeTargets.Parameter)]
		public class TAliasTypeAttribute : Attribute
		{
			/// <summary>
			/// Applies only to parameters and holds the type passed in.
			/// </summary>
			public readonly Type AliasType;

			public TAliasTypeAttribute(Type AAliasType)
			{
				AliasType = AAliasType;
			}
		}
	}
}
