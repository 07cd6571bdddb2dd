/*
 * Runs the designer's cell-formatting and cell-editing commands. Each method opens a modal dialog,
 * seeds it from reportDesign1's current cell or selection, and on OK writes the chosen value back
 * to the selected cells, rows or columns. Bulk grid changes are wrapped in BeginUpdate/EndUpdate.
 * Afterwards isDirty is set and the matching property grid is refreshed so the side panel shows
 * the new values. Exceptions raised while editing are caught and shown in an error message box
 * instead of propagating, and the file also opens the help file and disposes the form's
 * components.
 */
namespace Drarelin.Designer
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using Drarelin.Formula;
    using Drarelin.Library;

    public partial class frmReportDesigner : Form
    {
        /// <summary>
        /// Lets the user choose borders for the whole selection. When the selection is split into
        /// rectangles by GetSeletionRectangleList, the dialog is pre-filled with the current border
        /// only if there is exactly one rectangle. A disjoint selection therefore starts from the
        /// dialog's own defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyCellBorder()
        {
            // With nothing selected, an information notice is shown and the method returns before
            // any dialog is created.
            if (this.reportDesign1.SelectedCells.Count == 0)
            {
                MessageBox.Show(StringPool.StringLookup.GetString(0x41640), StringPool.StringLookup.GetString(0x322), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (frmCellBorderDlg Dlg = new frmCellBorderDlg())
            {
                Collection<Range> rgList = this.reportDesign1.GetSeletionRectangleList();
                if (rgList.Count == 1)
                {
                    // A selection that is one rectangle of exactly one cell switches the editor
                    // into its IsMergeCells mode; a 3x2 block of six cells leaves it unset.
                    if (this.reportDesign1.SelectedCells.Count == 1)
                    {
                        Dlg.cellBorderEditor1.IsMergeCells = true;
                    }
                    Dlg.Border = this.reportDesign1.GetRangeBorderStyle(rgList[0]);
                }
                if (Dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.reportDesign1.BeginUpdate();
                        // None and All are applied cell by cell over SelectedCells. Combination
                        // instead applies the dialog's composed Border once per rectangle, so each
                        // block's outer and inner edges can be set differently. Any other
                        // selection value changes no cell but still recomputes borders and marks
                        // the document dirty.
                        if (Dlg.cellBorderEditor1.BorderStyleSeletion == BorderStyleSeletion.None)
                        {
                            foreach (Cell cell in this.reportDesign1.SelectedCells)
                            {
                                this.reportDesign1.SetCellBorderStyle(cell, CellBorderStyle.None);
                            }
                        }
                        else if (Dlg.cellBorderEditor1.BorderStyleSeletion == BorderStyleSeletion.All)
                        {
                            foreach (Cell cell in this.reportDesign1.SelectedCells)
                            {
                                this.reportDesign1.SetCellBorderStyle(cell, CellBorderStyle.All);
                            }
                        }
                        else if (Dlg.cellBorderEditor1.BorderStyleSeletion == BorderStyleSeletion.Combination)
                        {
                            foreach (Range rg in rgList)
                            {
                                this.reportDesign1.SetCellBorderStyle(rg, Dlg.Border);
                            }
                        }
                        // Borders are recomputed once for the whole batch, after every per-cell or
                        // per-range change and before updates resume.
                        this.reportDesign1.UpdateAllBorders();
                        this.reportDesign1.EndUpdate();
                        this.isDirty = true;
                        this.cellPropertyGrid.Refresh();
                    }
                    catch (Exception exp)
                    {
                        // EndUpdate is repeated here so a failing border call does not leave the
                        // grid with updates suspended; isDirty is not set on this path even if
                        // some cells were already changed.
                        this.reportDesign1.EndUpdate();
                        MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the full colour dialog seeded with the current cell's back colour, or white when
        /// there is no current cell, and on OK assigns the colour to every selected cell. With an
        /// empty selection, pressing OK changes nothing but still marks the document dirty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCellBackColor()
        {
            using (ColorDialog Clr = new ColorDialog())
            {
                Clr.FullOpen = true;
                Clr.Color = this.reportDesign1.CurrentCell == null ? Color.White : this.reportDesign1.CurrentCell.BackColor;
                if (Clr.ShowDialog(this) == DialogResult.OK)
                {
                    this.reportDesign1.BeginUpdate();
                    foreach (Cell cell in this.reportDesign1.SelectedCells)
                    {
                        cell.BackColor = Clr.Color;
                    }
                    this.reportDesign1.EndUpdate();
                    this.isDirty = true;
                    this.cellPropertyGrid.Refresh();
                }
            }
        }

        /// <summary>
        /// Same flow as SetCellBackColor but for ForeColor, again seeding white when no cell is
        /// current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCellForeColor()
        {
            using (ColorDialog Clr = new ColorDialog())
            {
                Clr.FullOpen = true;
                Clr.Color = this.reportDesign1.CurrentCell == null ? Color.White : this.reportDesign1.CurrentCell.ForeColor;
                if (Clr.ShowDialog(this) == DialogResult.OK)
                {
                    this.reportDesign1.BeginUpdate();
                    foreach (Cell cell in this.reportDesign1.SelectedCells)
                    {
                        cell.ForeColor = Clr.Color;
                    }
                    this.reportDesign1.EndUpdate();
                    this.isDirty = true;
                    this.cellPropertyGrid.Refresh();
                }
            }
        }

        /// <summary>
        /// The formula dialog is pre-filled only when every selected cell shares the current cell's
        /// formula. For example, two cells both holding A1+B1 open with that text, while A1 and B1
        /// open the empty constructor. With no current cell, flag stays true and str null, so the
        /// dialog is built with null. On OK the expression is assigned to every selected cell
        /// without BeginUpdate/EndUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditCellFormula()
        {
            bool flag = true;
            string str = null;
            if (this.reportDesign1.CurrentCell != null)
            {
                str = this.reportDesign1.CurrentCell.FormulaExpression;
                foreach (Cell cell in this.reportDesign1.SelectedCells)
                {
                    // The scan stops at the first mismatch; the comparison is ordinal string
                    // equality, so a difference only in case or spacing counts as a different
                    // formula.
                    if (flag && (str != cell.FormulaExpression))
                    {
                        flag = false;
                        break;
                    }
                }
            }
            using (frmFormulaExpression fexp = flag ? new frmFormulaExpression(str) : new frmFormulaExpression())
            {
                // The dialog is given the design control as its report context before it is shown.
                fexp.ContextReport = this.reportDesign1;
                if (fexp.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (Cell cell in this.reportDesign1.SelectedCells)
                    {
                        cell.FormulaExpression = fexp.Expression;
                    }
                    this.isDirty = true;
                    this.cellPropertyGrid.Refresh();
                }
            }
        }

        /// <summary>
        /// Seeds the dialog with the current cell's row height and on OK sets that height on the
        /// owning row of every selected cell. A row holding several selected cells is simply set to
        /// the same value more than once. Without a current cell the method does nothing and shows
        /// no notice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditRowHeight()
        {
            if (this.reportDesign1.CurrentCell != null)
            {
                try
                {
                    using (frmRowHeightDlg dlg = new frmRowHeightDlg())
                    {
                        int rowIndex = this.reportDesign1.CurrentCell.RowIndex;
                        int height = this.reportDesign1.CurrentCell.OwningRow.Height;
                        dlg.RowHeight = height;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            this.reportDesign1.BeginUpdate();
                            foreach (Cell cell in this.reportDesign1.SelectedCells)
                            {
                                cell.OwningRow.Height = dlg.RowHeight;
                            }
                            this.reportDesign1.EndUpdate();
                            this.isDirty = true;
                            // Row height belongs to the row, so the row property grid is refreshed
                            // rather than the cell grid.
                            this.rowPropertyGrid.Refresh();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Mirrors EditRowHeight for columns: the dialog is seeded from the current cell's column
        /// width, and on OK every selected cell's owning column receives the new width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditColumnWidth()
        {
            if (this.reportDesign1.CurrentCell != null)
            {
                try
                {
                    using (frmColumnWidthDlg dlg = new frmColumnWidthDlg())
                    {
                        int columnIndex = this.reportDesign1.CurrentCell.ColumnIndex;
                        int width = this.reportDesign1.CurrentCell.OwningColumn.Width;
                        dlg.ColumnWidth = width;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            this.reportDesign1.BeginUpdate();
                            foreach (Cell cell in this.reportDesign1.SelectedCells)
                            {
                                cell.OwningColumn.Width = dlg.ColumnWidth;
                            }
                            this.reportDesign1.EndUpdate();
                            this.isDirty = true;
                            // The column property grid is the one refreshed, since width is a
                            // column property.
                            this.columnPropertyGrid.Refresh();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Builds the help path by concatenating a looked-up suffix directly onto
        /// Application.StartupPath and opens it with Help.ShowHelp. When the startup path is empty
        /// nothing is shown; any exception, such as a missing file, is reported in an error box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowHelp()
        {
            try
            {
                string url = Application.StartupPath;
                if (!string.IsNullOrEmpty(url))
                {
                    string helpfile = url + StringPool.StringLookup.GetString(0x41652);
                    Help.ShowHelp(this, helpfile);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Edits only the current cell, not the whole selection: the dialog receives the cell and
        /// applies its own changes. This form merely marks the document dirty and refreshes the
        /// cell grid on OK. Unlike EditRowHeight, a missing current cell produces the information
        /// notice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditCellPhoto()
        {
            if (this.reportDesign1.CurrentCell == null)
            {
                MessageBox.Show(StringPool.StringLookup.GetString(0x41640), StringPool.StringLookup.GetString(0x322), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    using (frmCellPhotoDlg dlg = new frmCellPhotoDlg())
                    {
                        dlg.Cell = this.reportDesign1.CurrentCell;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            this.isDirty = true;
                            this.cellPropertyGrid.Refresh();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same pattern as EditCellPhoto: the HTML dialog edits the current cell directly, and this
        /// method only records the change on OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditCellHtml()
        {
            if (this.reportDesign1.CurrentCell == null)
            {
                MessageBox.Show(StringPool.StringLookup.GetString(0x41640), StringPool.StringLookup.GetString(0x322), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    using (frmCellHtmlDlg dlg = new frmCellHtmlDlg())
                    {
                        dlg.Cell = this.reportDesign1.CurrentCell;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            this.isDirty = true;
                            this.cellPropertyGrid.Refresh();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Same pattern again for the text-box dialog; cancelling leaves isDirty untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditCellTextBox()
        {
            if (this.reportDesign1.CurrentCell == null)
            {
                MessageBox.Show(StringPool.StringLookup.GetString(0x41640), StringPool.StringLookup.GetString(0x322), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    using (frmCellTextBoxDlg dlg = new frmCellTextBoxDlg())
                    {
                        dlg.Cell = this.reportDesign1.CurrentCell;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            this.isDirty = true;
                            this.cellPropertyGrid.Refresh();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, StringPool.StringLookup.GetString(0x304), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Managed components are disposed only when called with disposing true, not from a
        /// finalizer; base.Dispose always runs so the form's own handle is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
