/*
 * Lets a user pick border flags for a range of cells on a small preview grid. Each button first
 * sets BorderStyleSeletion and then assigns Border, and the Border setter reads that mode to
 * decide how the flags reach the grid cells in the fixed selection range. EditBorderStyle turns a
 * single edge flag on or off and never lets both diagonal flags be set together. IsMergeCells
 * merges or unmerges the preview range and swaps the combination button for the two diagonal
 * buttons. The mode must be set before Border is assigned, because the setter acts on whatever
 * mode is current.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Drarelin.Library;
using Drarelin.Properties;

namespace Drarelin.Designer
{
    /// <summary>
    /// 单元格边框属性编辑控件
    /// </summary>
    [ToolboxItem(false)]
    public class CellBorderEditor : UserControl
    {
        #region 字段

        private IContainer components = null;
        private Button _btnNoBorderStyle;
        private Button _btnLeftBorderStyle;
        private Button _btnTopBorderStyle;
        private Button _btnRightBorderStyle;
        private Button _btnBottomBorderStyle;
        private Button _btnAllBorderStyle;
        private Label _lblBorder;
        private GroupBox _grpBorderLine;
        private GroupBox _grpPresetLine;
        private Label _lblPreset;
        /// <summary>
        /// Kept internal, unlike the other buttons, so code in the same assembly can reach it;
        /// IsMergeCells hides it while the range is merged.
        /// </summary>
        internal Button combinationButton;
        private Button _btnDiagonalBorderStyle;
        private Button _btnTwoDiagonalBorderStyle;
        /// <summary>
        /// Preview grid that every border edit is drawn on.
        /// </summary>
        internal Report reportGrid;
        /// <summary>
        /// Every border edit and merge targets this range, and the Border setter loops from its
        /// start position to its end position.
        /// </summary>
        private Range _cellSelectionRange;
        /// <summary>
        /// Backing value of Border, holding the combined flags last assigned.
        /// </summary>
        private CellBorderStyle _cellBorderStyle;
        private bool _isMergeCells;

        #endregion 字段

        #region 构造函数和析构函数

        /// <summary>
        /// 初始化CellBorderEditor类的新实例
        /// </summary>
        public CellBorderEditor()
        {
            InitializeComponent();
            // The grid built in InitializeComponent has four rows and four columns, with narrow
            // outer ones around two larger middle ones; this range is the one all edits use.
            _cellSelectionRange = new Range(1, 1, 2, 2);

            //设置默认的边框编辑模式
            BorderStyleSeletion = BorderStyleSeletion.NoSeletion;
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 构造函数和析构函数

        #region 组件设计器生成的代码

        /// <summary>
        /// 初始化控件的布局
        /// </summary>
        private void InitializeComponent()
        {
            Column column1 = new Column();
            Column column2 = new Column();
            Column column3 = new Column();
            Column column4 = new Column();
            this._lblBorder = new Label();
            this._grpBorderLine = new GroupBox();
            this._grpPresetLine = new GroupBox();
            this._lblPreset = new Label();
            this._btnTwoDiagonalBorderStyle = new Button();
            this._btnDiagonalBorderStyle = new Button();
            this._btnBottomBorderStyle = new Button();
            this._btnRightBorderStyle = new Button();
            this._btnTopBorderStyle = new Button();
            this._btnLeftBorderStyle = new Button();
            this._btnNoBorderStyle = new Button();
            this.combinationButton = new Button();
            this._btnAllBorderStyle = new Button();
            this.reportGrid = new Report();
            ((ISupportInitialize)(this.reportGrid)).BeginInit();
            this.SuspendLayout();
            //
            // _lblBorder
            //
            this._lblBorder.AutoSize = true;
            this._lblBorder.ForeColor = Color.RoyalBlue;
            this._lblBorder.Location = new Point(7, 104);
            this._lblBorder.Margin = new Padding(4, 0, 4, 0);
            this._lblBorder.Name = "_lblBorder";
            this._lblBorder.Size = new Size(37, 15);
            this._lblBorder.TabIndex = 0;
            this._lblBorder.Text = "Border";
            //
            // _grpBorderLine
            //
            this._grpBorderLine.Location = new Point(47, 110);
            this._grpBorderLine.Margin = new Padding(4);
            this._grpBorderLine.Name = "_grpBorderLine";
            this._grpBorderLine.Padding = new Padding(4);
            this._grpBorderLine.Size = new Size(237, 2);
            this._grpBorderLine.TabIndex = 0;
            this._grpBorderLine.TabStop = false;
            //
            // _grpPresetLine
            //
            this._grpPresetLine.Location = new Point(47, 20);
            this._grpPresetLine.Margin = new Padding(4);
            this._grpPresetLine.Name = "_grpPresetLine";
            this._grpPresetLine.Padding = new Padding(4);
            this._grpPresetLine.Size = new Size(237, 2);
            this._grpPresetLine.TabIndex = 0;
            this._grpPresetLine.TabStop = false;
            //
            // _lblPreset
            //
            this._lblPreset.AutoSize = true;
            this._lblPreset.ForeColor = Color.RoyalBlue;
            this._lblPreset.Location = new Point(7, 14);
            this._lblPreset.Margin = new Padding(4, 0, 4, 0);
            this._lblPreset.Name = "_lblPreset";
            this._lblPreset.Size = new Size(37, 15);
            this._lblPreset.TabIndex = 0;
            this._lblPreset.Text = "Preset";
            //
            // _btnTwoDiagonalBorderStyle
            //
            this._btnTwoDiagonalBorderStyle.Image = (Image)Resources.BitmapResource14();
            this._btnTwoDiagonalBorderStyle.Location = new Point(220, 252);
            this._btnTwoDiagonalBorderStyle.Margin = new Padding(4);
            this._btnTwoDiagonalBorderStyle.Name = "_btnTwoDiagonalBorderStyle";
            this._btnTwoDiagonalBorderStyle.Size = new Size(43, 36);
            this._btnTwoDiagonalBorderStyle.TabIndex = 9;
            this._btnTwoDiagonalBorderStyle.UseVisualStyleBackColor = true;
            this._btnTwoDiagonalBorderStyle.Visible = false;
            this._btnTwoDiagonalBorderStyle.Click += new EventHandler(this._btnTwoDiagonalBorderStyle_Click);
            //
            // _btnDiagonalBorderStyle
            //
            this._btnDiagonalBorderStyle.Image = (Image)Resources.BitmapResource07();
            this._btnDiagonalBorderStyle.Location = new Point(168, 252);
            this._btnDiagonalBorderStyle.Margin = new Padding(4);
            this._btnDiagonalBorderStyle.Name = "_btnDiagonalBorderStyle";
            this._btnDiagonalBorderStyle.Size = new Size(43, 36);
            this._btnDiagonalBorderStyle.TabIndex = 8;
            this._btnDiagonalBorderStyle.UseVisualStyleBackColor = true;
            this._btnDiagonalBorderStyle.Visible = false;
            this._btnDiagonalBorderStyle.Click += new EventHandler(this._btnDiagonalBorderStyle_Click);
            //
            // _btnBottomBorderStyle
            //
            this._btnBottomBorderStyle.Image = (Image)Resources.BitmapResource06();
            this._btnBottomBorderStyle.Location = new Point(7, 206);
            this._btnBottomBorderStyle.Margin = new Padding(4);
            this._btnBottomBorderStyle.Name = "_btnBottomBorderStyle";
            this._btnBottomBorderStyle.Size = new Size(43, 36);
            this._btnBottomBorderStyle.TabIndex = 5;
            this._btnBottomBorderStyle.UseVisualStyleBackColor = true;
            this._btnBottomBorderStyle.Click += new EventHandler(this._btnBottomBorderStyle_Click);
            //
            // _btnRightBorderStyle
            //
            this._btnRightBorderStyle.Image = (Image)Resources.BitmapResource12();
            this._btnRightBorderStyle.Location = new Point(116, 251);
            this._btnRightBorderStyle.Margin = new Padding(4);
            this._btnRightBorderStyle.Name = "_btnRightBorderStyle";
            this._btnRightBorderStyle.Size = new Size(43, 36);
            this._btnRightBorderStyle.TabIndex = 7;
            this._btnRightBorderStyle.UseVisualStyleBackColor = true;
            this._btnRightBorderStyle.Click += new EventHandler(this._btnRightBorderStyle_Click);
            //
            // _btnTopBorderStyle
            //
            this._btnTopBorderStyle.Image = (Image)Resources.BitmapResource13();
            this._btnTopBorderStyle.Location = new Point(7, 149);
            this._btnTopBorderStyle.Margin = new Padding(4);
            this._btnTopBorderStyle.Name = "_btnTopBorderStyle";
            this._btnTopBorderStyle.Size = new Size(43, 36);
            this._btnTopBorderStyle.TabIndex = 4;
            this._btnTopBorderStyle.UseVisualStyleBackColor = true;
            this._btnTopBorderStyle.Click += new EventHandler(this._btnTopBorderStyle_Click);
            //
            // _btnLeftBorderStyle
            //
            this._btnLeftBorderStyle.Image = (Image)Resources.BitmapResource09();
            this._btnLeftBorderStyle.Location = new Point(64, 251);
            this._btnLeftBorderStyle.Margin = new Padding(4);
            this._btnLeftBorderStyle.Name = "_btnLeftBorderStyle";
            this._btnLeftBorderStyle.Size = new Size(43, 36);
            this._btnLeftBorderStyle.TabIndex = 6;
            this._btnLeftBorderStyle.UseVisualStyleBackColor = true;
            this._btnLeftBorderStyle.Click += new EventHandler(this._btnLeftBorderStyle_Click);
            //
            // _btnNoBorderStyle
            //
            this._btnNoBorderStyle.Image = (Image)Resources.BitmapResource10();
            this._btnNoBorderStyle.Location = new Point(47, 45);
            this._btnNoBorderStyle.Margin = new Padding(4);
            this._btnNoBorderStyle.Name = "_btnNoBorderStyle";
            this._btnNoBorderStyle.Size = new Size(43, 36);
            this._btnNoBorderStyle.TabIndex = 1;
            this._btnNoBorderStyle.UseVisualStyleBackColor = true;
            this._btnNoBorderStyle.Click += new EventHandler(this._btnNoBorderStyle_Click);
            //
            // combinationButton
            //
            this.combinationButton.Image = (Image)Resources.BitmapResource11();
            this.combinationButton.Location = new Point(236, 45);
            this.combinationButton.Margin = new Padding(4);
            this.combinationButton.Name = "combinationButton";
            this.combinationButton.Size = new Size(43, 36);
            this.combinationButton.TabIndex = 3;
            this.combinationButton.UseVisualStyleBackColor = true;
            this.combinationButton.Click += new EventHandler(this._btnOutBorderStyle_Click);
            //
            // _btnAllBorderStyle
            //
            this._btnAllBorderStyle.Image = (Image)Resources.BitmapResource05();
            this._btnAllBorderStyle.Location = new Point(141, 45);
            this._btnAllBorderStyle.Margin = new Padding(4);
            this._btnAllBorderStyle.Name = "_btnAllBorderStyle";
            this._btnAllBorderStyle.Size = new Size(43, 36);
            this._btnAllBorderStyle.TabIndex = 2;
            this._btnAllBorderStyle.UseVisualStyleBackColor = true;
            this._btnAllBorderStyle.Click += new EventHandler(this._btnAllBorderStyle_Click);
            //
            // reportGrid
            //
            this.reportGrid.AllowOrder = false;
            this.reportGrid.AllowUserToResizeColumns = false;
            this.reportGrid.AllowUserToResizeRows = false;
            this.reportGrid.BackColor = Color.White;
            column1.ColumnName = "Column1";
            column1.Width = 20;
            column2.ColumnName = "Column2";
            column2.Width = 90;
            column3.ColumnName = "Column3";
            column3.Width = 90;
            column4.ColumnName = "Column4";
            column4.Width = 12;
            this.reportGrid.Columns.AddRange(new Column[] { column1, column2, column3, column4 });
            this.reportGrid.CurrentCellBackColor = Color.White;
            this.reportGrid.Font = new Font("FontName", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.reportGrid.ForeColor = SystemColors.ControlText;
            this.reportGrid.HeaderRows.AddRange(new Row[] { CreateHeaderRow(20), CreateHeaderRow(35), CreateHeaderRow(35), CreateHeaderRow(12) });
            this.reportGrid.HighlightDisplayMouserOver = false;
            this.reportGrid.IsExpandBackground = false;
            this.reportGrid.Location = new Point(57, 135);
            this.reportGrid.Margin = new Padding(4);
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.PrintMargins = new Margins(50, 50, 50, 50);
            this.reportGrid.RightToLeft = RightToLeft.No;
            this.reportGrid.SelectionBackColor = Color.White;
            this.reportGrid.ShowFixedLine = false;
            this.reportGrid.ShowSeriesHeader = false;
            this.reportGrid.Size = new Size(224, 110);
            this.reportGrid.TabIndex = 0;
            this.reportGrid.Text = "reportGrid";
            //
            // CellBorderEditor
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this._btnTwoDiagonalBorderStyle);
            this.Controls.Add(this._btnDiagonalBorderStyle);
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this._grpPresetLine);
            this.Controls.Add(this._lblPreset);
            this.Controls.Add(this._grpBorderLine);
            this.Controls.Add(this._lblBorder);
            this.Controls.Add(this._btnBottomBorderStyle);
            this.Controls.Add(this._btnRightBorderStyle);
            this.Controls.Add(this._btnTopBorderStyle);
            this.Controls.Add(this._btnLeftBorderStyle);
            this.Controls.Add(this._btnNoBorderStyle);
            this.Controls.Add(this.combinationButton);
            this.Controls.Add(this._btnAllBorderStyle);
            this.Margin = new Padding(4);
            this.Name = "CellBorderEditor";
            this.Size = new Size(292, 300);
            ((ISupportInitialize)(this.reportGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 创建一个包含四个无边框单元格的表头行
        /// </summary>
        private static Row CreateHeaderRow(int height)
        {
            Row row = new Row();
            Cell[] cells = new Cell[4];
            for (int index = 0; index < cells.Length; index++)
            {
                cells[index] = new Cell();
                // Each preview cell starts with no border, so only edits made through Border show
                // lines.
                cells[index].BorderStyle = CellBorderStyle.None;
            }
            row.Cells.AddRange(cells);
            // The callers pass 20, 35, 35 and 12, so the two middle rows are taller than the outer
            // two.
            row.Height = height;
            return row;
        }

        #endregion 组件设计器生成的代码

        #region 属性

        /// <summary>
        /// 获取或设置当前单元格边框的样式
        /// </summary>
        public CellBorderStyle Border
        {
            get
            {
                return _cellBorderStyle;
            }

            set
            {
                // The value is stored before the mode check, so the getter returns it in every
                // mode, even when the None branch leaves it unused.
                _cellBorderStyle = value;

                //禁止使用
                if (BorderStyleSeletion == BorderStyleSeletion.None)
                {
                    for (int row = _cellSelectionRange.StartPosition.RowIndex; row <= _cellSelectionRange.EndPosition.RowIndex; row++)
                    {
                        for (int column = _cellSelectionRange.StartPosition.ColumnIndex; column <= _cellSelectionRange.EndPosition.ColumnIndex; column++)
                        {
                            // In None mode the stored value is ignored and every cell in the range
                            // loses all its borders.
                            reportGrid[row, column].BorderStyle = CellBorderStyle.None;
                        }
                    }
                }
                else if (BorderStyleSeletion == BorderStyleSeletion.All)//所有边框
                {
                    for (int row = _cellSelectionRange.StartPosition.RowIndex; row <= _cellSelectionRange.EndPosition.RowIndex; row++)
                    {
                        for (int column = _cellSelectionRange.StartPosition.ColumnIndex; column <= _cellSelectionRange.EndPosition.ColumnIndex; column++)
                        {
                            // The flags are ORed in rather than assigned, so flags a cell already
                            // has, such as a diagonal, are kept.
                            reportGrid[row, column].BorderStyle |= CellBorderStyle.All;
                        }
                    }

                }
                else
                {
                    // Any other mode, including the constructor's NoSeletion, gives the whole
                    // range to the grid with the full stored value.
                    reportGrid.SetCellBorderStyle(_cellSelectionRange, _cellBorderStyle);
                }

                // Redraws the current cell's border once the range has been updated.
                reportGrid.DisplayBorderCurrentCell();
            }
        }

        /// <summary>
        /// 获取或设置当前选择要编辑的单元格区域是否是合并的单元格
        /// </summary>
        public bool IsMergeCells
        {
            get
            {
                return _isMergeCells;
            }

            set
            {
                // Only a change of value does anything, so setting the same value twice never
                // merges or unmerges a second time.
                if (_isMergeCells != value)
                {
                    _isMergeCells = value;
                    if (_isMergeCells)
                    {
                        // Diagonal borders are offered only on a merged range, so their buttons
                        // are shown here and the combination button is hidden.
                        this.reportGrid.MergeCells(_cellSelectionRange);
                        this.combinationButton.Visible = false;
                        this._btnDiagonalBorderStyle.Visible = true;
                        this._btnTwoDiagonalBorderStyle.Visible = true;
                    }
                    else
                    {
                        // Unmerging goes through the cell at row 1, column 1 of the grid.
                        this.reportGrid.CancelMergeCells(reportGrid[1, 1]);
                        this.combinationButton.Visible = true;
                        this._btnDiagonalBorderStyle.Visible = false;
                        this._btnTwoDiagonalBorderStyle.Visible = false;

                    }
                }
            }
        }

        /// <summary>
        /// 设置对边框属性的编辑方式
        /// </summary>
        public BorderStyleSeletion BorderStyleSeletion { get; set; }

        #endregion 属性

        #region 方法

        #region 事件

        /// <summary>
        /// 设置无边框
        /// </summary>
        private void _btnNoBorderStyle_Click(object sender, EventArgs e)
        {
            BorderStyleSeletion = BorderStyleSeletion.None;//无边框
            // In None mode the setter clears the cells without looking at this value.
            Border = CellBorderStyle.None;
        }

        /// <summary>
        /// 设置所有边框
        /// </summary>
        private void _btnAllBorderStyle_Click(object sender, EventArgs e)
        {
            BorderStyleSeletion = BorderStyleSeletion.All;//所有边框
            // Reads the current flags, adds All, then the All branch of the setter ORs All into
            // each cell.
            Border |= CellBorderStyle.All;
        }

        /// <summary>
        /// 设置外边框
        /// </summary>
        private void _btnOutBorderStyle_Click(object sender, EventArgs e)
        {
            BorderStyleSeletion = BorderStyleSeletion.Combination;//组合设置
            // The value matches the All button, but Combination mode sends it through
            // SetCellBorderStyle for the whole range.
            Border |= CellBorderStyle.All;
        }

        /// <summary>
        /// 设置左边框
        /// </summary>
        private void _btnLeftBorderStyle_Click(object sender, EventArgs e)
        {
            EditBorderStyle(CellBorderStyle.Left);
        }

        /// <summary>
        /// 设置右边框
        /// </summary>
        private void _btnRightBorderStyle_Click(object sender, EventArgs e)
        {
            EditBorderStyle(CellBorderStyle.Right);
        }

        /// <summary>
        /// 设置上边框
        /// </summary>
        private void _btnTopBorderStyle_Click(object sender, EventArgs e)
        {
            EditBorderStyle(CellBorderStyle.Top);
        }

        /// <summary>
        /// 设置下边框
        /// </summary>
        private void _btnBottomBorderStyle_Click(object sender, EventArgs e)
        {
            EditBorderStyle(CellBorderStyle.Bottom);
        }

        /// <summary>
        /// 设置斜下边框，也就是“\”类型的边框
        /// </summary>
        private void _btnDiagonalBorderStyle_Click(object sender, EventArgs e)
        {
            EditBorderStyle(CellBorderStyle.Diagonal);
        }

        /// <summary>
        /// 设置斜上边框，也就是“/”类型的边框
        /// </summary>
        private void _btnTwoDiagonalBorderStyle_Click(object sender, EventArgs e)
        {
            EditBorderStyle(CellBorderStyle.TwoDiagonal);
        }

        /// <summary>
        /// 编辑边框样式
        /// </summary>
        private void EditBorderStyle(CellBorderStyle borderStyle)
        {
            // Combination mode makes every assignment below go through SetCellBorderStyle.
            BorderStyleSeletion = BorderStyleSeletion.Combination;//设置编辑模式为组合设置

            // A flag that is already set is cleared instead, so clicking the same button twice
            // restores the previous state; for example Left|Top with Left clicked becomes Top.
            if (Border.HasFlag(borderStyle))
            {
                Border = PublicFuntion.ClearBorderFlags(Border, borderStyle);
            }
            else
            {
                // Conflicts are removed from a copy first so Border is assigned only once, for a
                // single redraw.
                CellBorderStyle border = Border;//判断是否会冲突，存在就要去掉
                // Diagonal and TwoDiagonal are kept mutually exclusive: adding Diagonal while
                // TwoDiagonal is set removes TwoDiagonal and leaves Diagonal.
                if (borderStyle.HasFlag(CellBorderStyle.Diagonal) && border.HasFlag(CellBorderStyle.TwoDiagonal))
                {
                    border = PublicFuntion.ClearBorderFlags(border, CellBorderStyle.TwoDiagonal);
                }

                // The same rule going the other way: adding TwoDiagonal drops Diagonal.
                if (borderStyle.HasFlag(CellBorderStyle.TwoDiagonal) && border.HasFlag(CellBorderStyle.Diagonal))
                {
                    border = PublicFuntion.ClearBorderFlags(border, CellBorderStyle.Diagonal);
                }

                Border = border | borderStyle;
            }


        }
        #endregion 事件

        #endregion 方法
    }
}
