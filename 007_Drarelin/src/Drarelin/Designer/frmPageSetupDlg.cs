/*
 * A dialog for editing a ReportBase's print settings: margins, orientation, printer name and paper
 * name. The constructor that takes a report copies its values into the controls and fills the
 * printer list. Each printer selection, including the ones made by that constructor, makes
 * OnCtlPrinterSelectedIndexChanged rebuild the paper-size list through the report's SelectPrinter.
 * On OK, OnCtlOKClick parses the margin boxes and writes every value back into the report. If
 * parsing fails, it keeps the dialog open.
 */
namespace Drarelin.Designer
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;

	public class frmPageSetupDlg : Form
	{
		private IContainer components;
		private Label label1;
		/// <summary>
		/// Text of the extra last item in both combo boxes. Choosing it means no specific printer
		/// or paper, and OnCtlOKClick stores that as an empty string. Each constructor assigns it
		/// before initializeComponent, because the constructor's selections fire handlers that
		/// compare against it.
		/// </summary>
		private readonly string lblOther;
		private TextBox m_ctlLeft;
		private GroupBox m_ctlMargins;
		private Button m_ctlOK;
		private TextBox m_ctlTop;
		/// <summary>
		/// The report is edited in place. Only OnCtlOKClick writes to it, so closing with Cancel
		/// leaves it unchanged.
		/// </summary>
		private ReportBase m_Report;
		private Button m_ctlCancel;
		private TextBox m_ctlRight;
		private GroupBox m_ctlOrientation;
		private TextBox m_ctlBottom;
		private Label label6;
		private Label label2;
		private Label label3;
		private RadioButton m_rbtnPortrait;
		private RadioButton m_rbtnLandscape;
		private GroupBox m_ctlPrintInfo;
		private ComboBox m_ctlPrinter;
		private Label label4;
		private ComboBox m_ctlPaperSize;
		private Label label5;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds three group boxes: printer and paper, orientation, and margins. It also adds the
		/// OK and Cancel buttons. Layout is suspended on each container while children are added
		/// and resumed at the end, so positions are computed once.
		/// </summary>
		private void initializeComponent()
		{
			this.label1 = new Label();
			this.m_ctlLeft = new TextBox();
			this.m_ctlOK = new Button();
			this.m_ctlCancel = new Button();
			this.m_ctlOrientation = new GroupBox();
			this.m_rbtnLandscape = new RadioButton();
			this.m_rbtnPortrait = new RadioButton();
			this.m_ctlMargins = new GroupBox();
			this.m_ctlBottom = new TextBox();
			this.label6 = new Label();
			this.m_ctlTop = new TextBox();
			this.label2 = new Label();
			this.m_ctlRight = new TextBox();
			this.label3 = new Label();
			this.m_ctlPrintInfo = new GroupBox();
			this.m_ctlPaperSize = new ComboBox();
			this.label5 = new Label();
			this.m_ctlPrinter = new ComboBox();
			this.label4 = new Label();
			this.m_ctlOrientation.SuspendLayout();
			this.m_ctlMargins.SuspendLayout();
			this.m_ctlPrintInfo.SuspendLayout();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(0x15, 0x2e);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(0x2e, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "左(&L)*";
			this.m_ctlLeft.Location = new Point(0x4c, 0x2a);
			this.m_ctlLeft.Margin = new Padding(4);
			this.m_ctlLeft.Name = "m_ctlLeft";
			this.m_ctlLeft.Size = new Size(0x51, 0x19);
			this.m_ctlLeft.TabIndex = 0;
			// With this DialogResult the form closes after the Click handler runs, unless that
			// handler sets the form's DialogResult back to None.
			this.m_ctlOK.DialogResult = DialogResult.OK;
			this.m_ctlOK.Location = new Point(0x148, 0x141);
			this.m_ctlOK.Margin = new Padding(4);
			this.m_ctlOK.Name = "m_ctlOK";
			this.m_ctlOK.Size = new Size(100, 0x1d);
			this.m_ctlOK.TabIndex = 1;
			this.m_ctlOK.Text = "确定";
			this.m_ctlOK.UseVisualStyleBackColor = true;
			this.m_ctlOK.Click += new EventHandler(this.OnCtlOKClick);
			this.m_ctlCancel.DialogResult = DialogResult.Cancel;
			this.m_ctlCancel.Location = new Point(0x1b4, 0x141);
			this.m_ctlCancel.Margin = new Padding(4);
			this.m_ctlCancel.Name = "m_ctlCancel";
			this.m_ctlCancel.Size = new Size(100, 0x1d);
			this.m_ctlCancel.TabIndex = 2;
			this.m_ctlCancel.Text = "取消";
			this.m_ctlCancel.UseVisualStyleBackColor = true;
			this.m_ctlOrientation.Controls.Add(this.m_rbtnLandscape);
			this.m_ctlOrientation.Controls.Add(this.m_rbtnPortrait);
			this.m_ctlOrientation.Location = new Point(0x23, 0x79);
			this.m_ctlOrientation.Margin = new Padding(4);
			this.m_ctlOrientation.Name = "m_ctlOrientation";
			this.m_ctlOrientation.Padding = new Padding(4);
			this.m_ctlOrientation.Size = new Size(0x9b, 0xac);
			this.m_ctlOrientation.TabIndex = 3;
			this.m_ctlOrientation.TabStop = false;
			this.m_ctlOrientation.Text = "页面方向";
			this.m_rbtnLandscape.AutoSize = true;
			this.m_rbtnLandscape.Location = new Point(0x2b, 100);
			this.m_rbtnLandscape.Margin = new Padding(4);
			this.m_rbtnLandscape.Name = "m_rbtnLandscape";
			this.m_rbtnLandscape.Size = new Size(0x52, 0x13);
			this.m_rbtnLandscape.TabIndex = 1;
			this.m_rbtnLandscape.TabStop = true;
			this.m_rbtnLandscape.Text = "横向(&H)";
			this.m_rbtnLandscape.UseVisualStyleBackColor = true;
			this.m_rbtnPortrait.AutoSize = true;
			this.m_rbtnPortrait.Location = new Point(0x2b, 0x29);
			this.m_rbtnPortrait.Margin = new Padding(4);
			this.m_rbtnPortrait.Name = "m_rbtnPortrait";
			this.m_rbtnPortrait.Size = new Size(0x52, 0x13);
			this.m_rbtnPortrait.TabIndex = 0;
			this.m_rbtnPortrait.TabStop = true;
			this.m_rbtnPortrait.Text = "纵向(&V)";
			this.m_rbtnPortrait.UseVisualStyleBackColor = true;
			this.m_ctlMargins.Controls.Add(this.m_ctlBottom);
			this.m_ctlMargins.Controls.Add(this.label6);
			this.m_ctlMargins.Controls.Add(this.m_ctlTop);
			this.m_ctlMargins.Controls.Add(this.label2);
			this.m_ctlMargins.Controls.Add(this.m_ctlRight);
			this.m_ctlMargins.Controls.Add(this.label3);
			this.m_ctlMargins.Controls.Add(this.m_ctlLeft);
			this.m_ctlMargins.Controls.Add(this.label1);
			this.m_ctlMargins.Location = new Point(220, 0x79);
			this.m_ctlMargins.Margin = new Padding(4);
			this.m_ctlMargins.Name = "m_ctlMargins";
			this.m_ctlMargins.Padding = new Padding(4);
			this.m_ctlMargins.Size = new Size(0x15f, 0xac);
			this.m_ctlMargins.TabIndex = 4;
			this.m_ctlMargins.TabStop = false;
			this.m_ctlMargins.Text = "边距";
			this.m_ctlBottom.Location = new Point(0xe9, 0x65);
			this.m_ctlBottom.Margin = new Padding(4);
			this.m_ctlBottom.Name = "m_ctlBottom";
			this.m_ctlBottom.Size = new Size(0x51, 0x19);
			this.m_ctlBottom.TabIndex = 6;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(0xb3, 0x69);
			this.label6.Margin = new Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(0x2e, 15);
			this.label6.TabIndex = 5;
			this.label6.Text = "下(&B)";
			this.m_ctlTop.Location = new Point(0x4c, 0x66);
			this.m_ctlTop.Margin = new Padding(4);
			this.m_ctlTop.Name = "m_ctlTop";
			this.m_ctlTop.Size = new Size(0x51, 0x19);
			this.m_ctlTop.TabIndex = 4;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(0x15, 0x6a);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(0x2e, 15);
			this.label2.TabIndex = 3;
			this.label2.Text = "上(&T)*";
			this.m_ctlRight.Location = new Point(0xe9, 0x2a);
			this.m_ctlRight.Margin = new Padding(4);
			this.m_ctlRight.Name = "m_ctlRight";
			this.m_ctlRight.Size = new Size(0x51, 0x19);
			this.m_ctlRight.TabIndex = 2;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(0xb3, 0x2e);
			this.label3.Margin = new Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(0x2e, 15);
			this.label3.TabIndex = 1;
			this.label3.Text = "右(&R)";
			this.m_ctlPrintInfo.Controls.Add(this.m_ctlPaperSize);
			this.m_ctlPrintInfo.Controls.Add(this.label5);
			this.m_ctlPrintInfo.Controls.Add(this.m_ctlPrinter);
			this.m_ctlPrintInfo.Controls.Add(this.label4);
			this.m_ctlPrintInfo.Location = new Point(0x23, 0x10);
			this.m_ctlPrintInfo.Margin = new Padding(4);
			this.m_ctlPrintInfo.Name = "m_ctlPrintInfo";
			this.m_ctlPrintInfo.Padding = new Padding(4);
			this.m_ctlPrintInfo.Size = new Size(0x218, 0x62);
			this.m_ctlPrintInfo.TabIndex = 5;
			this.m_ctlPrintInfo.TabStop = false;
			this.m_ctlPrintInfo.Text = "详细信息";
			this.m_ctlPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
			this.m_ctlPaperSize.FormattingEnabled = true;
			this.m_ctlPaperSize.Location = new Point(0x7b, 0x3e);
			this.m_ctlPaperSize.Margin = new Padding(4);
			this.m_ctlPaperSize.MaxDropDownItems = 0x10;
			this.m_ctlPaperSize.Name = "m_ctlPaperSize";
			this.m_ctlPaperSize.Size = new Size(0x165, 0x17);
			this.m_ctlPaperSize.TabIndex = 3;
			this.label5.AutoSize = true;
			this.label5.Location = new Point(0x2b, 0x42);
			this.label5.Margin = new Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new Size(0x3d, 15);
			this.label5.TabIndex = 2;
			this.label5.Text = "纸张大小";
			this.m_ctlPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
			this.m_ctlPrinter.FormattingEnabled = true;
			this.m_ctlPrinter.Location = new Point(0x7b, 0x16);
			this.m_ctlPrinter.Margin = new Padding(4);
			this.m_ctlPrinter.MaxDropDownItems = 0x10;
			this.m_ctlPrinter.Name = "m_ctlPrinter";
			this.m_ctlPrinter.Size = new Size(0x165, 0x17);
			this.m_ctlPrinter.TabIndex = 1;
			// Wired here so that the SelectedIndex assignments made later in the report
			// constructor already fill the paper list before the dialog is shown.
			this.m_ctlPrinter.SelectedIndexChanged += new EventHandler(this.OnCtlPrinterSelectedIndexChanged);
			this.label4.AutoSize = true;
			this.label4.Location = new Point(0x2b, 0x1a);
			this.label4.Margin = new Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(0x4c, 15);
			this.label4.TabIndex = 0;
			this.label4.Text = "打 印 机";
			base.AutoScaleMode = AutoScaleMode.Inherit;
			this.ClientSize = new Size(0x261, 0x171);
			base.Controls.Add(this.m_ctlPrintInfo);
			base.Controls.Add(this.m_ctlMargins);
			base.Controls.Add(this.m_ctlOrientation);
			base.Controls.Add(this.m_ctlCancel);
			base.Controls.Add(this.m_ctlOK);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmPageSetup";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "页面设置";
			this.m_ctlOrientation.ResumeLayout(false);
			this.m_ctlOrientation.PerformLayout();
			this.m_ctlMargins.ResumeLayout(false);
			this.m_ctlMargins.PerformLayout();
			this.m_ctlPrintInfo.ResumeLayout(false);
			this.m_ctlPrintInfo.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Plain accessor for m_Report. It is hidden from the property grid and from designer
		/// serialization.
		/// </summary>
		[Description("获取或设置相关联的 ReportBase 组件。"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public ReportBase ContextReport
		{
			get
			{
				return this.m_Report;
			}
			set
			{
				this.m_Report = value;
			}
		}

		/// <summary>
		/// Leaves m_Report unset and both combo boxes empty. The writes in OnCtlOKClick need
		/// ContextReport assigned first.
		/// </summary>
		public frmPageSetupDlg()
		{
			this.lblOther = "其它";
			this.initializeComponent();
		}

		public frmPageSetupDlg(ReportBase rpt)
		{
			this.lblOther = "其它";
			this.initializeComponent();
			this.ContextReport = rpt;
			// Margins are shown as plain integers, the same form int.Parse reads back on OK.
			this.m_ctlLeft.Text = rpt.PrintMargins.Left.ToString();
			this.m_ctlRight.Text = rpt.PrintMargins.Right.ToString();
			this.m_ctlTop.Text = rpt.PrintMargins.Top.ToString();
			this.m_ctlBottom.Text = rpt.PrintMargins.Bottom.ToString();
			this.m_rbtnPortrait.Checked = !this.m_Report.PrintLandscape;
			this.m_rbtnLandscape.Checked = this.m_Report.PrintLandscape;
			this.m_ctlPrinter.BeginUpdate();
			// num ends as the index of the installed printer whose name equals the report's
			// PrinterName, or -1 if none does. Example: printers A, B, C and PrinterName "B" give
			// num = 1. The sentinel is then added at index 3.
			int num = -1;
			int num2 = 0;
			foreach (string str in PrinterSettings.InstalledPrinters)
			{
				// The comparison is exact and case-sensitive. A null PrinterName matches nothing.
				if (str.Equals(this.m_Report.PrinterName))
				{
					num = num2;
				}
				this.m_ctlPrinter.Items.Add(str);
				num2++;
			}
			// Selecting here fires OnCtlPrinterSelectedIndexChanged at once; BeginUpdate only
			// delays repainting. A non-empty name that matches no printer leaves nothing selected,
			// so the paper list stays empty.
			if (!num.Equals(-1))
			{
				this.m_ctlPrinter.SelectedIndex = num;
			}
			// Add returns the new item's index, which equals the number of installed printers.
			int index = this.m_ctlPrinter.Items.Add(this.lblOther);
			// An empty printer name selects the sentinel. The change handler then lists paper
			// sizes for the system default printer.
			if (string.IsNullOrEmpty(this.m_Report.PrinterName))
			{
				this.m_ctlPrinter.SelectedIndex = index;
			}
			this.m_ctlPrinter.EndUpdate();
		}

		/// <summary>
		/// All four margins are parsed before anything is written, so a bad margin value leaves the
		/// report untouched. int.Parse throws on empty text, non-numeric text, or values outside
		/// the int range.
		/// </summary>
		private void OnCtlOKClick(object sender, EventArgs e)
		{
			try
			{
				int left = int.Parse(this.m_ctlLeft.Text);
				int right = int.Parse(this.m_ctlRight.Text);
				int top = int.Parse(this.m_ctlTop.Text);
				int bottom = int.Parse(this.m_ctlBottom.Text);
				// The Margins constructor takes its arguments in the order left, right, top,
				// bottom. The fields are passed in that order.
				this.m_Report.PrintMargins = new Margins(left, right, top, bottom);
				this.m_Report.PrintLandscape = this.m_rbtnLandscape.Checked;
				// In a DropDownList combo, Text is the selected item's text. It is empty when
				// nothing is selected, and that case is stored as an empty name, the same as the
				// sentinel.
				if (string.IsNullOrEmpty(this.m_ctlPrinter.Text) || this.lblOther.Equals(this.m_ctlPrinter.Text))
				{
					this.m_Report.PrinterName = string.Empty;
				}
				else
				{
					this.m_Report.PrinterName = this.m_ctlPrinter.Text;
				}
				// The paper text is also empty when the paper list was never filled, for example
				// when SelectPrinter failed. The report then gets an empty paper name.
				if (string.IsNullOrEmpty(this.m_ctlPaperSize.Text) || this.lblOther.Equals(this.m_ctlPaperSize.Text))
				{
					this.m_Report.PrintPaperName = string.Empty;
				}
				else
				{
					this.m_Report.PrintPaperName = this.m_ctlPaperSize.Text;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Resetting DialogResult cancels the close set by the OK button, so the user can
				// correct the input.
				base.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Rebuilds the paper-size list for the selected printer. The list is cleared first, so a
		/// printer that cannot be resolved leaves it empty, without even the sentinel.
		/// </summary>
		private void OnCtlPrinterSelectedIndexChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.m_ctlPaperSize.BeginUpdate();
			this.m_ctlPaperSize.Items.Clear();
			using (PrintDocument document = new PrintDocument())
			{
				string printerName = this.m_ctlPrinter.Text;
				if (this.lblOther.Equals(printerName))
				{
					// A new PrintDocument starts on the system default printer, so the sentinel
					// maps to that printer's name.
					printerName = document.PrinterSettings.PrinterName;
				}
				// The list is filled only when the name is non-empty, the report's SelectPrinter
				// returns true for this document, and the printer reports at least one paper size.
				if (!string.IsNullOrEmpty(printerName) && this.m_Report.SelectPrinter(document, printerName) && (document.PrinterSettings.PaperSizes.Count > 0))
				{
					// Sized for every reported size; Array.Resize below trims it to the entries
					// actually copied.
					object[] items = new object[document.PrinterSettings.PaperSizes.Count];
					int num = -1;
					int num2 = 0;
					foreach (PaperSize size in document.PrinterSettings.PaperSizes)
					{
						string paperName = size.PaperName;
						// The first paper name containing this text ends the loop, so it and every
						// later size are left out. Example: A4, Letter, the matching entry, then
						// B5 gives items A4 and Letter, num2 = 2, and the array is resized to 2.
						if (paperName.Contains("自定义"))
						{
							break;
						}
						// Records where the report's saved paper name appears, so it can be
						// reselected after the items are added.
						if (paperName.Equals(this.m_Report.PrintPaperName))
						{
							num = num2;
						}
						items[num2] = size.PaperName;
						num2++;
					}
					Array.Resize(ref items, num2);
					this.m_ctlPaperSize.Items.AddRange(items);
					if (!num.Equals(-1))
					{
						this.m_ctlPaperSize.SelectedIndex = num;
					}
					// The sentinel goes after the real sizes. When the saved paper name is
					// non-empty but not in the list, nothing is selected, and OK then stores an
					// empty paper name.
					int index = this.m_ctlPaperSize.Items.Add(this.lblOther);
					if (string.IsNullOrEmpty(this.m_Report.PrintPaperName))
					{
						this.m_ctlPaperSize.SelectedIndex = index;
					}
				}
			}
			this.m_ctlPaperSize.EndUpdate();
			// The cursor is set to Arrow, not restored to whatever it was before.
			this.Cursor = Cursors.Arrow;
		}
	}
}
