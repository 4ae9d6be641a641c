using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Print_TextBox.Tests;

public class Form1Tests
{
	// cups-pdf writes each print of the printing user into ~/PDF (README).
	private static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

	// Starts the form as Main does: Show runs Load, which fills the grid and calls total1.
	private static Form1 Start()
	{
		Form1 form = new Form1();
		form.Show();
		Application.DoEvents();
		return form;
	}

	// Runs act and closes the modal message box it opens; returns that box's title, or null if none opened.
	private static string CloseBoxDuring(Action act)
	{
		string title = null;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
		timer.Tick += (s, e) =>
		{
			Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
			if (box != null)
			{
				timer.Stop();
				title = box.Text;
				box.Close();
			}
		};
		timer.Start();
		act();
		timer.Stop();
		return title;
	}

	private static string[] Pdfs() => Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0];

	[Fact]
	public void StartFillsGridAndTotal()
	{
		using Form1 form = Start();
		DataTable table = (DataTable)form.DataGrid1.DataSource;
		Assert.Equal(new[] { "Item1 2 500", "Item11 10 7500", "Item111 9 20000" },
			table.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
		Assert.Equal("30800", form.TextBox3.Text);
	}

	[Fact]
	public void Total1WarnsOnBadVatAndKeepsTotal()
	{
		using Form1 form = Start();
		form.TextBox2.Text = "";
		Assert.Equal("Warning", CloseBoxDuring(() => form.total1()));
		Assert.Equal("30800", form.TextBox3.Text);
	}

	[Fact]
	public void PrintFillsReceiptAndMakesPdf()
	{
		using Form1 form = Start();
		DataTable table = (DataTable)form.DataGrid1.DataSource;
		string[] before = Pdfs();

		// An item name over 50 characters cancels the whole print.
		string longName = new string('L', 51);
		table.Rows[0]["Item"] = longName;
		Assert.Equal("Warning", CloseBoxDuring(() => form.Button1.PerformClick()));
		table.Rows[0]["Item"] = "Item1";

		Assert.Null(CloseBoxDuring(() => form.Button1.PerformClick()));
		string rule = new string('=', 55) + "\r\n";
		Assert.Equal("Any Establishment\r\nAddress: Street 100\r\nTelephone: 123456789\r\n\r\n"
			+ "Item".PadRight(50) + "Qty".PadRight(20) + "Price\r\n" + rule
			+ "Item1".PadRight(50) + "2".PadRight(20) + "500\r\n"
			+ "Item11".PadRight(50) + "10".PadRight(20) + "7500\r\n"
			+ "Item111".PadRight(50) + "9".PadRight(20) + "20000\r\n" + rule
			+ "TOTAL:".PadRight(70) + "30800", form.TextBox1.Text);

		// Jobs are printed in order, so a PDF of the cancelled print would land before this one.
		string[] added = new string[0];
		for (int i = 0; i < 300 && added.Length == 0; i++)
		{
			Thread.Sleep(100);
			added = Pdfs().Except(before).ToArray();
		}
		string pdf = Assert.Single(added);
		Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
		string text = pdftotext.StandardOutput.ReadToEnd();
		pdftotext.WaitForExit();
		foreach (string word in new[] { "Item111", "20000", "TOTAL:", "30800" })
		{
			Assert.Contains(word, text);
		}
		Assert.DoesNotContain(longName, text);
	}
}
