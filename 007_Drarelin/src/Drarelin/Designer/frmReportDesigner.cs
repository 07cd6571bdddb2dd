/*
 * A Windows Forms window for editing a ReportBase through the ReportDesigner control
 * reportDesign1. SetContextReport binds the report and points the report property grid at the
 * designer. After that, each mouse-up or key-up on the grid rebuilds the cell, column and row
 * property grids from the current selection and then resyncs the formatting toolbar. Edits made in
 * any property grid, creating a new report, page setup and applying the cell template all redraw
 * the designer and set isDirty. HandleFormClosing checks isDirty and offers to apply the report
 * before the window closes. Menu and toolbar handlers mostly delegate to reportDesign1 or to
 * ApplyReport and the file-opening methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drarelin.Library;

namespace Drarelin.Designer
{
    public partial class frmReportDesigner : Form
    {
        #region 字段

        /// <summary>
        /// Unsaved-changes flag. Every edit path in this class sets it to true, and
        /// HandleFormClosing reads it to decide whether to prompt. RefreshFontToolbar saves and
        /// restores it around its combo box updates.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Starts as an empty string in the constructor rather than null.
        /// </summary>
        private string fileTitle;
        /// <summary>
        /// Starts as an empty string in the constructor rather than null.
        /// </summary>
        private string lastFilePath;

        private IContainer components;
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem newReportMenuItem;
        private ToolStripMenuItem openReportMenuItem;
        private ToolStripSeparator fileSeparatorOne;
        private ToolStripMenuItem saveReportMenuItem;
        private ToolStripMenuItem saveReportAsMenuItem;
        private ToolStripSeparator fileSeparatorTwo;
        private ToolStripMenuItem printMenuItem;
        private ToolStripSeparator fileSeparatorThree;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem editMenu;
        private ToolStripSeparator editSeparatorOne;
        private ToolStripMenuItem undoMenuItem;
        private ToolStripMenuItem redoMenuItem;
        private ToolStripMenuItem findMenuItem;
        private ToolStrip mainToolStrip;
        private ToolStripButton newToolButton;
        private ToolStripButton openToolButton;
        private ToolStripButton saveToolButton;
        private TabControl mainTabControl;
        private TabPage designTabPage;
        private TabPage sheetTabPage;
        private SplitContainer mainSplitContainer;
        private TabPage cellTabPage;
        private PropertyGrid cellPropertyGrid;
        private PropertyGrid columnPropertyGrid;
        private ToolStripButton deleteToolButton;
        private ToolStripSeparator toolSeparatorOne;
        private ToolStripMenuItem formatMenuItem;
        private ToolStripSeparator formatSeparator;
        private ToolStripButton zoomToolButton;
        private ToolStrip formatToolStrip;
        private ToolStripButton boldToolButton;
        private ToolStripButton italicToolButton;
        private ToolStripButton underlineToolButton;
        private ToolStripSeparator formatToolSeparator;
        private ToolStripButton alignLeftToolButton;
        private ToolStripButton alignCenterToolButton;
        private ToolStripButton alignRightToolButton;
        private ToolStripButton wrapToolButton;
        private ToolStripButton colorToolButton;
        private ToolStripComboBox fontFamilyBox;
        private ToolStripComboBox fontSizeBox;
        private ToolStripDropDownButton insertToolButton;
        private ToolStripMenuItem insertMenuItem;
        private ToolStripMenuItem rowMenuItem;
        private ToolStripMenuItem columnMenuItem;
        private ToolStripMenuItem cellMenuItem;
        private ToolStripMenuItem tableMenuItem;
        private ToolStripMenuItem toolsMenuItem;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripSeparator toolsSeparator;
        private ToolStripMenuItem helpMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem contentsMenuItem;
        private ToolStripMenuItem previewMenuItem;
        private ToolStripMenuItem pageSetupMenuItem;
        private ToolStrip printToolStrip;
        private ToolStripButton printToolButton;
        private ToolStripButton previewToolButton;
        private ToolStripSeparator printSeparator;
        private ToolStripButton pageSetupToolButton;
        private ToolStripButton zoomInToolButton;
        private ToolStripButton zoomOutToolButton;
        private ToolStripButton helpToolButton;
        private ToolStripSeparator helpSeparator;
        private ToolStripButton gridToolButton;
        private ToolStripButton rulerToolButton;
        private ToolStripButton snapToolButton;
        private ToolStripButton topAlignToolButton;
        private ToolStripButton middleAlignToolButton;
        private ToolStripButton bottomAlignToolButton;
        private ToolStripSeparator alignSeparatorOne;
        private ToolStripSeparator alignSeparatorTwo;
        private ToolStripMenuItem viewMenuItem;
        private ToolStripMenuItem zoomMenuItem;
        private ToolStripMenuItem gridMenuItem;
        private PropertyGrid reportPropertyGrid;
        private ToolStripTextBox cellValueBox;
        private ToolStripSeparator fontSeparator;
        private ToolStripMenuItem fontMenuItem;
        private ToolStripButton fontToolButton;
        private ToolStripDropDownButton fontStyleDropDown;
        private ToolStripMenuItem languageMenuItem;
        private ToolStripMenuItem englishMenuItem;
        private ToolStripMenuItem chineseMenuItem;
        private ToolStripMenuItem japaneseMenuItem;
        private ToolStripMenuItem dataMenuItem;
        private ToolStripMenuItem extraMenuItem;
        /// <summary>
        /// The designer control that every handler in this class reads from or modifies: its
        /// selection, current cell, rows, columns and template.
        /// </summary>
        public ReportDesigner reportDesign1;
        private ToolStripMenuItem contextFormatMenuItem;
        private ContextMenuStrip cellContextMenu;
        private ToolStripMenuItem contextCutMenuItem;
        private ToolStripMenuItem contextCopyMenuItem;
        private ToolStripMenuItem contextPasteMenuItem;
        private ToolStripSeparator contextSeparatorOne;
        private ToolStripMenuItem contextMergeMenuItem;
        private ToolStripMenuItem contextSplitMenuItem;
        private ToolStripMenuItem contextFormatCellMenuItem;
        private ToolStripMenuItem contextClearMenuItem;
        private ToolStripSeparator contextSeparatorTwo;
        private ToolStripSeparator contextSeparatorThree;
        private ToolStripMenuItem contextInsertMenuItem;
        private ToolStripMenuItem contextDeleteMenuItem;
        private ToolStripMenuItem contextRowMenuItem;
        private ToolStripMenuItem contextColumnMenuItem;
        private ToolStripSeparator contextSeparatorFour;
        private ToolStripMenuItem contextHyperlinkMenuItem;
        private ToolStripMenuItem contextImageMenuItem;
        private ToolStripMenuItem contextEditMenuItem;
        private ToolStripMenuItem contextStyleMenuItem;
        private ToolStripButton refreshToolButton;
        private ToolStripButton exportToolButton;
        private TabPage rowTabPage;
        private PropertyGrid rowPropertyGrid;
        private ToolStripMenuItem scriptMenuItem;
        private StatusStrip statusBar;
        private ToolStripStatusLabel statusLabel;
        private ToolStripMenuItem debugMenuItem;
        private ToolStripMenuItem testMenuItem;
        /// <summary>
        /// Backing field for ContextReport; it is assigned by SetContextReport.
        /// </summary>
        private ReportBase contextReportStore;
        /// <summary>
        /// Backing field for IsApplied.
        /// </summary>
        private bool applied;

        #endregion

        #region 属性
        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ReportBase ContextReport
        {
            // Plain backing-field access. The attributes above hide the property from the property
            // browser and from designer serialization, so it is only set from code.
            get { return contextReportStore; }
            set { contextReportStore = value; }
        }

        /// <summary>
        /// 获取当前属性是否已经应用到表格。
        /// </summary>
        public bool IsApplied
        {
            // The setter is internal, so only code in the same assembly can mark the report as
            // applied.
            get { return applied; }
            internal set { applied = value; }
        }
        #endregion

        #region 构造..初始..
        /// <summary>
        /// InitializeComponent must run before the font list is filled, because it creates
        /// fontFamilyBox.
        /// </summary>
        public frmReportDesigner()
        {
            fileTitle = string.Empty;
            lastFilePath = string.Empty;
            InitializeComponent();

            // BeginUpdate and EndUpdate suspend repainting of the combo box while one item is
            // added for each installed font family.
            fontFamilyBox.BeginUpdate();
            // FontFamily.Families returns the font families installed on the system, and only
            // their names are stored as items.
            foreach (System.Drawing.FontFamily rpt in System.Drawing.FontFamily.Families)
            {
                fontFamilyBox.Items.Add(rpt.Name);
            }
            fontFamilyBox.EndUpdate();
        }
        #endregion

        #region 事件过程
        /// <summary>
        /// With unsaved changes, Yes applies the report and lets the window close, No closes
        /// without applying, and Cancel sets e.Cancel so the window stays open. With no unsaved
        /// changes the window closes without asking.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDirty)
            {
                DialogResult dr = MessageBox.Show(Language.Instance["UserDef_ent8vm1433"], Language.Instance["UserDef_kqczcnwngq"], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    ApplyReport();
                }

                if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 方法过程

        /// <summary>
        /// Binds a report to the designer: it stores the report, initializes reportDesign1 from it
        /// and shows the designer in the report grid. Any exception is shown in a message box and
        /// not rethrown. In that case ContextReport may already hold rpt even though Init failed.
        /// </summary>
        public void SetContextReport(ReportBase rpt)
        {
            try
            {
                this.ContextReport = rpt;
                reportDesign1.Init(rpt);

                this.reportPropertyGrid.SelectedObject = reportDesign1;

                // BrowsableAttributes filters the grid so it lists only properties marked with
                // ReportBrowerableAttribute.
                reportPropertyGrid.BrowsableAttributes = new AttributeCollection(new Attribute[] { new ReportBrowerableAttribute() });
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Language.Instance["Error"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors the designer selection into three property grids. Selected cells go to the cell
        /// grid directly. For columns and rows, every index in the span from the smallest to the
        /// largest selected index is shown, including indices that hold no selected cell. An empty
        /// selection clears the column and row grids.
        /// </summary>
        private void UpdateCellPropertySelection()
        { 
            // Placeholder only; it is replaced by correctly sized arrays below.
            object[] gridObjs = new object[0];
            Cell[] cells = new Cell[reportDesign1.SelectedCells.Count];
            int i = 0;
            foreach(Cell cell in reportDesign1.SelectedCells)
            {
                cells[i] = cell;
                i++;
            }
            
            // With several objects selected, a PropertyGrid shows only the properties they share,
            // and an edit applies to all of them.
            cellPropertyGrid.SelectedObjects = cells ;

            //选定单元格区域
            int minCol = -1, maxCol = -1;
            // The first cell seeds both bounds and later cells widen them. For example, cells in
            // columns 5, 2 and 3 give minCol 2 and maxCol 5.
            i = 0;
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                if (i == 0)
                {
                    minCol = maxCol = cell.ColumnIndex;
                }
                else
                {
                    minCol = Math.Min(cell.ColumnIndex, minCol);
                    maxCol = Math.Max(cell.ColumnIndex, maxCol);
                }
                i++; 
            }
            
            // The -1 sentinel survives only when the loop ran zero times, because a cell's index
            // always replaces it. This assumes column indices are not negative.
            if (minCol == -1 || maxCol == -1)
            {
                columnPropertyGrid.SelectedObjects = null;
            }
            else
            {
                // The span is inclusive. For columns 2 to 5 the array has 5 - 2 + 1 = 4 slots,
                // holding columns 2, 3, 4 and 5.
                gridObjs = new object[maxCol - minCol + 1];
                i = 0;
                for (int z = minCol; z <= maxCol; z++)
                {
                    gridObjs[i] = reportDesign1.Columns[z];
                    i++;
                }
                columnPropertyGrid.SelectedObjects = gridObjs;
            }            

            //选定单元格行
            int minRow = -1, maxRow = -1;
            // The row bounds use the same seeding pattern as the column bounds.
            i = 0;
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                if (i == 0)
                {
                    minRow = maxRow = cell.RowIndex;
                }
                else
                {
                    minRow = Math.Min(cell.RowIndex, minRow);
                    maxRow = Math.Max(cell.RowIndex, maxRow);
                }
                i++;
            }

            if (minRow == -1 || maxRow == -1)
            {
                rowPropertyGrid.SelectedObjects = null;
            }
            else
            {
                // The row span is inclusive as well. Rows 0 to 0 give a one-element array.
                gridObjs = new object[maxRow - minRow+1];
                i = 0;
                for (int z = minRow; z <= maxRow; z++)
                {
                    gridObjs[i] = reportDesign1.Rows[z];
                    i++;
                }
                rowPropertyGrid.SelectedObjects = gridObjs;
            }            
        }

        /// <summary>
        /// 获取单元格字体信息
        /// </summary>
        private void RefreshFontToolbar()
        {
            // With no current cell the toolbar keeps whatever state it had.
            if (reportDesign1.CurrentCell == null)
            {
                return;
            }

            // Each first* flag stays true only while every selected cell matches the current cell
            // on that attribute. So the flags mean "all selected cells agree with the current
            // cell", and they drive whether each toolbar control shows a value.
            bool firstValue = true;
            bool firstFamName = true,
                firstSize = true,
                firstBold = true,
                firstItalic = true,
                firstUnderline = true,
                firstAlignment = true,
                firstLineAlign = true;

            // The current cell's values are the reference that every selected cell is compared
            // against.
            object value = reportDesign1.CurrentCell.Value;
            string name = reportDesign1.CurrentCell.PaintFont.FontFamily.Name;
            float size = reportDesign1.CurrentCell.PaintFont.Size;
            bool bold = reportDesign1.CurrentCell.PaintFont.Bold;
            bool italic = reportDesign1.CurrentCell.PaintFont.Italic;
            bool underline = reportDesign1.CurrentCell.PaintFont.Underline;
            StringAlignment alignment = reportDesign1.CurrentCell.Alignment;
            StringAlignment lineAlignment = reportDesign1.CurrentCell.LineAlignment;

            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                if (firstValue)
                {
                    // object.Equals is used so that null values and boxed value types compare by
                    // value rather than by reference.
                    if (!object.Equals(value, cell.Value))
                    {
                        firstValue = false;
                    }
                }

                if (firstFamName)
                {
                    if (name != cell.PaintFont.FontFamily.Name)
                    {
                        firstFamName = false;
                    }
                }

                if (firstSize)
                {
                    if (size != cell.PaintFont.Size)
                    {
                        firstSize = false;
                    }
                }

                if (firstBold)
                {
                    if (bold != cell.PaintFont.Bold)
                    {
                        firstBold = false;
                    }
                }

                if (firstItalic)
                {
                    if (italic != cell.PaintFont.Italic)
                    {
                        firstItalic = false;
                    }
                }

                if (firstUnderline)
                {
                    if (underline != cell.PaintFont.Underline)
                    {
                        firstUnderline = false;
                    }
                }

                if (firstAlignment)
                {
                    if (alignment != cell.Alignment)
                    {
                        firstAlignment = false;
                    }
                }

                if (firstLineAlign)
                {
                    if (lineAlignment != cell.LineAlignment)
                    {
                        firstLineAlign = false;
                    }
                }
            }

            // The value box shows text only when all selected values match and Helpers.IsNullValue
            // rejects the value. Otherwise it is blank.
            this.cellValueBox.Text = (firstValue && (!Helpers.IsNullValue(value))) ? value.ToString() : string.Empty;


            // isDirty is captured here and restored after the two Text assignments. Whatever those
            // assignments trigger therefore cannot leave the form marked as modified just because
            // the toolbar was refreshed.
            bool isLoaded = isDirty;

            this.fontFamilyBox.Text = firstFamName ? name : string.Empty;
            // A mixed selection blanks the box. The size is formatted with the current culture, so
            // 10.5 may appear as "10,5".
            this.fontSizeBox.Text = firstSize ? size.ToString() : string.Empty;

            isDirty = isLoaded;

            // A button is checked only when all cells agree and the style is on. For example, if
            // the current cell is bold and one selected cell is not, firstBold becomes false and
            // Bold shows unchecked.
            this.boldToolButton.Checked = firstBold && bold;
            this.italicToolButton.Checked = firstItalic && italic;
            this.underlineToolButton.Checked = firstUnderline && underline;

            // Horizontal Alignment maps Near to left, Center to center and Far to right. If the
            // cells disagree, none of the three buttons is checked.
            this.alignLeftToolButton.Checked = (firstAlignment && alignment == StringAlignment.Near);
            this.alignCenterToolButton.Checked = (firstAlignment && alignment == StringAlignment.Center);
            this.alignRightToolButton.Checked = (firstAlignment && alignment == StringAlignment.Far);
            
            // LineAlignment is the vertical axis: Near is top, Center is middle and Far is bottom.
            this.topAlignToolButton.Checked = (firstLineAlign && lineAlignment == StringAlignment.Near);
            this.middleAlignToolButton.Checked = (firstLineAlign && lineAlignment == StringAlignment.Center);
            this.bottomAlignToolButton.Checked = (firstLineAlign && lineAlignment == StringAlignment.Far);
        }

        /// <summary>
        /// 报表属性值改变时
        /// </summary>
        private void HandleReportPropertyChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Each property-grid handler redraws the designer, passing a descriptive text and
            // true, then marks the report as unsaved.
            reportDesign1.RefreshControl("报表属性值改变", true);
            isDirty = true;
        }

        /// <summary>
        /// 单元格属性值改变时
        /// </summary>
        private void HandleCellPropertyChanged(object s, PropertyValueChangedEventArgs e)
        {
            reportDesign1.RefreshControl("单元格属性值改变", true);
            isDirty = true;
        }

        /// <summary>
        /// 行属性值改变时
        /// </summary>
        private void HandleRowPropertyChanged(object s, PropertyValueChangedEventArgs e)
        {
            reportDesign1.RefreshControl("行属性值改变", true);
            isDirty = true;
        }

        /// <summary>
        /// 列属性值改变时
        /// </summary>
        private void HandleColumnPropertyChanged(object s, PropertyValueChangedEventArgs e)
        {
            reportDesign1.RefreshControl("列属性值改变", true);
            isDirty = true;
        }

        /// <summary>
        /// A right-click on a cell that is not selected makes it the current cell, so the context
        /// menu acts on that cell. A right-click inside an existing selection keeps the multi-cell
        /// selection. Outside any cell, GetCellByPoint returns null and nothing changes.
        /// </summary>
        private void HandleGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button ==  MouseButtons.Right)
            {
                Cell cell = this.reportDesign1.GetCellByPoint(new Point(e.X, e.Y));
                if (cell != null && ! cell.Selected)
                {
                    this.reportDesign1.SetCurrentCell(cell);
                }
            }
        }

        private void UpdateStatusText(object sender, MouseEventArgs e)
        {
            // This writes to the first status strip item, so the strip must contain at least one
            // item.
            this.statusBar.Items[0].Text = reportDesign1.DataMember2;
        }

        /// <summary>
        /// The property grids are rebuilt first and the toolbar second. Both read the selection
        /// that is current after the click.
        /// </summary>
        private void HandleGridMouseUp(object sender, MouseEventArgs e)
        {
            UpdateCellPropertySelection();
            RefreshFontToolbar();
        }

        /// <summary>
        /// Keyboard navigation changes the selection, so the same resync runs on key-up.
        /// </summary>
        private void HandleGridKeyUp(object sender, KeyEventArgs e)
        {
            UpdateCellPropertySelection();
            RefreshFontToolbar();
        }

        /// <summary>
        /// The checks run in priority order: image-based draw modes, then HTML, then any formula,
        /// then plain text when no DataField is set. A cell with a DataField, no formula and
        /// another draw mode opens no editor.
        /// </summary>
        private void HandleCellFormatting(object sender, CellEventArgs e)
        {
            if (e.Cell.CellDrawMode == CellDrawMode.Image || 
                e.Cell.CellDrawMode == CellDrawMode.ButtonLeftImageAndText ||
                e.Cell.CellDrawMode == CellDrawMode.ButtonTopImageAndText)
            {
                EditCellPhoto();
            }
            else if (e.Cell.CellDrawMode == CellDrawMode.Html)
            { 
                EditCellHtml();
            }
            else if (!string.IsNullOrEmpty(e.Cell.FormulaExpression))
            {
                EditCellFormula();
            }
            else if (string.IsNullOrEmpty(e.Cell.DataField))
            {
                EditCellTextBox();
            }
        }
        #endregion 

        #region 菜单方法

        /// <summary>
        /// Only OK resets the report. The reset counts as an unsaved change, and all four grids are
        /// refreshed because the objects they display now hold reset values.
        /// </summary>
        private void ConfirmNewReport(object sender, EventArgs e)
        {
            if (MessageBox.Show("新建报表将重置报表所有属性，确定要继续操作？", Language.Instance["UserDef_kqczcnwngq"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                reportDesign1.NewReport();
                isDirty = true;
                reportPropertyGrid.Refresh();
                cellPropertyGrid.Refresh();
                rowPropertyGrid.Refresh();
                columnPropertyGrid.Refresh();
            }
        }

        private void HandleNewReportClick(object sender, EventArgs e)
        {
            // newReportMenuItem is passed as the sender whatever control raised the click.
            ConfirmNewReport(newReportMenuItem, e);
        }

        private void HandleOpenReportClick(object sender, EventArgs e)
        {
            OpenGyrFile();
        }

        private void HandleSaveAsClick(object sender, EventArgs e)
        {
            OpenGscFile();
        }

        private void HandleOpenToolClick(object sender, EventArgs e)
        {
            OpenGyrFile();
        }

        private void HandleSaveMenuClick(object sender, EventArgs e)
        {
            ApplyReport();
        }

        private void HandleSaveToolbarClick(object sender, EventArgs e)
        {
            ApplyReport();
        }

        /// <summary>
        /// With no remembered file name, a save dialog asks for one. The chosen path is stored so
        /// the next save writes directly without asking. Cancelling or choosing an empty name does
        /// nothing, and any exception is shown in an error box.
        /// </summary>
        private void SaveReportToFile(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(reportDesign1.OpenGyrFileName))
                {
                    using (SaveFileDialog dlg = new SaveFileDialog())
                    {
                        dlg.Filter = Language.Instance["UserDef_97wgo97fkk"];
                        if (dlg.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dlg.FileName))
                        {
                            reportDesign1.SaveAs(ExportType.Gyr, dlg.FileName);
                            reportDesign1.OpenGyrFileName = dlg.FileName;
                        }
                    }
                }
                else
                {
                    reportDesign1.SaveAs(ExportType.Gyr, reportDesign1.OpenGyrFileName);
                }
            } 
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void HandleSaveAsMenuClick(object sender, EventArgs e)
        {
            // Both the Save As menu item and the toolbar button hand the dialog to reportDesign1.
            reportDesign1.ShowSaveasGyrFileDlg();
        }

        private void HandleSaveAsToolClick(object sender, EventArgs e)
        {
            reportDesign1.ShowSaveasGyrFileDlg();
        }

        private void HandlePageSetupClick(object sender, EventArgs e)
        {
            // The dialog works directly on reportDesign1. Only an OK result marks the report as
            // unsaved and refreshes the report grid.
            using (frmPageSetupDlg pageSetupDlg = new frmPageSetupDlg(reportDesign1))
            {
                if( pageSetupDlg.ShowDialog() == DialogResult.OK)
                {
                    isDirty = true;
                    reportPropertyGrid.Refresh();
                }
            }
        }

        private void HandlePreviewMenuClick(object sender, EventArgs e)
        {
            // The menu item and the toolbar button open the same preview.
            reportDesign1.ShowPreviewDlg();
        }

        private void HandlePreviewToolClick(object sender, EventArgs e)
        {
            reportDesign1.ShowPreviewDlg();
        }

        private void HandleExitClick(object sender, EventArgs e)
        {
            // Close raises FormClosing, so HandleFormClosing still gets the chance to prompt about
            // unsaved changes.
            this.Close();
        }

        private void HandlePrintMenuClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void HandlePrintToolClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ApplyCellTemplate(object sender, EventArgs e)
        {
            // Copies the designer's CellTemplate settings onto each selected cell. With no
            // selection the loop does nothing, but the report is still redrawn and marked as
            // unsaved.
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // 继承通用属性
                cell.cellValue = reportDesign1.CellTemplate.cellValue;
                cell.FormatValue = reportDesign1.CellTemplate.FormatValue;
                cell.formatString = reportDesign1.CellTemplate.formatString;
                cell.Tag = reportDesign1.CellTemplate.Tag;
                cell.ToolTipText = reportDesign1.CellTemplate.ToolTipText;
                cell.wordWrap = reportDesign1.CellTemplate.wordWrap;
                cell.readOnly = reportDesign1.CellTemplate.readOnly;
                cell.isPrint = reportDesign1.CellTemplate.isPrint;
                cell.EditType = reportDesign1.CellTemplate.EditType;
                cell.backColor = reportDesign1.CellTemplate.backColor;
                cell.foreColor = reportDesign1.CellTemplate.foreColor;

                // 继承字体信息
                if (reportDesign1.CellTemplate.font != null)
                {
                    // The font is duplicated with Helpers.FontCopy. When the template has no font,
                    // each cell keeps its own.
                    cell.font = Helpers.FontCopy(reportDesign1.CellTemplate.font);
                }

                cell.alignment = reportDesign1.CellTemplate.alignment;
                cell.lineAlignment = reportDesign1.CellTemplate.lineAlignment;
                cell.borderStyle = reportDesign1.CellTemplate.borderStyle;
                cell.borderColor = reportDesign1.CellTemplate.borderColor;
                cell.borderWidth = reportDesign1.CellTemplate.borderWidth;
                cell.cellDrawMode = reportDesign1.CellTemplate.cellDrawMode;
                cell.barcodeEncoding = reportDesign1.CellTemplate.barcodeEncoding;
                cell.textFormat = reportDesign1.CellTemplate.textFormat;
                cell.imageFillMode = reportDesign1.CellTemplate.imageFillMode;
                cell.cellImage = reportDesign1.CellTemplate.cellImage;
                cell.dataSourceName = reportDesign1.CellTemplate.dataSourceName;
            }

            // The designer is redrawn once after all cells are updated, not once per cell. The
            // cell grid and toolbar are then refreshed so they show the new values.
            reportDesign1.RefreshControl("添加单元格样式属性", true);
            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }
        #endregion
    }
}
