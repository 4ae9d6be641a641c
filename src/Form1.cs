/*
 * Builds a small invoice from three fixed rows, shows them in a grid, works out a total with VAT
 * added and, on button click, lays out a fixed-width text receipt, shows it in the multiline box
 * and prints it. Form1_Load fills the table and calls total1 once. Button1_Click takes that total
 * from TextBox3 and builds the receipt into str, and pdoc_PrintPage later draws str. Since total1
 * runs only from Form1_Load, editing the VAT box afterwards does not change the printed total.
 * Each handler shows any exception in a message box instead of passing it on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Print_TextBox;

public partial class Form1 : Form
{
	private DataTable t;

	private DataRow r;

	private DataRow r1;

	private DataRow r2;

	private DataRow dr;

	/// <summary>
	/// Receipt text that Button1_Click builds and pdoc_PrintPage draws; it is the only data passed
	/// between them.
	/// </summary>
	private string str;

	[field: AccessedThroughProperty("Label2")]
	private Label _Label2;

	[field: AccessedThroughProperty("TextBox3")]
	private TextBox _TextBox3;

	[field: AccessedThroughProperty("pdoc")]
	private System.Drawing.Printing.PrintDocument _pdoc;

	[field: AccessedThroughProperty("TextBox1")]
	private TextBox _TextBox1;

	[field: AccessedThroughProperty("Label1")]
	private Label _Label1;

	[field: AccessedThroughProperty("DataGrid1")]
	private System.Windows.Forms.DataGrid _DataGrid1;

	[field: AccessedThroughProperty("Button1")]
	private Button _Button1;

	[field: AccessedThroughProperty("TextBox2")]
	private TextBox _TextBox2;

	internal virtual Button Button1
	{
		get
		{
			return _Button1;
		}
		// Removing the handler from the old button before adding it to the new one keeps a single
		// Click handler, even when InitializeComponent assigns the control.
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_Button1 != null)
			{
				_Button1.Click -= Button1_Click;
			}
			_Button1 = value;
			if (_Button1 != null)
			{
				_Button1.Click += Button1_Click;
			}
		}
	}

	internal virtual System.Windows.Forms.DataGrid DataGrid1
	{
		get
		{
			return _DataGrid1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_DataGrid1 = value;
		}
	}

	internal virtual Label Label1
	{
		get
		{
			return _Label1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label1 = value;
		}
	}

	internal virtual TextBox TextBox2
	{
		get
		{
			return _TextBox2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TextBox2 = value;
		}
	}

	internal virtual TextBox TextBox1
	{
		get
		{
			return _TextBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TextBox1 = value;
		}
	}

	internal virtual TextBox TextBox3
	{
		get
		{
			return _TextBox3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TextBox3 = value;
		}
	}

	internal virtual Label Label2
	{
		get
		{
			return _Label2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label2 = value;
		}
	}

	[STAThread]
	public static void Main()
	{
		Application.Run(new Form1());
	}

	public Form1()
	{
		base.Load += Form1_Load;
		t = new DataTable();
		// This goes through the pdoc property, so PrintPage is wired here; if it were assigned to
		// _pdoc directly, nothing would be drawn.
		pdoc = new System.Drawing.Printing.PrintDocument();
		str = "";
		InitializeComponent();
	}

	private System.Drawing.Printing.PrintDocument pdoc
	{
		get
		{
			return _pdoc;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_pdoc != null)
			{
				_pdoc.PrintPage -= pdoc_PrintPage;
			}
			_pdoc = value;
			if (_pdoc != null)
			{
				_pdoc.PrintPage += pdoc_PrintPage;
			}
		}
	}

	/// <summary>
	/// Adds column 2 of every grid row, which is the price, without multiplying by quantity. It
	/// then adds the VAT percent: 500+7500+20000 = 28000, and with VAT 10 that gives 28000 +
	/// 0.10×28000 = 30800, shown in TextBox3. It always returns null.
	/// </summary>
	public object total1()
	{
		try
		{
			decimal total = decimal.Zero;
			int lastRow = t.Rows.Count - 1;
			for (int i = 0; i <= lastRow; i++)
			{
				total = decimal.Add(total, Convert.ToDecimal(DataGrid1[i, 2]));
			}
			// The sum is taken through double before it goes back to decimal. If the VAT text is
			// not a number, this throws and TextBox3 keeps its old value.
			total = new decimal(Convert.ToDouble(total) + DoubleType.FromString(TextBox2.Text) / 100.0 * Convert.ToDouble(total));
			TextBox3.Text = StringType.FromDecimal(total);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Interaction.MsgBox(ex.Message, MsgBoxStyle.Information, "Warning");
			ProjectData.ClearProjectError();
		}
		return null;
	}

	private void Button1_Click(object sender, EventArgs e)
	{
		try
		{
			str = "Any Establishment\r\nAddress: Street 100\r\nTelephone: 123456789\r\n\r\n";
			// Pads each field to fixed widths of 50 and 20 characters, so "Item" gets 46 spaces. A
			// value longer than its field makes Space throw, and the whole print is cancelled
			// by the catch.
			str = str + "Item" + Strings.Space(50 - Strings.Len("Item")) + "Qty" + Strings.Space(20 - Strings.Len("Qty")) + "Price\r\n";
			str += "=======================================================\r\n";
			foreach (DataRow row in t.Rows)
			{
				dr = row;
				// Each row follows the header layout: the item is padded to 50 characters, the
				// quantity to 20, and then the price follows.
				str = StringType.FromObject(ObjectType.StrCatObj(ObjectType.StrCatObj(ObjectType.StrCatObj(ObjectType.StrCatObj(ObjectType.StrCatObj(ObjectType.StrCatObj(str, dr[0]), Strings.Space(50 - Strings.Len(dr[0]))), dr[1]), Strings.Space(20 - Strings.Len(dr[1]))), dr[2]), "\r\n"));
			}
			str += "=======================================================\r\n";
			// 70 is 50 plus 20, so the total starts in the same column as the prices.
			str = str + "TOTAL:" + Strings.Space(70 - Strings.Len("TOTAL:")) + TextBox3.Text;
			TextBox1.Text = str;
			// Print raises pdoc_PrintPage, which reads str, so str must be complete before this
			// call.
			pdoc.Print();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Interaction.MsgBox(ex.Message, MsgBoxStyle.Information, "Warning");
			ProjectData.ClearProjectError();
		}
	}

	private void Form1_Load(object sender, EventArgs e)
	{
		try
		{
			r = t.NewRow();
			r1 = t.NewRow();
			r2 = t.NewRow();
			t.Columns.Add("Item");
			t.Columns.Add("Qty");
			t.Columns.Add("Price");
			r["Item"] = "Item1";
			r["Qty"] = "2";
			r["Price"] = "500";
			// Rows are added in the order Item1, Item11, Item111, and that order is the row order
			// used by total1 and the receipt.
			t.Rows.Add(r);
			r1["Item"] = "Item11";
			r1["Qty"] = "10";
			r1["Price"] = "7500";
			t.Rows.Add(r1);
			r2["Item"] = "Item111";
			r2["Qty"] = "9";
			r2["Price"] = "20000";
			t.Rows.Add(r2);
			DataGrid1.DataSource = t;
			// Fills TextBox3 once the grid is bound, because total1 reads its cells through
			// DataGrid1.
			total1();
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Interaction.MsgBox(ex.Message, MsgBoxStyle.Information, "Warning");
			ProjectData.ClearProjectError();
		}
	}

	private void pdoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
	{
		using Font font = new Font("Times New Roman", 12f);
		// The whole receipt is drawn as one string at 10,10. HasMorePages is never set, so only
		// one page is printed.
		e.Graphics.DrawString(str, font, Brushes.Black, 10f, 10f);
	}
}
