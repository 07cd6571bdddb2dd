/*
 * Shows a ReportBase report in a print preview window and prints it, laying the report's rows and
 * columns out onto pages itself. The PrintDocument's BeginPrint resets the layout cursor, each
 * PrintPage call places as many columns and rows as fit into the margin area, and EndPrint shows
 * the page count. The same handlers run for the preview and for real printing; the printing flag
 * and pageFrom/pageTo limit output to a chosen range. On the first page of each run the column
 * widths, row heights and total page count are computed and kept in fields that every later page
 * reads. Toolbar handlers change page setup, orientation, zoom, layout grid and header/footer
 * texts, then invalidate the preview so the document is laid out again, and closing the form
 * writes the page settings back to the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using Drarelin.Designer;
using Drarelin.Library;
using Drarelin.Properties;

namespace Drarelin.Print
{
    /// <summary>
    /// 打印预览对话框。
    /// </summary>
    public class frmPrintPreviewDlg : Form
    {
        #region Fields
        /// <summary>
        /// Screen resolution used to convert margins to layout pixels and, through PageScale, to
        /// map one layout pixel onto the target device; the report constructor replaces the 96
        /// default with the DPI of the report control's window.
        /// </summary>
        private float mXDPI = 96f;
        private float mYDPI = 96f;
        /// <summary>
        /// One-based count of pages emitted in the current run: reset in Document_BeginPrint,
        /// incremented at the top of each Document_PrintPage, and used as the page number for tags,
        /// additional text and range checks.
        /// </summary>
        private int mCurrentGroup;
        /// <summary>
        /// First column of the column slice the next page starts at; it is nonzero while the pages
        /// for one row slice are being produced from left to right.
        /// </summary>
        private int mCurrentColumn = 0;
        /// <summary>
        /// First report row the next page starts at; it advances only after the last column slice
        /// of the current rows has been printed.
        /// </summary>
        private int mCurrentRowIndex = 0;
        /// <summary>
        /// Margin area of the page in layout pixels, set on each page from MarginBounds; every
        /// placement and page-count calculation measures against it.
        /// </summary>
        private RectangleF mRectTotalBound = RectangleF.Empty;
        /// <summary>
        /// Clip areas of the repeated header, the body, the summary and the footer on the current
        /// page; PaintCurrentPageData picks one of them by each deferred cell's band mode.
        /// </summary>
        private RectangleF mRectHeaderBound = RectangleF.Empty;
        private RectangleF mRectGroupBound = RectangleF.Empty;
        private RectangleF mRectSummaryBound = RectangleF.Empty;
        private RectangleF mRectFooterBound = RectangleF.Empty;
        /// <summary>
        /// Parallel lists of cells deferred until all bands of the page are laid out: the cell's
        /// position, its clip rectangle and its band mode (1 body, 2 header, 3 summary, 4 footer).
        /// Only AddCell2Tolist in fixed-row mode fills them, and PaintCurrentPageData reads them by
        /// shared index.
        /// </summary>
        private List<Library.Position> mLstCellPosition = new List<Library.Position>();
        private List<RectangleF> mLstCellClipBound = new List<RectangleF>();
        private List<int> mLstCellBandMode = new List<int>();
        /// <summary>
        /// Parallel lists of cells to paint right after the current band is laid out;
        /// PaintCellHasSpecialDefineContent empties both after each band.
        /// </summary>
        private List<Cell> mLstCell = new List<Cell>();
        private List<RectangleF> mLstImageClipBound = new List<RectangleF>();
        /// <summary>
        /// Column widths and row heights in layout pixels, captured on the first page of each run;
        /// with auto column width the widths are scaled to the page, so they can differ from the
        /// report's own widths.
        /// </summary>
        private List<float> mLstColumnWidths = new List<float>();
        private List<float> mLstairRowHeights = new List<float>();
        /// <summary>
        /// Fixed-row mode, on when the report's PrintFixedRowCount is positive: each page then
        /// holds at most that many detail rows and repeats the header, summary and footer bands.
        /// </summary>
        private bool mFixGroupFooter = false;
        /// <summary>
        /// Number of title plus header rows, which sit at the top of the report's row list and are
        /// skipped by the body loop when they are repeated on every page.
        /// </summary>
        private int mHeaderRowCount = 0;
        /// <summary>
        /// Reflection handles on PrintPreviewControl's non-public startPoint field and
        /// OnStartPointChanged method, looked up once in the constructor and used by the wheel
        /// handler to scroll the preview.
        /// </summary>
        private Type ctlCheckType;
        private FieldInfo pcFI;
        private MethodInfo onPCFI;
        /// <summary>
        /// Inclusive one-based page range for a SomePages print, checked against mCurrentGroup in
        /// Document_PrintPage, PrintPageAdditionalText, AddCell2Tolist and the filler overload of
        /// PrintHoldFooter.
        /// </summary>
        private int pageFrom = 1;
        private int pageTo = 1;
        /// <summary>
        /// True only while tsbPrint_Click runs Print; the page-range checks apply only then, so a
        /// preview layout always produces every page.
        /// </summary>
        private bool printing = false;
        /// <summary>
        /// Stays null when the parameterless constructor is used alone, which is why the toolbar
        /// handlers test it before use.
        /// </summary>
        private PrintDocument prtDoc;
        #endregion

        #region Constructors
        /// <summary>
        /// 构造函数。
        /// </summary>
        public frmPrintPreviewDlg()
            : base()
        {
            // InitializeComponent creates ppctl and every toolbar item, so each line below that
            // touches them has to come after it.
            this.InitializeComponent();
            // The layout values of the form's resources (sizes, docking) are not in the source,
            // and a string-only .resx cannot carry them: the preview fills the window here.
            this.ppctl.Dock = DockStyle.Fill;
            this.ClientSize = new Size(900, 650);
            this.ctlCheckType = typeof(PrintPreviewControl);
            this.pcFI = this.ctlCheckType.GetField("startPoint", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.ExactBinding);
            this.onPCFI = this.ctlCheckType.GetMethod("OnStartPointChanged", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.ExactBinding);
            // Wheel and click handlers are attached to the preview control itself rather than to
            // the form; Dispose removes them again.
            this.ppctl.MouseWheel += new MouseEventHandler(frmPrintPreviewDlg_MouseWheel);
            this.ppctl.Click += new EventHandler(frmPrintPreviewDlg_Click);
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="report">关联的 ReportBase 组件。</param>
        public frmPrintPreviewDlg(ReportBase report)
            : this()
        {
            // The report has to be set before the DPI read below, because the Graphics is created
            // from the report control's window handle.
            this.ContextReport = report;
            using (Graphics g = Graphics.FromHwnd(this.ContextReport.Handle))
            {
                // Taking the DPI from the report's window makes page layout use the same pixel
                // size as the report on screen; Document_PrintPage scales from these values to the
                // device resolution.
                this.mXDPI = g.DpiX;
                this.mYDPI = g.DpiY;
            }
            // The document is shared by the preview control and the print dialogs; all pages come
            // from the three handlers attached below, which run again each time the preview is
            // invalidated.
            this.prtDoc = new PrintDocument();
            this.ppctl.Document = this.prtDoc;
            this.Document.BeginPrint += new PrintEventHandler(Document_BeginPrint);
            this.Document.PrintPage += new PrintPageEventHandler(Document_PrintPage);
            this.Document.EndPrint += new PrintEventHandler(Document_EndPrint);
        }
        #endregion

        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false),
        Description("获取或设置相关联的 ReportBase 组件。")]
        public ReportBase ContextReport { get; set; }

        /// <summary>
        /// 获取打印文档。
        /// </summary>
        public PrintDocument Document { get { return this.prtDoc; } }

        /// <summary>
        /// 获取或设置一个布尔值表示是否使用抗齿模式进行显示。
        /// </summary>
        public bool UseAntiAlias
        {
            get { return this.ppctl.UseAntiAlias; }
            set { this.ppctl.UseAntiAlias = value; }
        }

        /// <summary>
        /// 获取总页数。
        /// </summary>
        public int TotalPages { get; internal set; }

        /// <summary>
        /// Unhooks the document and preview handlers before disposing those objects, then lets Form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                if (this.prtDoc != null)
                {
                    this.prtDoc.BeginPrint -= new PrintEventHandler(Document_BeginPrint);
                    this.prtDoc.PrintPage -= new PrintPageEventHandler(Document_PrintPage);
                    this.prtDoc.EndPrint -= new PrintEventHandler(Document_EndPrint);
                    this.prtDoc.Dispose();
                }
                if (this.ppctl != null)
                {
                    this.ppctl.MouseWheel -= new MouseEventHandler(frmPrintPreviewDlg_MouseWheel);
                    this.ppctl.Click -= new EventHandler(frmPrintPreviewDlg_Click);
                    this.ppctl.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Events
        /// <summary>
        /// Scrolls the preview vertically by a distance proportional to the wheel movement and the
        /// zoom. One notch (Delta 120, equal to MouseWheelScrollDelta) with three scroll lines at
        /// zoom 1 gives 1 × 3 × 12 × 1 = 36 pixels; at zoom 2 the same notch moves 72.
        /// </summary>
        private void frmPrintPreviewDlg_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!SystemInformation.MouseWheelPresent)
            {
                return;
            }

            double delta = Math.Abs(e.Delta);
            delta /= SystemInformation.MouseWheelScrollDelta;
            delta *= SystemInformation.MouseWheelScrollLines;
            delta *= 12d;
            delta *= this.ppctl.Zoom;

            // A negative Delta, the wheel turned toward the user, increases the start point's Y
            // and so scrolls further down the pages; a positive one scrolls back up.
            double newDelta = e.Delta < 0 ? delta : -delta;
            // The preview's current scroll origin is read from the non-public field; only a Point
            // value is acted on, and the new origin goes through the non-public change method so
            // the control repaints at it.
            object startPoint = this.pcFI.GetValue(this.ppctl);
            if (startPoint is Point)
            {
                Point pt = (Point)startPoint;
                this.onPCFI.Invoke(this.ppctl, new object[] { new Point(pt.X, pt.Y + (int)newDelta) });
            }
        }

        /// <summary>
        /// Wheel input goes to the focused control, so clicking the preview focuses it and lets the
        /// wheel handler above receive events.
        /// </summary>
        private void frmPrintPreviewDlg_Click(object sender, EventArgs e)
        {
            this.ppctl.Focus();
        }

        private void frmPrintPreviewDlg_Load(object sender, EventArgs e)
        {
            // Copies the report's auto-width and fixed-row settings into the toolbar button and
            // mFixGroupFooter when the form loads.
            this.SyncToolbarWithReport();
        }

        /// <summary>
        /// Copies the page settings chosen in this dialog back to the report, so margins,
        /// orientation, printer and paper persist after the form closes, then raises the report's
        /// closing notification with the document.
        /// </summary>
        private void frmPrintPreviewDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Margins are cloned so the report does not share the document's instance; a failed
            // cast leaves the report's margins as they were.
            Margins margins = this.Document.DefaultPageSettings.Margins.Clone() as Margins;
            if (margins != null)
            {
                this.ContextReport.PrintMargins = margins;
            }

            this.ContextReport.PrintLandscape = this.Document.DefaultPageSettings.Landscape;
            this.ContextReport.PrinterName = this.Document.PrinterSettings.PrinterName;
            this.ContextReport.PrintPaperName = this.Document.DefaultPageSettings.PaperSize.PaperName;

            PrintPreviewDlgClosingEventArgs args = new PrintPreviewDlgClosingEventArgs(this.Document);
            this.ContextReport.OnPrintPreviewDlgClosing(args);
        }

        /// <summary>
        /// mFixGroupFooter is read by every layout step, so a new PrintFixedRowCount on the report
        /// takes effect here only after this method runs again.
        /// </summary>
        internal void SyncToolbarWithReport()
        {
            this.tsbAutoColumnWidth.Checked = this.ContextReport.PrintAutoColumnWidth;
            this.mFixGroupFooter = this.ContextReport.PrintFixedRowCount > 0;
        }

        /// <summary>
        /// Prints through a PrintDialog bound to the same document. For a SomePages range the
        /// bounds are checked against TotalPages from the last layout; any other range sets pages 1
        /// to TotalPages.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            if (this.prtDoc == null)
            {
                MessageBox.Show(Resources.MSG_NOREPORT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = this.prtDoc;
                dlg.AllowCurrentPage = true;
                dlg.AllowSelection = true;
                dlg.AllowSomePages = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.PrinterSettings.PrintRange == PrintRange.SomePages)
                    {
                        // A reversed range, such as 5 to 3, is rejected before the bounds check.
                        if (dlg.Document.PrinterSettings.FromPage > dlg.Document.PrinterSettings.ToPage)
                        {
                            MessageBox.Show(Resources.MSG_PRINTRANGEERROR, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // With TotalPages 8, a range of 2 to 9 is refused because 9 exceeds the
                        // page count, as is any bound below 1.
                        if (dlg.Document.PrinterSettings.FromPage < 1 ||
                            dlg.Document.PrinterSettings.FromPage > this.TotalPages ||
                            dlg.Document.PrinterSettings.ToPage < 1 ||
                            dlg.Document.PrinterSettings.ToPage > this.TotalPages)
                        {
                            MessageBox.Show(Resources.MSG_PRINTRANGEOUT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        this.pageFrom = dlg.Document.PrinterSettings.FromPage;
                        this.pageTo = dlg.Document.PrinterSettings.ToPage;
                    }
                    else
                    {
                        this.pageFrom = 1;
                        this.pageTo = this.TotalPages;
                    }

                    try
                    {
                        // The flag is set only around Print so that Document_PrintPage applies the
                        // chosen range to this run and not to preview layouts; both the success
                        // path and the exception path clear it.
                        this.printing = true;
                        // Mono's preview leaves its preview controller on the document: print through the standard one.
                        dlg.Document.PrintController = new StandardPrintController();
                        dlg.Document.Print();
                        this.printing = false;
                    }
                    catch (Exception ex)
                    {
                        this.printing = false;
                        MessageBox.Show(ex.Message, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a printer for the document; the dialog edits the document's
        /// PrinterSettings directly, and its result is not checked.
        /// </summary>
        private void tsbChangePrinter_Click(object sender, EventArgs e)
        {
            if (this.prtDoc == null)
            {
                MessageBox.Show(Resources.MSG_NOREPORT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = this.prtDoc;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Edits page settings on a clone and copies them to the document only when the dialog
        /// returns OK, then regenerates the preview; cancel leaves the document untouched.
        /// Exceptions are shown in a message box.
        /// </summary>
        private void tsbPageSetup_Click(object sender, EventArgs e)
        {
            if (this.prtDoc == null)
            {
                MessageBox.Show(Resources.MSG_NOREPORT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                using (PageSetupDialog dlg = new PageSetupDialog())
                {
                    dlg.Document = prtDoc;

                    Margins margins = this.prtDoc.DefaultPageSettings.Margins;
                    // 判断当前区域是否是米制
                    if (RegionInfo.CurrentRegion.IsMetric)
                    {
                        // In metric regions the margins are converted from hundredths of an inch
                        // to tenths of a millimetre before the dialog sees them: a 100 margin, one
                        // inch, becomes 254.
                        margins = PrinterUnitConvert.Convert(margins,
                                                             PrinterUnit.Display,
                                                             PrinterUnit.TenthsOfAMillimeter);
                    }

                    // Cloning keeps the dialog's edits, including the converted margins set next,
                    // off the document until OK.
                    PageSettings settings = this.prtDoc.DefaultPageSettings.Clone() as PageSettings;
                    if (settings != null)
                    {
                        dlg.PageSettings = settings;
                        dlg.PageSettings.Margins = margins;
                    }

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        this.prtDoc.DefaultPageSettings = dlg.PageSettings;
                        this.ppctl.InvalidatePreview();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Switches the preview grid by the clicked item's text and picks a matching zoom entry,
        /// whose selection change runs menuZoom_Click. Text that matches none of the cases only
        /// changes the drop-down button's image.
        /// </summary>
        private void tsbPage_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
            {
                return;
            }

            this.tsddbCreatePage.Image = item.Image;
            switch (item.Text)
            {
                case "1x1页":
                    this.ppctl.Rows = 1;
                    this.ppctl.Columns = 1;
                    // Index 0 means a zoom of 1 in menuZoom_Click; the multi-page cases select
                    // other presets from the combo's list.
                    this.tscbbZoom.SelectedIndex = 0;
                    break;
                case "1x2页":
                    this.ppctl.Rows = 1;
                    this.ppctl.Columns = 2;
                    this.tscbbZoom.SelectedIndex = 3;
                    break;
                case "2x2页":
                    this.ppctl.Rows = 2;
                    this.ppctl.Columns = 2;
                    this.tscbbZoom.SelectedIndex = 2;
                    break;
                case "2x3页":
                    this.ppctl.Rows = 2;
                    this.ppctl.Columns = 3;
                    this.tscbbZoom.SelectedIndex = 2;
                    break;
                case "2x4页":
                    this.ppctl.Rows = 2;
                    this.ppctl.Columns = 4;
                    this.tscbbZoom.SelectedIndex = 2;
                    break;
            }
        }

        /// <summary>
        /// Also wired to the zoom button. Setting index 0, when that changes the selection, raises
        /// SelectedIndexChanged and menuZoom_Click resets the zoom to 1.
        /// </summary>
        private void tscbbZoom_Leave(object sender, EventArgs e)
        {
            this.tscbbZoom.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies the zoom shown in the combo. Index 0 always means 1; otherwise the text without
        /// " %" is parsed as a percentage, so "150 %" becomes 1.5. Text that does not parse changes
        /// nothing.
        /// </summary>
        private void menuZoom_Click(object sender, EventArgs e)
        {
            if (this.tscbbZoom.SelectedIndex == 0)
            {
                this.ppctl.Zoom = 1;
                return;
            }
            string zoomValue = this.tscbbZoom.Text.Replace(" %", "");
            double parsedValue;
            if (double.TryParse(zoomValue, out parsedValue))
            {
                try
                {
                    // A value the preview control rejects is ignored; the text is then rewritten
                    // from the zoom actually in effect, so the box shows the applied value.
                    this.ppctl.Zoom = parsedValue / 100;
                }
                catch { }
                parsedValue = this.ppctl.Zoom * 100;
                this.tscbbZoom.Text = parsedValue.ToString() + " %";
            }
        }

        /// <summary>
        /// Switches to portrait only when the document is currently landscape, so choosing the
        /// current orientation does not regenerate the preview.
        /// </summary>
        private void menuPortrait_Click(object sender, EventArgs e)
        {
            if (this.prtDoc == null)
            {
                MessageBox.Show(Resources.MSG_NOREPORT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.prtDoc.DefaultPageSettings == null)
            {
                return;
            }
            if (this.prtDoc.DefaultPageSettings.Landscape)
            {
                this.prtDoc.DefaultPageSettings.Landscape = false;
                this.ppctl.InvalidatePreview();
            }
        }

        /// <summary>
        /// Landscape counterpart of menuPortrait_Click: changes orientation only when needed and
        /// then lays the pages out again.
        /// </summary>
        private void menuLaud_Click(object sender, EventArgs e)
        {
            if (this.prtDoc == null)
            {
                MessageBox.Show(Resources.MSG_NOREPORT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.prtDoc.DefaultPageSettings == null)
            {
                return;
            }
            if (!this.prtDoc.DefaultPageSettings.Landscape)
            {
                this.prtDoc.DefaultPageSettings.Landscape = true;
                this.ppctl.InvalidatePreview();
            }
        }

        /// <summary>
        /// Refreshes the check marks each time the drop-down opens, so they reflect the document's
        /// current orientation, including changes made in the page setup dialog.
        /// </summary>
        private void tsddbOrientation_DropDownOpened(object sender, EventArgs e)
        {
            if (this.prtDoc == null)
            {
                MessageBox.Show(Resources.MSG_NOREPORT, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.prtDoc.DefaultPageSettings == null)
            {
                return;
            }
            this.menuPortrait.Checked = !this.prtDoc.DefaultPageSettings.Landscape;
            this.menuLaud.Checked = this.prtDoc.DefaultPageSettings.Landscape;
        }

        /// <summary>
        /// Toggles auto column width on the report and regenerates the preview; the scaled widths
        /// are recomputed on the first page of the new layout.
        /// </summary>
        private void tsbAutoColumnWidth_Click(object sender, EventArgs e)
        {
            this.tsbAutoColumnWidth.Checked = !this.tsbAutoColumnWidth.Checked;
            this.ContextReport.PrintAutoColumnWidth = this.tsbAutoColumnWidth.Checked;
            this.ppctl.InvalidatePreview();
        }

        /// <summary>
        /// Opens the header/footer text dialog for the report and, on OK, stores its six texts as
        /// the report's additional page texts and regenerates the preview. Exceptions from the
        /// dialog or the update are shown in a message box.
        /// </summary>
        private void tsbTopBottom_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmPageHeaderFooterDlg form = new frmPageHeaderFooterDlg())
                {
                    form.ContextReport = this.ContextReport;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The list is cleared first, so the six blocks below rebuild it from the
                        // dialog's values: each non-empty text is added with its position, and an
                        // empty one leaves no entry for that position.
                        this.ContextReport.PrintAdditionalText.Clear();

                        AdditionalText at = this.GetTextObject(TextPosition.HTopLeft);
                        if (string.IsNullOrEmpty(form.TopLeftText))
                        {
                            if (at != null)
                            {
                                this.ContextReport.PrintAdditionalText.Remove(at);
                            }
                        }
                        else
                        {
                            if (at == null)
                            {
                                this.ContextReport.PrintAdditionalText.Add(new AdditionalText(form.TopLeftText, TextPosition.HTopLeft));
                            }
                            else
                            {
                                at.Text = form.TopLeftText;
                            }
                        }

                        at = this.GetTextObject(TextPosition.HTopCenter);
                        if (string.IsNullOrEmpty(form.TopCenterText))
                        {
                            if (at != null)
                            {
                                this.ContextReport.PrintAdditionalText.Remove(at);
                            }
                        }
                        else
                        {
                            if (at == null)
                            {
                                this.ContextReport.PrintAdditionalText.Add(new AdditionalText(form.TopCenterText, TextPosition.HTopCenter));
                            }
                            else
                            {
                                at.Text = form.TopCenterText;
                            }
                        }

                        at = this.GetTextObject(TextPosition.HTopRight);
                        if (string.IsNullOrEmpty(form.TopRightText))
                        {
                            if (at != null)
                            {
                                this.ContextReport.PrintAdditionalText.Remove(at);
                            }
                        }
                        else
                        {
                            if (at == null)
                            {
                                this.ContextReport.PrintAdditionalText.Add(new AdditionalText(form.TopRightText, TextPosition.HTopRight));
                            }
                            else
                            {
                                at.Text = form.TopRightText;
                            }
                        }

                        at = this.GetTextObject(TextPosition.HBottomLeft);
                        if (string.IsNullOrEmpty(form.BottomLeftText))
                        {
                            if (at != null)
                            {
                                this.ContextReport.PrintAdditionalText.Remove(at);
                            }
                        }
                        else
                        {
                            if (at == null)
                            {
                                this.ContextReport.PrintAdditionalText.Add(new AdditionalText(form.BottomLeftText, TextPosition.HBottomLeft));
                            }
                            else
                            {
                                at.Text = form.BottomLeftText;
                            }
                        }

                        at = this.GetTextObject(TextPosition.HBottomCenter);
                        if (string.IsNullOrEmpty(form.BottomCenterText))
                        {
                            if (at != null)
                            {
                                this.ContextReport.PrintAdditionalText.Remove(at);
                            }
                        }
                        else
                        {
                            if (at == null)
                            {
                                this.ContextReport.PrintAdditionalText.Add(new AdditionalText(form.BottomCenterText, TextPosition.HBottomCenter));
                            }
                            else
                            {
                                at.Text = form.BottomCenterText;
                            }
                        }

                        at = this.GetTextObject(TextPosition.HBottomRight);
                        if (string.IsNullOrEmpty(form.BottomRightText))
                        {
                            if (at != null)
                            {
                                this.ContextReport.PrintAdditionalText.Remove(at);
                            }
                        }
                        else
                        {
                            if (at == null)
                            {
                                this.ContextReport.PrintAdditionalText.Add(new AdditionalText(form.BottomRightText, TextPosition.HBottomRight));
                            }
                            else
                            {
                                at.Text = form.BottomRightText;
                            }
                        }

                        this.ppctl.InvalidatePreview();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Linear search of the report's additional texts; returns the first entry at the given
        /// position, or null when there is none.
        /// </summary>
        private AdditionalText GetTextObject(TextPosition pos)
        {
            foreach (AdditionalText at in this.ContextReport.PrintAdditionalText)
            {
                if (at.Position == pos)
                {
                    return at;
                }
            }

            return null;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tstb_Page_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the typed page number; leaving the box applies it as well.
            if (e.KeyData == Keys.Enter)
            {
                this.ResetPosition();
            }
        }

        private void tstb_Page_Leave(object sender, EventArgs e)
        {
            this.ResetPosition();
        }

        /// <summary>
        /// Turns the one-based page number typed in the box into the preview's zero-based
        /// StartPage, clamped so a full grid of pages is shown. Example: 10 pages, a 2x2 grid
        /// (count 4) and input 9 give 8, clamped to 10 − 4 = 6, and the box then shows 7. Text that
        /// is not an integer is ignored.
        /// </summary>
        private void ResetPosition()
        {
            int count = this.ppctl.Rows * this.ppctl.Columns;
            int parsedPagePos;
            if (int.TryParse(this.tstb_Page.Text, out parsedPagePos))
            {
                try
                {
                    parsedPagePos -= 1;
                    if (parsedPagePos < 0)
                    {
                        parsedPagePos = 0;
                    }
                    if (parsedPagePos > (this.TotalPages - count))
                    {
                        parsedPagePos = this.TotalPages - count;
                    }
                    this.ppctl.StartPage = parsedPagePos;
                    this.tstb_Page.Text = (parsedPagePos + 1).ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Moves the preview a whole grid of pages forward or back; the button named tsbtnNextPage
        /// goes forward and any other sender goes back. With a 2x3 grid (6 pages) and StartPage 6,
        /// next gives 12 and previous gives 0, then the same clamp as ResetPosition applies and the
        /// box shows the new one-based first page.
        /// </summary>
        private void menuNextPrev_Click(object sender, EventArgs e)
        {
            ToolStripButton item = sender as ToolStripButton;
            if (item == null)
            {
                return;
            }

            int count = this.ppctl.Rows * this.ppctl.Columns;
            int pagePos = this.ppctl.StartPage;
            try
            {
                if (item.Name == "tsbtnNextPage")
                {
                    pagePos += count;
                }
                else
                {
                    pagePos -= count;
                }
                if (pagePos < 0)
                {
                    pagePos = 0;
                }
                if (pagePos > (this.TotalPages - count))
                {
                    pagePos = this.TotalPages - count;
                }
                this.ppctl.StartPage = pagePos;
                this.tstb_Page.Text = (pagePos + 1).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.MSG_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs before the first page of every layout, preview or print, and resets the page
        /// cursor. With repeated headers or fixed-row mode the body starts after the title and
        /// header rows, because PrintHoldHeader draws those on each page; otherwise they print
        /// once, from row 0.
        /// </summary>
        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            this.mHeaderRowCount = this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count;
            if (this.ContextReport.PrintHeaderRowsEveryPage || this.mFixGroupFooter)
            {
                this.mCurrentRowIndex = this.mHeaderRowCount;
            }
            else
            {
                this.mCurrentRowIndex = 0;
            }
            this.mCurrentColumn = 0;
            this.mCurrentGroup = 0;
            // The report is marked as printing for the length of the run; Document_EndPrint clears
            // the flag.
            this.ContextReport.PrintEnabled = true;
        }

        /// <summary>
        /// Lays out and paints one page. Pages advance across column slices first and then down row
        /// slices: with 2 column slices and 3 row slices, pages 1 and 2 show the first rows, pages
        /// 3 and 4 the next. The cursor fields carry the position from one call to the next, and
        /// HasMorePages is set only when columns or rows remain.
        /// </summary>
        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.mCurrentGroup++;
            #region 初始化计算信息
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            // PageScale makes one layout unit equal one screen pixel on the target: a 600 DPI
            // printer with a 96 DPI screen gives 6.25.
            e.Graphics.PageScale = e.Graphics.DpiX / this.mXDPI;
            // Mono's printer graphics ignore PageScale and place text in points whatever the page
            // unit: there the unit is the point, scaled by 72 over the screen DPI to the same size.
            if (Type.GetType("Mono.Runtime") != null && !this.Document.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(72f / this.mXDPI, 0f, 0f, 72f / this.mYDPI, 0f, 0f);
            }
            // MarginBounds are in hundredths of an inch, so each value is divided by 100 and
            // multiplied by the screen DPI: a left margin of 100 at 96 DPI becomes 96 layout
            // pixels.
            this.mRectTotalBound = new RectangleF(e.MarginBounds.X / 100f * this.mXDPI,
                                                      e.MarginBounds.Y / 100f * this.mYDPI,
                                                      e.MarginBounds.Width / 100f * this.mXDPI,
                                                      e.MarginBounds.Height / 100f * this.mYDPI);
            this.mRectGroupBound = this.mRectTotalBound;
            float paintHeight = 0f;
            float paintWidth = 0f;
            float columnLeft = 0f;
            float columnWidth = 0f;
            float rowTop = 0f;
            float rowHeight = 0f;
            this.mLstCellPosition.Clear();
            this.mLstCellClipBound.Clear();
            this.mLstCellBandMode.Clear();
            // Widths, heights and the page count are computed once per run, on its first page, so
            // every later page and the page-count display work from the same figures.
            if (this.mCurrentGroup == 1)
            {
                this.mLstairRowHeights.Clear();
                foreach (Row row in this.ContextReport.Rows)
                {
                    this.mLstairRowHeights.Add(row.Height);
                }

                this.mLstColumnWidths.Clear();
                // Auto width stretches or shrinks the free columns to fill the margin width minus
                // 2 pixels, while held columns keep their own width.
                if (this.ContextReport.PrintAutoColumnWidth)
                {
                    float total = 0f;
                    foreach (Column col in this.ContextReport.Columns)
                    {
                        total += col.Width;
                    }

                    float holdWidth = 0f;
                    List<int> holdColumns = new List<int>();
                    bool hasHold = false;
                    // A visible column is held when it lies in the column range of any chart, or
                    // when any of its cells, resolved to the start cell of a merge, draws a
                    // barcode or HTML content; zero-width columns are neither held nor scaled.
                    for (int i = 0; i < this.ContextReport.ColumnCount; i++)
                    {
                        Column col = this.ContextReport.Columns[i];
                        if (col.Width != 0)
                        {
                            hasHold = false;
                            for (int j = 0; j < this.ContextReport.charts.Count; j++)
                            {
                                int hStart = this.ContextReport.ChartStartColumns[j];
                                int hEnd = this.ContextReport.ChartEndColumns[j];
                                if (i >= hStart && i <= hEnd)
                                {
                                    holdWidth += col.Width;
                                    holdColumns.Add(i);
                                    hasHold = true;
                                    break;
                                }
                            }
                            if (hasHold)
                            {
                                continue;
                            }
                            foreach (Row row in this.ContextReport.Rows)
                            {
                                Cell cell = row.Cells[i];
                                if (cell.IsMerge)
                                {
                                    cell = this.ContextReport.Rows[cell.MergeStartRowIndex].Cells[cell.MergeStartColumnIndex];
                                }
                                if (cell.CellDrawMode == CellDrawMode.Barcode ||
                                    cell.CellDrawMode == CellDrawMode.Html)
                                {
                                    holdWidth += col.Width;
                                    holdColumns.Add(i);
                                    break;
                                }
                            }
                        }
                    }

                    // Example: margin width 702, held width 100 and a total of 500 give pace (702
                    // − 2 − 100) / (500 − 100) = 1.5, so a free 80-pixel column becomes 120.
                    float pace = (this.mRectTotalBound.Width - 2f - holdWidth) / (total - holdWidth);
                    for (int i = 0; i < this.ContextReport.ColumnCount; i++)
                    {
                        Column col = this.ContextReport.Columns[i];
                        if (holdColumns.Contains(i))
                        {
                            this.mLstColumnWidths.Add((float)col.Width);
                        }
                        else
                        {
                            this.mLstColumnWidths.Add(col.Width * pace);
                        }
                    }
                }
                else
                {
                    foreach (Column col in this.ContextReport.Columns)
                    {
                        this.mLstColumnWidths.Add((float)col.Width);
                    }
                }

                // Fixed-row mode counts pages from the number of data rows; otherwise the row
                // heights are stacked against the page to count them.
                if (this.mFixGroupFooter)
                {
                    this.TotalPages = this.GetTotalPageCountFixRow();
                }
                else
                {
                    this.TotalPages = this.GetTotalPageCount();
                }
                // The document name carries the page count as text.
                this.Document.DocumentName = this.TotalPages.ToString();
            }
            #endregion
            #region 绘制
            int rowIndex = 0;
            int columnIndex = 0;
            bool moreColumn = false;
            bool moreRow = false;
            // First pass over the columns finds the last column of this slice. The first visible
            // column is always taken, even if wider than the page, so a slice is never empty; when
            // a later one does not fit, columnIndex stays on it as the start of the next slice.
            columnLeft = this.mRectTotalBound.Left;
            int possibleLastColumn = -1;
            for (columnIndex = this.mCurrentColumn; columnIndex < this.ContextReport.ColumnCount; columnIndex++)
            {
                columnWidth = this.mLstColumnWidths[columnIndex];
                if (columnWidth == 0)
                {
                    continue;
                }
                if (possibleLastColumn != -1 && columnLeft + columnWidth > this.mRectTotalBound.Right)
                {
                    moreColumn = true;
                    break;
                }
                possibleLastColumn = columnIndex;
                columnLeft += columnWidth;
            }
            // Additional page texts and the repeated header go first; headerHeight comes back as
            // the header's height and shifts the body down.
            this.PrintPageAdditionalText(e);
            float headerHeight = 0f;
            this.PrintHoldHeader(e, ref headerHeight);
            rowTop = this.mRectTotalBound.Top + headerHeight;
            this.mRectGroupBound.Y = rowTop;
            columnLeft = this.mRectTotalBound.Left;
            int detailRowCount = 0;
            int lastRow = -1;
            bool firstBand = false;
            // Body loop from the current row cursor. A row that would cross the bottom margin
            // starts the next row slice and is not drawn; zero-height rows are skipped but still
            // advance the index.
            for (rowIndex = this.mCurrentRowIndex; rowIndex < this.ContextReport.RowCount; rowIndex++)
            {
                Row row = this.ContextReport.Rows[rowIndex];
                rowHeight = this.mLstairRowHeights[rowIndex];
                // In fixed-row mode the page ends after PrintFixedRowCount detail rows; reaching
                // the first summary or footer row instead means the data has run out, and blank
                // filler rows may then be drawn to keep the page at its fixed length.
                if (this.mFixGroupFooter)
                {
                    if (row.Band == Band.Detail)
                    {
                        detailRowCount++;
                        if (detailRowCount > this.ContextReport.PrintFixedRowCount)
                        {
                            moreRow = true;
                            break;
                        }
                    }
                    if (row.Band == Band.Summary || row.Band == Band.Footer)
                    {
                        // This call passes rowTop by ref and so resolves to the filler overload
                        // further down, which also advances rowTop past the filler rows for the
                        // summary and footer drawn after the loop.
                        this.PrintHoldFooter(e, ref rowTop);
                        break;
                    }
                }
                if (!moreRow && (rowTop + rowHeight) > this.mRectTotalBound.Bottom)
                {
                    // 该行行高超界，换页
                    moreRow = true;
                    break;
                }
                if (rowHeight == 0)
                {
                    continue;
                }
                // Second pass, per row: each visible cell from the slice's first column to
                // possibleLastColumn is handed to AddCell2Tolist at its running position.
                columnLeft = this.mRectTotalBound.Left;
                paintWidth = 0f;
                for (columnIndex = this.mCurrentColumn; columnIndex <= possibleLastColumn; columnIndex++)
                {
                    columnWidth = this.mLstColumnWidths[columnIndex];
                    if (columnWidth == 0)
                    {
                        continue;
                    }

                    Cell cell = this.ContextReport.GetCell(rowIndex, columnIndex);
                    // ShouldDrawCell is asked with the page's starting row and column, and its
                    // answer decides in AddCell2Tolist whether this cell is queued.
                    firstBand = this.ContextReport.ShouldDrawCell(cell, this.mCurrentRowIndex, this.mCurrentColumn, rowIndex, columnIndex);
                    this.AddCell2Tolist(cell, columnLeft, rowTop, e.Graphics, rowIndex, columnIndex, firstBand, 1);
                    columnLeft += columnWidth;
                    paintWidth += columnWidth;
                }
                lastRow = rowIndex;
                rowTop += rowHeight;
                paintHeight += rowHeight;
            }
            #endregion
            #region 输出
            // The body clip is widened by one pixel on the left and right and one at the bottom,
            // so lines on its outer edges are not cut off; paintWidth is the width of the last row
            // drawn.
            this.mRectGroupBound.X = this.mRectGroupBound.X - 1;
            this.mRectGroupBound.Width = paintWidth + 2;
            this.mRectGroupBound.Height = paintHeight + 1;
            RectangleF r = e.Graphics.ClipBounds;
            // Cells queued for the body are painted inside that clip, and the previous clip is put
            // back afterwards.
            e.Graphics.SetClip(this.mRectGroupBound);
            this.PaintCellHasSpecialDefineContent(e.Graphics);
            e.Graphics.SetClip(r);
            // In fixed-row mode the summary and footer bands follow the body on every page; the
            // call without ref picks the overload that draws the footer rows.
            if (this.mFixGroupFooter)
            {
                this.PrintHoldSummary(e, ref rowTop);
                this.PrintHoldFooter(e, rowTop);
            }
            // Tagged cells deferred by AddCell2Tolist are painted last, each inside its band's
            // clip.
            this.PaintCurrentPageData(e.Graphics, this.mCurrentRowIndex, lastRow);
            // More columns take priority: the row cursor stays put, so the same rows print again
            // with the next column slice.
            if (moreColumn)
            {
                this.mCurrentColumn = columnIndex;
                // Pages before the range start are laid out but draw nothing, and the method calls
                // itself on the same Graphics to produce the next page; from the range start on,
                // HasMorePages stays true only until pageTo. Example: a range of 3 to 4 skips
                // pages 1 and 2, draws 3 with more pages to come and stops after 4.
                if (this.printing && this.prtDoc.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    if (this.mCurrentGroup < this.pageFrom)
                    {
                        this.Document_PrintPage(sender, e);
                    }
                    else
                    {
                        e.HasMorePages = this.mCurrentGroup < this.pageTo;
                    }
                }
                else
                {
                    e.HasMorePages = true;
                }
                return;
            }
            if (moreRow)
            {
                // Row slice done: the next page starts at the first row that did not fit, back at
                // the leftmost column.
                this.mCurrentRowIndex = rowIndex;
                this.mCurrentColumn = 0;
                if (this.printing && this.prtDoc.PrinterSettings.PrintRange == PrintRange.SomePages)
                {
                    if (this.mCurrentGroup < this.pageFrom)
                    {
                        this.Document_PrintPage(sender, e);
                    }
                    else
                    {
                        e.HasMorePages = this.mCurrentGroup < this.pageTo;
                    }
                }
                else
                {
                    e.HasMorePages = true;
                }
            }
            #endregion
        }

        private void Document_EndPrint(object sender, PrintEventArgs e)
        {
            // Shows the page count from this run's layout in the toolbar label and clears the
            // report's printing flag.
            this.tslblTotalPage.Text = "总页数 " + this.TotalPages.ToString();
            this.ContextReport.PrintEnabled = false;
        }
        #endregion

        // 精确计算总页数
        private int GetTotalPageCount()
        {
            // Counts pages by repeating the layout without drawing: column slices use the same fit
            // rule as Document_PrintPage, row slices come from stacking visible rows under the
            // repeated header, and the result is their product. Example: 3 column slices and 4 row
            // slices give 12 pages.
            int totalPages = 1;
            int totalColumnPages = 1;
            float columnLeft = this.mRectTotalBound.Left;
            float columnWidth, rowTop, rowHeight;
            int rowIndex;

            foreach (float tmpW in this.mLstColumnWidths)
            {
                columnWidth = (float)tmpW;
                if (columnWidth == 0)
                {
                    continue;
                }
                if (columnLeft > this.mRectTotalBound.Left && columnLeft + columnWidth > this.mRectTotalBound.Right)
                {
                    totalColumnPages++;
                    columnLeft = this.mRectTotalBound.Left;
                }
                columnLeft += columnWidth;
            }

            rowTop = this.mRectTotalBound.Top;
            // With headers repeated on every page, their total height is reserved at the top of
            // each row slice and the title and header rows themselves are not counted again.
            if (this.ContextReport.PrintHeaderRowsEveryPage)
            {
                for (rowIndex = 0; rowIndex < this.mHeaderRowCount; rowIndex++)
                {
                    rowTop += this.mLstairRowHeights[rowIndex];
                }
            }
            float holdTop = rowTop;

            for (int i = 0; i < this.mLstairRowHeights.Count; i++)
            {
                rowHeight = this.mLstairRowHeights[i];
                if (rowHeight == 0)
                {
                    continue;
                }
                Row row = this.ContextReport.Rows[i];
                if (this.ContextReport.PrintHeaderRowsEveryPage)
                {
                    if (row.Band == Band.Title || row.Band == Band.Header)
                    {
                        continue;
                    }
                }
                // A row that would cross the bottom margin opens a new row slice, which begins
                // below the reserved header.
                if (rowTop + rowHeight > this.mRectTotalBound.Bottom)
                {
                    totalPages++;
                    rowTop = holdTop;
                }
                rowTop += rowHeight;
            }

            return totalPages * totalColumnPages;
        }

        // 按照定长进行计算，效率较高
        private int GetTotalPageCountFixRow()
        {
            // Counts pages in fixed-row mode: column slices as in GetTotalPageCount times the
            // rounded-up number of pages for the data rows. Example: 23 data rows at 10 per page
            // give 2 remainder 3, so 3 pages; with 2 column slices that makes 6.
            int totalPages = 1;
            int totalColumnPages = 1;
            float columnLeft = this.mRectTotalBound.Left;
            float columnWidth = 0f;

            foreach (float w in this.mLstColumnWidths)
            {
                columnWidth = (float)w;
                if (columnWidth == 0)
                {
                    continue;
                }
                if (columnLeft > this.mRectTotalBound.Left && columnLeft + columnWidth > this.mRectTotalBound.Right)
                {
                    totalColumnPages++;
                    columnLeft = this.mRectTotalBound.Left;
                }
                columnLeft += columnWidth;
            }
            int remain = 0;
            totalPages = Math.DivRem(this.ContextReport.GetDataRowCount(), this.ContextReport.PrintFixedRowCount, out remain);
            if (remain > 0)
            {
                totalPages++;
            }

            // A report with no data rows still gets one page.
            if (totalPages == 0)
            {
                totalPages = 1;
            }
            return totalPages * totalColumnPages;
        }

        /// <summary>
        /// Draws the report's additional texts into the margin area with the current page number
        /// and the total; it does nothing when there are none or when the page lies before a
        /// printed range.
        /// </summary>
        private void PrintPageAdditionalText(PrintPageEventArgs e)
        {
            if (this.ContextReport.PrintAdditionalText.Count == 0)
            {
                return;
            }

            if ((this.printing && this.prtDoc.PrinterSettings.PrintRange == PrintRange.SomePages && this.mCurrentGroup < this.pageFrom))
            {
                return;
            }

            PublicFuntion.PaintAdditionalText(e.Graphics, this.mRectTotalBound, this.ContextReport.PrintAdditionalText, this.mCurrentGroup, this.TotalPages);
        }

        /// <summary>
        /// Draws the title and header rows for the current column slice when headers repeat or
        /// fixed-row mode is on. rowTop comes in as an offset from the top margin and leaves
        /// increased by the header's height, which Document_PrintPage uses as headerHeight.
        /// </summary>
        private void PrintHoldHeader(PrintPageEventArgs e, ref float rowTop)
        {
            if (!this.ContextReport.PrintHeaderRowsEveryPage && !this.mFixGroupFooter)
            {
                return;
            }
            float paintHeight = 0f;
            float paintWidth = 0f;
            float columnLeft;
            float columnWidth, rowHeight;
            int columnIndex, rowIndex;

            for (rowIndex = 0; rowIndex < this.mHeaderRowCount; rowIndex++)
            {
                rowHeight = this.mLstairRowHeights[rowIndex];
                if (rowHeight == 0)
                {
                    continue;
                }
                columnLeft = this.mRectTotalBound.Left;
                paintWidth = 0f;
                for (columnIndex = this.mCurrentColumn; columnIndex < this.mLstColumnWidths.Count; columnIndex++)
                {
                    columnWidth = this.mLstColumnWidths[columnIndex];
                    if (columnWidth == 0)
                    {
                        continue;
                    }
                    // Same fit rule as the body: the first visible column is always taken, later
                    // ones stop at the right margin.
                    if (paintWidth > 0 && columnLeft + columnWidth > this.mRectTotalBound.Right)
                    {
                        break;
                    }
                    Cell cell = this.ContextReport.GetCell(rowIndex, columnIndex);
                    // Row 0 is passed as the starting row, since the header always begins at the
                    // top of the report.
                    bool firstBand = this.ContextReport.ShouldDrawCell(cell, 0, this.mCurrentColumn, rowIndex, columnIndex);
                    this.AddCell2Tolist(cell, columnLeft, this.mRectTotalBound.Top + rowTop, e.Graphics, rowIndex, columnIndex, firstBand, 2);
                    columnLeft += columnWidth;
                    paintWidth += columnWidth;
                }
                rowTop = rowTop + rowHeight;
                paintHeight += rowHeight;
            }

            // The header clip starts at the top margin and, like the body clip, is one pixel
            // larger around the drawn width and height.
            this.mRectHeaderBound = this.mRectTotalBound;
            this.mRectHeaderBound.X = this.mRectHeaderBound.X - 1;
            this.mRectHeaderBound.Width = paintWidth + 2;
            this.mRectHeaderBound.Height = paintHeight + 1;
            RectangleF r = e.Graphics.ClipBounds;
            e.Graphics.SetClip(this.mRectHeaderBound);
            this.PaintCellHasSpecialDefineContent(e.Graphics);
            e.Graphics.SetClip(r);
        }

        private void PrintHoldSummary(PrintPageEventArgs e, ref float rowTop)
        {
            // Fixed-row mode only: draws the summary rows below rowTop for the current column
            // slice and advances rowTop past them so the footer follows.
            if (!this.mFixGroupFooter)
            {
                return;
            }
            Cell cell;
            float columnLeft;
            float rowHeight;
            // Summary and footer rows are taken to be the last rows of the report; with 30 rows, 2
            // summary and 1 footer, the scan starts at row 27 and skips rows of any other band.
            int startIndex = this.ContextReport.RowCount - this.ContextReport.SummaryRows.Count - this.ContextReport.FooterRows.Count;
            float backupTop = rowTop;
            float paintHeight = 0f;
            float rowWidth = 0f;
            float tmpWidth = 0f;
            bool firstBand = false;

            for (int rowIndex = startIndex; rowIndex < this.ContextReport.RowCount; rowIndex++)
            {
                if (this.ContextReport.Rows[rowIndex].Band != Band.Summary)
                {
                    continue;
                }
                rowHeight = this.mLstairRowHeights[rowIndex];
                if (rowHeight == 0)
                {
                    continue;
                }
                columnLeft = this.mRectTotalBound.Left;
                rowWidth = 0f;
                for (int j = this.mCurrentColumn; j < this.mLstColumnWidths.Count; j++)
                {
                    tmpWidth = this.mLstColumnWidths[j];
                    if (tmpWidth == 0)
                    {
                        continue;
                    }
                    if (rowWidth > 0 && columnLeft + tmpWidth > this.mRectTotalBound.Right)
                    {
                        break;
                    }
                    cell = this.ContextReport.GetCell(rowIndex, j);
                    firstBand = this.ContextReport.ShouldDrawCell(cell, startIndex, this.mCurrentColumn, rowIndex, j);
                    this.AddCell2Tolist(cell, columnLeft, rowTop, e.Graphics, rowIndex, j, firstBand, 3);
                    columnLeft += tmpWidth;
                    rowWidth += tmpWidth;
                }
                rowTop = rowTop + rowHeight;
                paintHeight += rowHeight;
            }

            this.mRectSummaryBound = this.mRectTotalBound;
            this.mRectSummaryBound.Y = backupTop;
            this.mRectSummaryBound.X = this.mRectSummaryBound.X - 1;
            this.mRectSummaryBound.Width = rowWidth + 2;
            this.mRectSummaryBound.Height = paintHeight + 1;
            RectangleF r = e.Graphics.ClipBounds;
            e.Graphics.SetClip(this.mRectSummaryBound);
            this.PaintCellHasSpecialDefineContent(e.Graphics);
            e.Graphics.SetClip(r);
        }

        private void PrintHoldFooter(PrintPageEventArgs e, float rowTop)
        {
            // Fixed-row mode only: draws the footer rows from rowTop down for the current column
            // slice; rowTop is taken by value, so the caller's position does not move.
            if (!this.mFixGroupFooter)
            {
                return;
            }
            Cell cell;
            float columnLeft;
            float rowHeight;
            int startIndex = this.ContextReport.RowCount - this.ContextReport.FooterRows.Count;
            int columnIndex, rowIndex;
            float backupTop = rowTop;
            float paintHeight = 0f;
            float rowWidth = 0f;
            float tmpWidth = 0f;
            bool firstBand = false;

            for (rowIndex = startIndex; rowIndex < this.ContextReport.RowCount; rowIndex++)
            {
                if (this.ContextReport.Rows[rowIndex].Band != Band.Footer)
                {
                    continue;
                }
                rowHeight = this.mLstairRowHeights[rowIndex];
                if (rowHeight == 0)
                {
                    continue;
                }
                columnLeft = this.mRectTotalBound.Left;
                rowWidth = 0f;
                for (columnIndex = this.mCurrentColumn; columnIndex < this.mLstColumnWidths.Count; columnIndex++)
                {
                    tmpWidth = this.mLstColumnWidths[columnIndex];
                    if (tmpWidth == 0)
                    {
                        continue;
                    }
                    if (rowWidth > 0 && columnLeft + tmpWidth > this.mRectTotalBound.Right)
                    {
                        break;
                    }
                    cell = this.ContextReport.GetCell(rowIndex, columnIndex);
                    firstBand = this.ContextReport.ShouldDrawCell(cell, startIndex, this.mCurrentColumn, rowIndex, columnIndex);
                    this.AddCell2Tolist(cell, columnLeft, rowTop, e.Graphics, rowIndex, columnIndex, firstBand, 4);
                    columnLeft += tmpWidth;
                    rowWidth += tmpWidth;
                }
                rowTop = rowTop + rowHeight;
                paintHeight += rowHeight;
            }

            this.mRectFooterBound = this.mRectTotalBound;
            this.mRectFooterBound.Y = backupTop;
            this.mRectFooterBound.X = this.mRectFooterBound.X - 1;
            this.mRectFooterBound.Width = rowWidth + 2;
            this.mRectFooterBound.Height = paintHeight + 1;
            RectangleF r = e.Graphics.ClipBounds;
            e.Graphics.SetClip(this.mRectFooterBound);
            this.PaintCellHasSpecialDefineContent(e.Graphics);
            e.Graphics.SetClip(r);
        }

        private void AddCell2Tolist(Cell cell, float columnLeft, float rowTop, Graphics g, int rowIndex, int columnIndex, bool firstBand, int cellType)
        {
            // Queues one cell for painting. Cells marked not to print are dropped, as is every
            // cell on a page before a printed range. In fixed-row mode, cells whose expression
            // holds a page, code or barcode tag go to the deferred lists with their band mode; all
            // others go to the lists painted after the current band, and either way only when
            // firstBand is true.
            if (!cell.IsPrint)
            {
                return;
            }
            if (this.printing && this.prtDoc.PrinterSettings.PrintRange == PrintRange.SomePages && this.mCurrentGroup < this.pageFrom)
            {
                return;
            }
            // For a merged cell the clip rectangle covers the whole merge area, so the cell is
            // painted from its merge origin.
            RectangleF clipRectangle = this.CalCellClipBound(cell, columnLeft, rowTop, rowIndex, columnIndex);
            if (this.mFixGroupFooter && !string.IsNullOrEmpty(cell.ExpressionValue))
            {
                if (cell.ExpressionValue.Contains("<pager>") ||
                    cell.ExpressionValue.Contains("<PageCol>") ||
                    cell.ExpressionValue.Contains("<PageRow>") ||
                    cell.ExpressionValue.Contains("<page>") ||
                    cell.ExpressionValue.Contains("<qr_code>") ||
                    cell.ExpressionValue.Contains("<bar_code>"))
                {
                    if (firstBand)
                    {
                        this.mLstCellPosition.Add(new Library.Position(rowIndex, columnIndex));
                        this.mLstCellClipBound.Add(clipRectangle);
                        this.mLstCellBandMode.Add(cellType);
                    }
                    return;
                }
            }
            if (firstBand)
            {
                this.mLstCell.Add(cell);
                this.mLstImageClipBound.Add(clipRectangle);
            }
        }

        private void PaintCellHasSpecialDefineContent(Graphics g)
        {
            // Paints the cells queued for the current band under the clip set by the caller, then
            // empties the queue so the next band starts fresh. Cells carrying a page tag get the
            // page number and total filled in for this paint only: the value is saved first and
            // put back after painting.
            Cell cell;
            for (int i = 0; i < this.mLstCell.Count; i++)
            {
                cell = this.mLstCell[i];
                if (!string.IsNullOrEmpty(cell.ExpressionValue))
                {
                    if (cell.ExpressionValue.Contains("<pager>") || cell.ExpressionValue.Contains("<PageCol>"))
                    {
                        object temp = cell.Value;
                        PublicFuntion.ConverTag(cell, this.mCurrentGroup, this.TotalPages);
                        this.ContextReport.PaintCell(cell, g, this.mLstImageClipBound[i]);
                        cell.cellValue = temp;
                        continue;
                    }
                }
                this.ContextReport.PaintCell(cell, g, this.mLstImageClipBound[i]);
            }

            this.mLstCell.Clear();
            this.mLstImageClipBound.Clear();
        }

        private void PaintCurrentPageData(Graphics g, int rowStart, int rowEnd)
        {
            // Paints the deferred tagged cells after all bands are placed, storing the page's
            // first and last body rows on the report first. Each entry's index selects its clip
            // rectangle and band mode; the band's clip is applied for the paint and the caller's
            // clip restored after each cell.
            this.ContextReport.scrollOffsetX = rowStart;
            this.ContextReport.scrollOffsetY = rowEnd;

            Cell cell;
            int index = -1;
            int mode;
            RectangleF r = g.ClipBounds;
            foreach (Library.Position cellPosition in this.mLstCellPosition)
            {
                cell = this.ContextReport.GetCell(cellPosition);
                index++;
                mode = this.mLstCellBandMode[index];
                if (mode == 1)
                {
                    g.SetClip(this.mRectGroupBound);
                }
                if (mode == 2)
                {
                    g.SetClip(this.mRectHeaderBound);
                }
                if (mode == 3)
                {
                    g.SetClip(this.mRectSummaryBound);
                }
                if (mode == 4)
                {
                    g.SetClip(this.mRectFooterBound);
                }
                PublicFuntion.CalRapCell(cell, cellPosition.RowIndex, cellPosition.ColumnIndex);
                this.ContextReport.PaintCell(cell, g, this.mLstCellClipBound[index]);
                g.SetClip(r);
            }
        }

        private RectangleF CalCellClipBound(Cell cell, float columnLeft, float rowTop, int rowIndex, int columnIndex)
        {
            // Returns the rectangle a cell is painted in. For a merged cell it moves the origin
            // back to the merge's top-left corner and spans all merged columns and rows. Example:
            // columns 2–4 of widths 50, 60, 70 and rows 5–6 of heights 20, 30, with the cell at
            // row 6, column 3 placed at (300, 400), give (250, 380, 180, 50).
            float takeAwayWidth = 0f;
            float takeAwayHeight = 0f;
            int i, j;

            if (cell.IsMerge)
            {
                for (i = cell.MergeStartColumnIndex; i < columnIndex; i++)
                {
                    takeAwayWidth += this.mLstColumnWidths[i];
                }
                for (j = cell.MergeStartRowIndex; j < rowIndex; j++)
                {
                    takeAwayHeight += this.mLstairRowHeights[j];
                }
            }

            float width = 0f;
            if (cell.IsMerge)
            {
                for (i = cell.MergeStartColumnIndex; i <= cell.MergeEndColumnIndex; i++)
                {
                    width += this.mLstColumnWidths[i];
                }
            }
            else
            {
                width = this.mLstColumnWidths[cell.ColumnIndex];
            }
            float height = 0f;
            if (cell.IsMerge)
            {
                for (j = cell.MergeStartRowIndex; j <= cell.MergeEndRowIndex; j++)
                {
                    height += this.mLstairRowHeights[j];
                }
            }
            else
            {
                height = this.mLstairRowHeights[cell.RowIndex];
            }

            return new RectangleF(columnLeft - takeAwayWidth, rowTop - takeAwayHeight, width, height);
        }

        private void PrintHoldFooter(PrintPageEventArgs e, ref float rowTop)
        {
            // Filler overload for fixed-row mode: on the page where the data ends, draws only the
            // borders of empty detail rows so the page still shows PrintFixedRowCount rows. With
            // 23 data rows at 10 per page the remainder is 3, so 7 filler rows are drawn, cycling
            // through the detail-row templates; nothing is drawn when the rows divide evenly.
            if (!this.mFixGroupFooter)
            {
                return;
            }
            // Skipped for pages before a printed range, like all other drawing on such pages.
            if (this.printing && this.prtDoc.PrinterSettings.PrintRange == PrintRange.SomePages && this.mCurrentGroup < this.pageFrom)
            {
                return;
            }
            int exceptPage;
            Math.DivRem(this.ContextReport.GetDataRowCount(), this.ContextReport.PrintFixedRowCount, out exceptPage);
            if (exceptPage > 0)
            {
                int printpage = this.ContextReport.PrintFixedRowCount - exceptPage;
                int groupPage = 0;
                // k counts rounds over the detail templates and groupPage counts filler rows
                // drawn; the method returns as soon as printpage rows are down.
                for (int k = 0; k < printpage; k++)
                {
                    for (int i = 0; i < this.ContextReport.DetailRows.Count; i++)
                    {
                        Row row = this.ContextReport.DetailRows[i];
                        if (row.Height == 0)
                        {
                            continue;
                        }
                        float left = this.mRectTotalBound.Left;
                        float width = 0;
                        for (int j = this.mCurrentColumn; j < this.ContextReport.ColumnCount; j++)
                        {
                            width = this.mLstColumnWidths[j];
                            if (width == 0)
                            {
                                continue;
                            }
                            // A column that would cross the right margin after the first is
                            // skipped, and left does not advance for it.
                            if (left > this.mRectTotalBound.Left && left + width > this.mRectTotalBound.Right)
                            {
                                continue;
                            }
                            // Detail rows follow the title and header rows in the report, so the
                            // template's report row index is their count plus i.
                            Cell cell = this.ContextReport.GetCell(this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count + i, j);
                            RectangleF rf = this.CalCellClipBound(cell, left, rowTop, this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count + i, j);
                            this.ContextReport.PaintCellBorder(cell, e.Graphics, rf);
                            left += width;
                        }
                        // rowTop is advanced through the ref parameter, so the summary and footer
                        // drawn afterwards start below the filler.
                        rowTop += row.Height;

                        groupPage++;
                        if (groupPage == printpage)
                        {
                            return;
                        }
                    }
                }
            }
        }

        #region Generated by VS .Net
        /// <summary>
        /// Builds the toolbar, the preview control and the status strip, applies texts from the
        /// form's resources, and wires the toolbar events; the zoom button shares the zoom box's
        /// Leave handler, and the box's selection change runs menuZoom_Click.
        /// </summary>
        private void InitializeComponent()

        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPreviewDlg));
            this.tspTop = new System.Windows.Forms.ToolStrip();
            this.tsSpliter1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPageSetup = new System.Windows.Forms.ToolStripButton();
            this.tsbChangePrinter = new System.Windows.Forms.ToolStripButton();
            this.tsSpliter2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbCreatePage = new System.Windows.Forms.ToolStripDropDownButton();
            this.menu1x1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1x2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2x2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2x3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2x4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpliter3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoom = new System.Windows.Forms.ToolStripButton();
            this.tscbbZoom = new System.Windows.Forms.ToolStripComboBox();
            this.tsSpliter4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddbOrientation = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuPortrait = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLaud = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoColumnWidth = new System.Windows.Forms.ToolStripButton();
            this.tsbTopBottom = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrevPage = new System.Windows.Forms.ToolStripButton();
            this.tslblTotalPage = new System.Windows.Forms.ToolStripLabel();
            this.tstb_Page = new System.Windows.Forms.ToolStripTextBox();
            this.tsSpliter5 = new System.Windows.Forms.ToolStripSeparator();
            this.ppctl = new System.Windows.Forms.PrintPreviewControl();
            this.ssBottom = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspTop.SuspendLayout();
            this.ssBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tspTop
            // 
            resources.ApplyResources(this.tspTop, "tspTop");
            this.tspTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSpliter1,
            this.tsbPrint,
            this.tsbChangePrinter,
            this.tsbPageSetup,
            this.tsSpliter2,
            this.tsddbCreatePage,
            this.tsSpliter3,
            this.tsbZoom,
            this.tscbbZoom,
            this.tsSpliter4,
            this.tsddbOrientation,
            this.tsbAutoColumnWidth,
            this.tsbTopBottom,
            this.btnClose,
            this.tsbtnNextPage,
            this.tsbtnPrevPage,
            this.tslblTotalPage,
            this.tstb_Page});
            this.tspTop.Name = "tspTop";
            // 
            // tsSpliter1
            // 
            this.tsSpliter1.Name = "tsSpliter1";
            resources.ApplyResources(this.tsSpliter1, "tsSpliter1");
            // 
            // tsbtnPrint
            // 
            this.tsbPrint.Image = global::Drarelin.Properties.Resources.Print;
            resources.ApplyResources(this.tsbPrint, "tsbtnPrint");
            this.tsbPrint.Name = "tsbtnPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPageSetup
            // 
            this.tsbPageSetup.Image = global::Drarelin.Properties.Resources.BitmapResource43();
            resources.ApplyResources(this.tsbPageSetup, "tsbPageSetup");
            this.tsbPageSetup.Name = "tsbPageSetup";
            this.tsbPageSetup.Click += new System.EventHandler(this.tsbPageSetup_Click);
            // 
            // tsbChangePrinter
            // 
            this.tsbChangePrinter.Image = global::Drarelin.Properties.Resources.BitmapResource50();
            resources.ApplyResources(this.tsbChangePrinter, "tsbChangePrinter");
            this.tsbChangePrinter.Name = "tsbChangePrinter";
            this.tsbChangePrinter.Click += new System.EventHandler(this.tsbChangePrinter_Click);
            // 
            // tsSpliter2
            // 
            this.tsSpliter2.Name = "tsSpliter2";
            resources.ApplyResources(this.tsSpliter2, "tsSpliter2");
            // 
            // tsddbCreatePage
            // 
            this.tsddbCreatePage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu1x1,
            this.menu1x2,
            this.menu2x2,
            this.menu2x3,
            this.menu2x4});
            this.tsddbCreatePage.Image = global::Drarelin.Properties.Resources.PageLayoutBitmap();
            resources.ApplyResources(this.tsddbCreatePage, "tsddbCreatePage");
            this.tsddbCreatePage.Name = "tsddbCreatePage";
            // 
            // menu1x1
            // 
            this.menu1x1.Image = global::Drarelin.Properties.Resources.PageLayoutBitmap();
            this.menu1x1.Name = "menu1x1";
            resources.ApplyResources(this.menu1x1, "menu1x1");
            this.menu1x1.Tag = "0";
            this.menu1x1.Click += new System.EventHandler(this.tsbPage_Click);
            // 
            // menu1x2
            // 
            this.menu1x2.Image = global::Drarelin.Properties.Resources.BitmapResource39();
            this.menu1x2.Name = "menu1x2";
            resources.ApplyResources(this.menu1x2, "menu1x2");
            this.menu1x2.Tag = "3";
            this.menu1x2.Click += new System.EventHandler(this.tsbPage_Click);
            // 
            // menu2x2
            // 
            this.menu2x2.Image = global::Drarelin.Properties.Resources.BitmapResource40();
            this.menu2x2.Name = "menu2x2";
            resources.ApplyResources(this.menu2x2, "menu2x2");
            this.menu2x2.Tag = "2";
            this.menu2x2.Click += new System.EventHandler(this.tsbPage_Click);
            // 
            // menu2x3
            // 
            this.menu2x3.Image = global::Drarelin.Properties.Resources.BitmapResource41();
            this.menu2x3.Name = "menu2x3";
            resources.ApplyResources(this.menu2x3, "menu2x3");
            this.menu2x3.Tag = "2";
            this.menu2x3.Click += new System.EventHandler(this.tsbPage_Click);
            // 
            // menu2x4
            // 
            this.menu2x4.Image = global::Drarelin.Properties.Resources.BitmapResource42();
            this.menu2x4.Name = "menu2x4";
            resources.ApplyResources(this.menu2x4, "menu2x4");
            this.menu2x4.Tag = "2";
            this.menu2x4.Click += new System.EventHandler(this.tsbPage_Click);
            // 
            // tsSpliter3
            // 
            this.tsSpliter3.Name = "tsSpliter3";
            resources.ApplyResources(this.tsSpliter3, "tsSpliter3");
            // 
            // tsbZoom
            // 
            this.tsbZoom.Image = global::Drarelin.Properties.Resources.Zoom;
            resources.ApplyResources(this.tsbZoom, "tsbZoom");
            this.tsbZoom.Name = "tsbZoom";
            this.tsbZoom.Click += new System.EventHandler(this.tscbbZoom_Leave);
            // 
            // tscbbZoom
            // 
            this.tscbbZoom.Items.AddRange(new object[] {
            resources.GetString("tscbbZoom.Items"),
            resources.GetString("tscbbZoom.Items1"),
            resources.GetString("tscbbZoom.Items2"),
            resources.GetString("tscbbZoom.Items3"),
            resources.GetString("tscbbZoom.Items4"),
            resources.GetString("tscbbZoom.Items5"),
            resources.GetString("tscbbZoom.Items6"),
            resources.GetString("tscbbZoom.Items7"),
            resources.GetString("tscbbZoom.Items8"),
            resources.GetString("tscbbZoom.Items9"),
            resources.GetString("tscbbZoom.Items10")});
            resources.ApplyResources(this.tscbbZoom, "tscbbZoom");
            this.tscbbZoom.Name = "tscbbZoom";
            this.tscbbZoom.SelectedIndexChanged += new System.EventHandler(this.menuZoom_Click);
            // 
            // tsSpliter4
            // 
            this.tsSpliter4.Name = "tsSpliter4";
            resources.ApplyResources(this.tsSpliter4, "tsSpliter4");
            // 
            // tsddbOrientation
            // 
            this.tsddbOrientation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPortrait,
            this.menuLaud});
            this.tsddbOrientation.Image = global::Drarelin.Properties.Resources.BitmapResource51();
            resources.ApplyResources(this.tsddbOrientation, "tsddbOrientation");
            this.tsddbOrientation.Name = "tsddbOrientation";
            this.tsddbOrientation.DropDownOpened += new System.EventHandler(this.tsddbOrientation_DropDownOpened);
            // 
            // menuPortrait
            // 
            this.menuPortrait.Name = "menuPortrait";
            resources.ApplyResources(this.menuPortrait, "menuPortrait");
            this.menuPortrait.Click += new System.EventHandler(this.menuPortrait_Click);
            // 
            // menuLaud
            // 
            this.menuLaud.Name = "menuLaud";
            resources.ApplyResources(this.menuLaud, "menuLaud");
            this.menuLaud.Click += new System.EventHandler(this.menuLaud_Click);
            // 
            // tsbAutoColumnWidth
            // 
            this.tsbAutoColumnWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbAutoColumnWidth, "tsbAutoColumnWidth");
            this.tsbAutoColumnWidth.Name = "tsbAutoColumnWidth";
            this.tsbAutoColumnWidth.Click += new System.EventHandler(this.tsbAutoColumnWidth_Click);
            // 
            // tsbTopBottom
            // 
            this.tsbTopBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbTopBottom, "tsbTopBottom");
            this.tsbTopBottom.Name = "tsbTopBottom";
            this.tsbTopBottom.Click += new System.EventHandler(this.tsbTopBottom_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::Drarelin.Properties.Resources.BitmapResource16();
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // tsbtnNextPage
            // 
            this.tsbtnNextPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnNextPage.Image = global::Drarelin.Properties.Resources.NextPage;
            resources.ApplyResources(this.tsbtnNextPage, "tsbtnNextPage");
            this.tsbtnNextPage.Name = "tsbtnNextPage";
            this.tsbtnNextPage.Click += new System.EventHandler(this.menuNextPrev_Click);
            // 
            // tsbtnPrevPage
            // 
            this.tsbtnPrevPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnPrevPage.Image = global::Drarelin.Properties.Resources.BitmapResource49();
            resources.ApplyResources(this.tsbtnPrevPage, "tsbtnPrevPage");
            this.tsbtnPrevPage.Name = "tsbtnPrevPage";
            this.tsbtnPrevPage.Tag = "false";
            this.tsbtnPrevPage.Click += new System.EventHandler(this.menuNextPrev_Click);
            // 
            // tslblTotalPage
            // 
            this.tslblTotalPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslblTotalPage.Name = "tslblTotalPage";
            resources.ApplyResources(this.tslblTotalPage, "tslblTotalPage");
            // 
            // tstb_Page
            // 
            this.tstb_Page.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tstb_Page.Name = "tstb_Page";
            resources.ApplyResources(this.tstb_Page, "tstb_Page");
            this.tstb_Page.Leave += new System.EventHandler(this.tstb_Page_Leave);
            this.tstb_Page.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstb_Page_KeyDown);
            // 
            // tsSpliter5
            // 
            this.tsSpliter5.Name = "tsSpliter5";
            resources.ApplyResources(this.tsSpliter5, "tsSpliter5");
            // 
            // ppctl
            // 
            resources.ApplyResources(this.ppctl, "ppctl");
            this.ppctl.AutoZoom = false;
            this.ppctl.Name = "ppctl";
            this.ppctl.Zoom = 1;
            // 
            // ssBottom
            // 
            this.ssBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            resources.ApplyResources(this.ssBottom, "ssBottom");
            this.ssBottom.Name = "ssBottom";
            this.ssBottom.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.statusLabel.Name = "blDemoInfo";
            resources.ApplyResources(this.statusLabel, "blDemoInfo");
            // 
            // frmPrintPreviewDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ssBottom);
            this.Controls.Add(this.tspTop);
            this.Controls.Add(this.ppctl);
            this.Name = "frmPrintPreviewDlg";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintPreviewDlg_FormClosing);
            this.Load += new System.EventHandler(this.frmPrintPreviewDlg_Load);
            this.tspTop.ResumeLayout(false);
            this.tspTop.PerformLayout();
            this.ssBottom.ResumeLayout(false);
            this.ssBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for designer components; Dispose disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tspTop;
        private System.Windows.Forms.ToolStripSeparator tsSpliter1;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbChangePrinter;
        private System.Windows.Forms.ToolStripButton tsbPageSetup;
        private System.Windows.Forms.ToolStripSeparator tsSpliter2;
        private System.Windows.Forms.ToolStripDropDownButton tsddbCreatePage;
        private System.Windows.Forms.ToolStripMenuItem menu1x1;
        private System.Windows.Forms.ToolStripMenuItem menu1x2;
        private System.Windows.Forms.ToolStripMenuItem menu2x2;
        private System.Windows.Forms.ToolStripMenuItem menu2x3;
        private System.Windows.Forms.ToolStripMenuItem menu2x4;
        private System.Windows.Forms.ToolStripSeparator tsSpliter3;
        private System.Windows.Forms.ToolStripButton tsbZoom;
        private System.Windows.Forms.ToolStripComboBox tscbbZoom;
        private System.Windows.Forms.ToolStripSeparator tsSpliter4;
        private System.Windows.Forms.ToolStripDropDownButton tsddbOrientation;
        private System.Windows.Forms.ToolStripMenuItem menuPortrait;
        private System.Windows.Forms.ToolStripMenuItem menuLaud;
        private System.Windows.Forms.ToolStripButton tsbAutoColumnWidth;
        private System.Windows.Forms.ToolStripButton tsbTopBottom;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton tsbtnNextPage;
        private System.Windows.Forms.ToolStripButton tsbtnPrevPage;
        private System.Windows.Forms.ToolStripLabel tslblTotalPage;
        private System.Windows.Forms.ToolStripTextBox tstb_Page;
        private System.Windows.Forms.ToolStripSeparator tsSpliter5;
        private System.Windows.Forms.PrintPreviewControl ppctl;
        internal System.Windows.Forms.StatusStrip ssBottom;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
        #endregion
    }
}
