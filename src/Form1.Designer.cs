namespace Print_TextBox;

partial class Form1
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null!;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		Button1 = new System.Windows.Forms.Button();
		DataGrid1 = new System.Windows.Forms.DataGrid();
		Label1 = new System.Windows.Forms.Label();
		TextBox2 = new System.Windows.Forms.TextBox();
		TextBox1 = new System.Windows.Forms.TextBox();
		TextBox3 = new System.Windows.Forms.TextBox();
		Label2 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)DataGrid1).BeginInit();
		SuspendLayout();
		System.Windows.Forms.Button button = Button1;
		System.Drawing.Size size;
		System.Drawing.Point point = new System.Drawing.Point(16, 16);
		button.Location = point;
		((System.Windows.Forms.Control)Button1).Name = "Button1";
		((System.Windows.Forms.Control)Button1).TabIndex = 1;
		((System.Windows.Forms.Control)Button1).Text = "Print";
		DataGrid1.DataMember = "";
		DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
		System.Windows.Forms.DataGrid dataGrid = DataGrid1;
		point = new System.Drawing.Point(384, 56);
		dataGrid.Location = point;
		((System.Windows.Forms.Control)DataGrid1).Name = "DataGrid1";
		System.Windows.Forms.DataGrid dataGrid2 = DataGrid1;
		size = new System.Drawing.Size(336, 328);
		dataGrid2.Size = size;
		((System.Windows.Forms.Control)DataGrid1).TabIndex = 2;
		System.Windows.Forms.Label label = Label1;
		point = new System.Drawing.Point(392, 432);
		label.Location = point;
		((System.Windows.Forms.Control)Label1).Name = "Label1";
		((System.Windows.Forms.Control)Label1).TabIndex = 4;
		((System.Windows.Forms.Control)Label1).Text = "TOTAL";
		System.Windows.Forms.TextBox textBox = TextBox2;
		point = new System.Drawing.Point(504, 400);
		textBox.Location = point;
		((System.Windows.Forms.Control)TextBox2).Name = "TextBox2";
		System.Windows.Forms.TextBox textBox2 = TextBox2;
		size = new System.Drawing.Size(216, 20);
		textBox2.Size = size;
		((System.Windows.Forms.Control)TextBox2).TabIndex = 5;
		TextBox2.Text = "10";
		TextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		System.Windows.Forms.TextBox textBox3 = TextBox1;
		point = new System.Drawing.Point(16, 56);
		textBox3.Location = point;
		TextBox1.Multiline = true;
		((System.Windows.Forms.Control)TextBox1).Name = "TextBox1";
		System.Windows.Forms.TextBox textBox4 = TextBox1;
		size = new System.Drawing.Size(352, 328);
		textBox4.Size = size;
		((System.Windows.Forms.Control)TextBox1).TabIndex = 6;
		TextBox1.Text = "";
		System.Windows.Forms.TextBox textBox5 = TextBox3;
		point = new System.Drawing.Point(504, 432);
		textBox5.Location = point;
		((System.Windows.Forms.Control)TextBox3).Name = "TextBox3";
		System.Windows.Forms.TextBox textBox6 = TextBox3;
		size = new System.Drawing.Size(216, 20);
		textBox6.Size = size;
		((System.Windows.Forms.Control)TextBox3).TabIndex = 8;
		TextBox3.Text = "0";
		TextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		System.Windows.Forms.Label label2 = Label2;
		point = new System.Drawing.Point(392, 400);
		label2.Location = point;
		((System.Windows.Forms.Control)Label2).Name = "Label2";
		((System.Windows.Forms.Control)Label2).TabIndex = 7;
		((System.Windows.Forms.Control)Label2).Text = "VAT (%)";
		System.Windows.Forms.Form form = this;
		size = new System.Drawing.Size(5, 13);
		form.AutoScaleBaseSize = size;
		System.Windows.Forms.Form form2 = this;
		size = new System.Drawing.Size(734, 468);
		form2.ClientSize = size;
		Controls.Add(TextBox3);
		Controls.Add(Label2);
		Controls.Add(TextBox1);
		Controls.Add(TextBox2);
		Controls.Add(Label1);
		Controls.Add(DataGrid1);
		Controls.Add(Button1);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		base.MaximizeBox = false;
		Name = "Form1";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "Print TextBox";
		((System.ComponentModel.ISupportInitialize)DataGrid1).EndInit();
		ResumeLayout(false);
	}

	#endregion
}
