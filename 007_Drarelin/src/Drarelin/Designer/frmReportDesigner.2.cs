/*
 * Handles the report designer window's toolbar, menu and input-box events by applying each change
 * either to the cells selected in reportDesign1 or to report-wide settings through modal dialogs.
 * Most cell edits follow one shape: BeginUpdate, a loop over SelectedCells or over the selection
 * rectangles, EndUpdate, then isDirty is set and cellPropertyGrid is refreshed, with
 * RefreshFontToolbar added after font and alignment changes. The dialog handlers give the dialog
 * reportDesign1, mark the report dirty only after it returns OK, and show any exception in an
 * error message box. The font family and font size boxes keep captured text in fileTitle and
 * lastFilePath, which the revert paths write back when typed text cannot be used. Several handlers
 * only forward to editing methods of the form.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Drarelin.Library;
using System.Data;
using Drarelin.Print;
using System.Drawing;
using ThoughtWorks.QRCode.Codec;

namespace Drarelin.Designer
{
    /// <summary>
    /// 报表设计器设计窗口
    /// </summary>
    public partial class frmReportDesigner : Form
    {
        #region 报表属性管理事件

        /// <summary>
        /// 处理单元格属性按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyCellTemplateFormat(object sender, EventArgs e)
        {
            // Copies the template's appearance settings onto every selected cell. With an empty
            // selection the loop does nothing, but the modification report, the dirty flag and the
            // refreshes below still run.
            foreach (Cell celladd in reportDesign1.SelectedCells)
            {
                celladd.readOnly = reportDesign1.CellTemplate.readOnly;
                celladd.isPrint = reportDesign1.CellTemplate.isPrint;
                celladd.EditType = reportDesign1.CellTemplate.EditType;
                celladd.backColor = reportDesign1.CellTemplate.backColor;
                celladd.foreColor = reportDesign1.CellTemplate.foreColor;
                // A null template font leaves each cell's current font in place instead of
                // clearing it. A non-null font goes through Helpers.FontCopy rather than being
                // assigned directly.
                if (reportDesign1.CellTemplate.font != null)
                {
                    celladd.font = Helpers.FontCopy(reportDesign1.CellTemplate.font);
                }
                celladd.alignment = reportDesign1.CellTemplate.alignment;
                celladd.lineAlignment = reportDesign1.CellTemplate.lineAlignment;
                celladd.borderStyle = reportDesign1.CellTemplate.borderStyle;
                celladd.borderColor = reportDesign1.CellTemplate.borderColor;
                celladd.AllowWordWrap = reportDesign1.CellTemplate.AllowWordWrap;
                // Drawing mode, barcode encoding, text format and image fill mode count as format
                // here, not data, so ApplyCellTemplateData leaves them unchanged.
                celladd.cellDrawMode = reportDesign1.CellTemplate.cellDrawMode;
                celladd.barcodeEncoding = reportDesign1.CellTemplate.barcodeEncoding;
                celladd.textFormat = reportDesign1.CellTemplate.textFormat;
                celladd.imageFillMode = reportDesign1.CellTemplate.imageFillMode;
            }


            // AfterModified is called once after the loop with a single label, so the whole batch
            // is reported as one modification and not one per cell.
            reportDesign1.AfterModified("复制单元格属性", true);
            isDirty = true;
            // The grid and then the font toolbar are refreshed after the cells change, so both
            // read the copied values. The toolbar matters here because font and alignment were
            // among the copied settings.
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理数据格属性按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyCellTemplateData(object sender, EventArgs e)
        {
            // Copies the content side of the template onto each selected cell: value, formatted
            // value, format string, tag, tooltip, visibility in the data set, null permission and
            // data source name. Appearance members are left as they were, which is the counterpart
            // of ApplyCellTemplateFormat.
            foreach (Cell celladd in reportDesign1.SelectedCells)
            {
                celladd.cellValue = reportDesign1.CellTemplate.cellValue;
                celladd.FormatValue = reportDesign1.CellTemplate.FormatValue;
                celladd.formatString = reportDesign1.CellTemplate.formatString;
                celladd.Tag = reportDesign1.CellTemplate.Tag;
                celladd.ToolTipText = reportDesign1.CellTemplate.ToolTipText;
                celladd.VisibleInDataSet = reportDesign1.CellTemplate.VisibleInDataSet;
                celladd.AllowNull = reportDesign1.CellTemplate.AllowNull;
                celladd.dataSourceName = reportDesign1.CellTemplate.dataSourceName;
            }


            // Makes the same single AfterModified call per batch as the format copy, under its own
            // label, and is followed by the same dirty flag and refreshes.
            reportDesign1.AfterModified("复制数据格属性", true);
            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理报表新建按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConfirmClearReport(object sender, System.EventArgs e)
        {
            // Only the OK button clears the report. Cancel or closing the box leaves both the
            // report and isDirty untouched.
            if (MessageBox.Show("当前报表的设计将会丢失，确认继续新建操作吗?",
                "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.OK)
            {
                // After the clear, all four property grids and the font toolbar are refreshed so
                // that none keeps showing values read before the clear.
                reportDesign1.ClearReport();
                // The emptied report is marked dirty, so it counts as unsaved just like an edited
                // one.
                isDirty = true;
                reportPropertyGrid.Refresh();
                rowPropertyGrid.Refresh();
                columnPropertyGrid.Refresh();
                cellPropertyGrid.Refresh();
                RefreshFontToolbar();
            }
        }

        /// <summary>
        /// 处理行高按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToLaBAction(object sender, System.EventArgs e)
        {
            // Forwards the row height button to EditRowHeight, which does all of the work.
            this.EditRowHeight();
        }

        /// <summary>
        /// 处理列宽按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToR9hAction(object sender, System.EventArgs e)
        {
            // Forwards the column width button to EditColumnWidth.
            this.EditColumnWidth();
        }

        /// <summary>
        /// 处理响应列顺序调整事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AdjustColumnIndex(object sender, System.EventArgs e)
        {
            // With no columns there is nothing to reorder, so the dialog is not opened at all.
            if (reportDesign1.ColumnCount == 0)
            {
                return;
            }

            try
            {
                // The dialog is built with the current ColumnCount. Its OldColumnIndex and
                // NewColumnIndex are read inside the using block, before the dialog is disposed.
                using (frmAdjustColumnIndexDlg dlg = new frmAdjustColumnIndexDlg(reportDesign1.ColumnCount))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The move is applied only on OK. All four grids are refreshed afterwards,
                        // while the font toolbar is not.
                        reportDesign1.AdjustColumnIndex(dlg.OldColumnIndex, dlg.NewColumnIndex);
                        isDirty = true;
                        reportPropertyGrid.Refresh();
                        rowPropertyGrid.Refresh();
                        columnPropertyGrid.Refresh();
                        cellPropertyGrid.Refresh();
                    }
                }
            }
            catch (Exception E)
            {
                // Any exception from building the dialog or from moving the column is shown as an
                // error message instead of escaping the event handler.
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理报表页眉页脚按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditPageHeaderFooter(object sender, System.EventArgs e)
        {
            try
            {
                using (frmPageHeaderFooterDlg dlg = new frmPageHeaderFooterDlg())
                {
                    // The dialog receives the live report through ContextReport, and the header
                    // and footer texts are then read back from its properties on OK.
                    dlg.ContextReport = this.reportDesign1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Removes every existing entry at the six H positions before the new texts
                        // are added, so running the dialog again replaces these entries instead of
                        // piling them up. Entries at any other position stay.
                        bool removed;
                        // Each pass removes the first matching entry and breaks, because RemoveAt
                        // shifts later items down under the for index. The do-while repeats until
                        // a full pass finds nothing. For example, [HTopLeft, X, HBottomRight]
                        // takes three passes: remove index 0, then index 1, then a pass with no
                        // match that ends the loop.
                        do
                        {
                            removed = false;
                            int i = 0;
                            for (; i < this.reportDesign1.PrintAdditionalText.Count; i++)
                            {
                                AdditionalText at = this.reportDesign1.PrintAdditionalText[i];
                                if (at.Position == TextPosition.HTopLeft || at.Position == TextPosition.HTopCenter ||
                                    at.Position == TextPosition.HTopRight || at.Position == TextPosition.HBottomLeft ||
                                    at.Position == TextPosition.HBottomCenter || at.Position == TextPosition.HBottomRight)
                                {
                                    this.reportDesign1.PrintAdditionalText.RemoveAt(i);
                                    removed = true;
                                    break;
                                }
                            }
                        } while (removed);

                        // Only non-empty texts are added back, so a field the user cleared leaves
                        // its position with no entry at all. The entries are appended in the fixed
                        // order top-left, top-center, top-right, bottom-left, bottom-center,
                        // bottom-right.
                        if (string.IsNullOrEmpty(dlg.TopLeftText) == false)
                        {
                            this.reportDesign1.PrintAdditionalText.Add(
                                new AdditionalText(dlg.TopLeftText, TextPosition.HTopLeft));
                        }
                        if (string.IsNullOrEmpty(dlg.TopCenterText) == false)
                        {
                            this.reportDesign1.PrintAdditionalText.Add(
                                new AdditionalText(dlg.TopCenterText, TextPosition.HTopCenter));
                        }
                        if (string.IsNullOrEmpty(dlg.TopRightText) == false)
                        {
                            this.reportDesign1.PrintAdditionalText.Add(
                                new AdditionalText(dlg.TopRightText, TextPosition.HTopRight));
                        }
                        if (string.IsNullOrEmpty(dlg.BottomLeftText) == false)
                        {
                            this.reportDesign1.PrintAdditionalText.Add(
                                new AdditionalText(dlg.BottomLeftText, TextPosition.HBottomLeft));
                        }
                        if (string.IsNullOrEmpty(dlg.BottomCenterText) == false)
                        {
                            this.reportDesign1.PrintAdditionalText.Add(
                                new AdditionalText(dlg.BottomCenterText, TextPosition.HBottomCenter));
                        }
                        if (string.IsNullOrEmpty(dlg.BottomRightText) == false)
                        {
                            this.reportDesign1.PrintAdditionalText.Add(
                                new AdditionalText(dlg.BottomRightText, TextPosition.HBottomRight));
                        }
                        // Set on every OK, even when the texts come back unchanged, since the
                        // entries were removed and re-added either way.
                        isDirty = true;
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理报表分组按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditGroupInfo(object sender, System.EventArgs e)
        {
            try
            {
                using (frmGroupInfo dlg = new frmGroupInfo())
                {
                    // The grouping dialog works on the report through ContextReport. This handler
                    // only marks the report dirty on OK and refreshes no grid.
                    dlg.ContextReport = this.reportDesign1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        isDirty = true;
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理行隐藏按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditVisibleRows(object sender, System.EventArgs e)
        {
            try
            {
                using (frmVisibleRow dlg = new frmVisibleRow())
                {
                    // Same pattern as the grouping dialog, for choosing which rows are hidden.
                    // Only OK sets isDirty.
                    dlg.ContextReport = this.reportDesign1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        isDirty = true;
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理列隐藏按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditVisibleColumns(object sender, System.EventArgs e)
        {
            try
            {
                using (frmVisibleColumn dlg = new frmVisibleColumn())
                {
                    // Same pattern for hidden columns. A cancelled dialog leaves the dirty flag as
                    // it was.
                    dlg.ContextReport = this.reportDesign1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        isDirty = true;
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理数据源链接按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EditDataSourceConfig(object sender, System.EventArgs e)
        {
            try
            {
                using (frmDataSourceConfig dlg = new frmDataSourceConfig())
                {
                    dlg.ContextReport = this.reportDesign1;
                    // Needs both conditions: OK and checkBox1 checked. OK with the box unchecked
                    // leaves isDirty and reportPropertyGrid untouched. Only the report grid is
                    // refreshed here.
                    if (dlg.ShowDialog() == DialogResult.OK && dlg.checkBox1.Checked)
                    {
                        isDirty = true;
                        reportPropertyGrid.Refresh();
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理单元格图片按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToEditCellPhoto(object sender, System.EventArgs e)
        {
            // Forwards the cell picture button to EditCellPhoto.
            this.EditCellPhoto();
        }

        /// <summary>
        /// 处理单元格Html按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToEditCellHtml(object sender, System.EventArgs e)
        {
            // Forwards the cell HTML button to EditCellHtml.
            this.EditCellHtml();
        }

        /// <summary>
        /// 显示程序信息
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowReportAbout(object sender, EventArgs e)
        {
            // The about dialog's result is ignored. There is no try block here, unlike the editing
            // dialogs above.
            using (frmReportAbout2 f = new frmReportAbout2())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// 处理输入框输入数据确认事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyCellValueOnEnter(object sender, KeyEventArgs e)
        {
            // Only Enter commits the box text. Other keys return without touching any cell.
            if (e.KeyCode == Keys.Enter)
            {
                foreach (Cell cell in reportDesign1.SelectedCells)
                {
                    // An empty box sets each selected cell's Value to null instead of to an empty
                    // string.
                    if (string.IsNullOrEmpty(cellValueBox.Text) == true)
                    {
                        cell.Value = null;
                    }
                    else
                    {
                        double num = 0.0;
                        // The text is stored as a double only when it parses and formats back to
                        // exactly the same text. "12" parses to 12 and formats as "12", so the
                        // double 12 is stored. "012" and "1.50" parse to 12 and 1.5 but format as
                        // "12" and "1.5", so the original text is kept as a string with its zeros.
                        // Parsing and formatting both use the current culture.
                        if (double.TryParse(cellValueBox.Text, out num))
                        {
                            if (num.ToString() == cellValueBox.Text)
                            {
                                cell.Value = num;
                            }
                            else
                            {
                                cell.Value = cellValueBox.Text;
                            }
                        }
                        else
                        {
                            cell.Value = cellValueBox.Text;
                        }
                    }
                }
                // Set even when nothing is selected, since it sits outside the loop.
                isDirty = true;
                cellPropertyGrid.Refresh();
                // After the commit, focus moves from the box back to the designer grid.
                reportDesign1.Select();
            }
        }

        /// <summary>
        /// 处理输入框输入数据改变事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyCellValue(object sender, EventArgs e)
        {
            // Uses the same conversion as ApplyCellValueOnEnter, without the key check and without
            // moving focus. When called for every edit, intermediate text such as "1." is stored
            // as a string, because it parses to 1 but formats as "1". Once "1.5" round-trips, it
            // is stored as a double.
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                if (string.IsNullOrEmpty(cellValueBox.Text) == true)
                {
                    cell.Value = null;
                }
                else
                {
                    double num = 0.0;
                    if (double.TryParse(cellValueBox.Text, out num))
                    {
                        if (num.ToString() == cellValueBox.Text)
                        {
                            cell.Value = num;
                        }
                        else
                        {
                            cell.Value = cellValueBox.Text;
                        }
                    }
                    else
                    {
                        cell.Value = cellValueBox.Text;
                    }
                }
            }
            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理字体名称下拉列表内容改变事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CaptureFontFamilyText(object sender, EventArgs e)
        {
            // Records the box text in fileTitle. ApplyFontFamilyOrRevert writes that value back
            // into the box when a name cannot become a FontFamily.
            this.fileTitle = fontFamilyBox.Text;
        }

        /// <summary>
        /// 处理字体名称下拉列表选中项改变事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFontFamily(object sender, EventArgs e)
        {
            try
            {
                // The FontFamily constructor throws ArgumentException for a family name that is
                // not installed, and the catch below reports it. The using block disposes the
                // family after the loop.
                using (FontFamily ff = new FontFamily(this.fontFamilyBox.Text))
                {
                    // fileTitle receives the family's Name as resolved by FontFamily rather than
                    // the raw typed text.
                    this.fileTitle = ff.Name;
                    reportDesign1.BeginUpdate();
                    foreach (Cell cell in reportDesign1.SelectedCells)
                    {
                        // Each cell keeps its own size and style from PaintFont, so only the
                        // family changes and a selection with mixed sizes stays mixed.
                        cell.Font = new Font(ff, cell.PaintFont.Size, cell.PaintFont.Style);
                    }
                    reportDesign1.EndUpdate();
                }
                isDirty = true;
                cellPropertyGrid.Refresh();
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 应用字体名称,名称无效时恢复原值
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFontFamilyOrRevert(object sender, EventArgs e)
        {
            // An empty box returns at once, so blank text neither changes any cell nor is
            // reverted.
            if (string.IsNullOrEmpty(this.fontFamilyBox.Text) == true)
            {
                return;
            }

            try
            {
                // Applies the family the same way as ApplyFontFamily: each selected cell keeps its
                // PaintFont size and style, and fileTitle takes the resolved name.
                using (FontFamily ff = new FontFamily(this.fontFamilyBox.Text))
                {
                    this.fileTitle = ff.Name;
                    reportDesign1.BeginUpdate();
                    foreach (Cell cell in reportDesign1.SelectedCells)
                    {
                        cell.Font = new Font(ff, cell.PaintFont.Size, cell.PaintFont.Style);
                    }
                    reportDesign1.EndUpdate();
                }
                isDirty = true;
                cellPropertyGrid.Refresh();
            }
            catch
            {
                // On any failure, such as an unknown family name, the box silently gets fileTitle
                // back. No message is shown, unlike ApplyFontFamily.
                this.fontFamilyBox.Text = this.fileTitle;
            }
        }

        /// <summary>
        /// 处理字体大小下拉列表内容改变事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CaptureFontSizeText(object sender, EventArgs e)
        {
            // Records the size box text in lastFilePath. ValidateFontSize restores the box from
            // lastFilePath when the text is not a number.
            this.lastFilePath = fontSizeBox.Text;
        }

        /// <summary>
        /// 处理字体大小下拉列表选中项改变事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFontSize(object sender, EventArgs e)
        {
            try
            {
                float size;
                // Text that is not a number is ignored here without a message. Reverting the box
                // is left to ValidateFontSize.
                if (float.TryParse(fontSizeBox.Text, out size) == true)
                {
                    // lastFilePath receives the parsed value reformatted, so "10.0" is stored as
                    // "10".
                    this.lastFilePath = size.ToString();
                    reportDesign1.BeginUpdate();
                    // EndUpdate sits in a finally block, so the BeginUpdate pairing holds even
                    // when a Font constructor throws. System.Drawing.Font rejects a size of zero
                    // or below with ArgumentException, and the outer catch then shows the message
                    // without setting isDirty.
                    try
                    {
                        foreach (Cell cell in reportDesign1.SelectedCells)
                        {
                            // Keeps each cell's family and style from PaintFont, so only the size
                            // changes.
                            cell.Font = new Font(cell.PaintFont.FontFamily, size, cell.PaintFont.Style);
                        }
                    }
                    finally
                    {
                        reportDesign1.EndUpdate();
                    }
                    isDirty = true;
                    cellPropertyGrid.Refresh();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "消息提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 处理字体大小下拉列表关键字输入事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFontSizeOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter goes through ValidateFontSize, so invalid text is reverted before anything
                // is applied. Focus then returns to the designer grid.
                ValidateFontSize(this.fontSizeBox, new EventArgs());
                reportDesign1.Select();
            }
        }

        /// <summary>
        /// 校验字体大小输入的有效性,有效时应用到选中单元格
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateFontSize(object sender, EventArgs e)
        {
            float size;
            // Text that is not a number puts lastFilePath back into the box and applies nothing. A
            // number is passed on to ApplyFontSize, which parses it again.
            if (float.TryParse(fontSizeBox.Text, out size) == false)
            {
                fontSizeBox.Text = this.lastFilePath;
                return;
            }
            ApplyFontSize(this.fontSizeBox, new EventArgs());
        }

        /// <summary>
        /// 处理文字加粗按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleBold(object sender, EventArgs e)
        {
            // Each cell is toggled according to its own PaintFont. In a mixed selection, a bold
            // cell A and a plain cell B become a plain A and a bold B, rather than all cells
            // taking one state.
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                FontStyle fs = cell.PaintFont.Style;
                if (cell.PaintFont.Bold)
                {
                    // Bold is known to be set here, so XOR clears exactly that bit and keeps
                    // italic, underline and strikeout. The else branch sets the bit with OR.
                    fs ^= FontStyle.Bold;
                }
                else
                {
                    fs |= FontStyle.Bold;
                }
                // Building the font from the current PaintFont with the new style keeps each
                // cell's family and size.
                cell.Font = new Font(cell.PaintFont, fs);
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字倾斜按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleItalic(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                FontStyle fs = cell.PaintFont.Style;
                // Italic is toggled per cell in the same way as bold. XOR clears the set bit, and
                // OR adds it when it is missing.
                if (cell.PaintFont.Italic)
                {
                    fs ^= FontStyle.Italic;
                }
                else
                {
                    fs |= FontStyle.Italic;
                }
                cell.Font = new Font(cell.PaintFont, fs);
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字加下划线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleUnderline(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                FontStyle fs = cell.PaintFont.Style;
                // Underline is toggled per cell in the same way, and every other style bit is left
                // as it was.
                if (cell.PaintFont.Underline)
                {
                    fs ^= FontStyle.Underline;
                }
                else
                {
                    fs |= FontStyle.Underline;
                }
                cell.Font = new Font(cell.PaintFont, fs);
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字左对齐按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AlignHorizontalNear(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // Sets only the horizontal Alignment. For left-to-right text, Near is the left
                // edge. Vertical LineAlignment is left untouched.
                cell.Alignment = StringAlignment.Near;
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字水平居中按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AlignHorizontalCenter(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // Center sets horizontal centring only. Each cell's vertical setting is kept.
                cell.Alignment = StringAlignment.Center;
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字右对齐按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AlignHorizontalFar(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // Far is the right edge for left-to-right text, again for horizontal Alignment
                // only.
                cell.Alignment = StringAlignment.Far;
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字垂直靠上按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AlignVerticalNear(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // LineAlignment is the vertical setting. Near puts the text at the top of the
                // cell.
                cell.LineAlignment = StringAlignment.Near;
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字垂直居中按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AlignVerticalCenter(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // Center puts the text in the vertical middle and leaves horizontal alignment
                // alone.
                cell.LineAlignment = StringAlignment.Center;
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理文字垂直靠下按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AlignVerticalFar(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                // Far puts the text at the bottom of the cell.
                cell.LineAlignment = StringAlignment.Far;
            }
            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
            RefreshFontToolbar();
        }

        /// <summary>
        /// 处理清除边线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearCellBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            // Border style None is set cell by cell. UpdateAllBorders then runs once after the
            // loop, still inside the BeginUpdate and EndUpdate pair, rather than once per cell.
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                reportDesign1.SetCellBorderStyle(cell, CellBorderStyle.None);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理左边框线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetLeftBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();

            // Each Range from GetSeletionRectangleList is passed whole to SetCellBorderStyle,
            // unlike ClearCellBorders and SetAllCellBorders, which pass single cells.
            // UpdateAllBorders follows once, before EndUpdate.
            Collection<Drarelin.Library.Range> sellist = reportDesign1.GetSeletionRectangleList();
            foreach (Drarelin.Library.Range sel in sellist)
            {
                reportDesign1.SetCellBorderStyle(sel, CellBorderStyle.Left);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理右边框线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetRightBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();

            // Same per-rectangle pattern as SetLeftBorders, with the Right style.
            Collection<Drarelin.Library.Range> sellist = reportDesign1.GetSeletionRectangleList();
            foreach (Drarelin.Library.Range sel in sellist)
            {
                reportDesign1.SetCellBorderStyle(sel, CellBorderStyle.Right);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理上边框线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetTopBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();

            // Same per-rectangle pattern, with the Top style.
            Collection<Drarelin.Library.Range> sellist = reportDesign1.GetSeletionRectangleList();
            foreach (Drarelin.Library.Range sel in sellist)
            {
                reportDesign1.SetCellBorderStyle(sel, CellBorderStyle.Top);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理下边框线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetBottomBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();

            // Same per-rectangle pattern, with the Bottom style.
            Collection<Drarelin.Library.Range> sellist = reportDesign1.GetSeletionRectangleList();
            foreach (Drarelin.Library.Range sel in sellist)
            {
                reportDesign1.SetCellBorderStyle(sel, CellBorderStyle.Bottom);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理所有边框线按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetAllRangeBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();

            // The All style is given per selection rectangle. SetAllCellBorders passes the same
            // style cell by cell instead.
            Collection<Drarelin.Library.Range> sellist = reportDesign1.GetSeletionRectangleList();
            foreach (Drarelin.Library.Range sel in sellist)
            {
                reportDesign1.SetCellBorderStyle(sel, CellBorderStyle.All);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理描边按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetAllCellBorders(object sender, EventArgs e)
        {
            reportDesign1.BeginUpdate();
            // The All style is given to each selected cell separately, whereas SetAllRangeBorders
            // passes whole rectangles. UpdateAllBorders runs once after the loop.
            foreach (Cell cell in reportDesign1.SelectedCells)
            {
                reportDesign1.SetCellBorderStyle(cell, CellBorderStyle.All);
            }
            reportDesign1.UpdateAllBorders();

            reportDesign1.EndUpdate();

            isDirty = true;
            cellPropertyGrid.Refresh();
        }

        /// <summary>
        /// 处理背景色按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToGwNAction(object sender, EventArgs e)
        {
            // Forwards the background colour button to SetCellBackColor.
            this.SetCellBackColor();
        }

        /// <summary>
        /// 处理字体颜色按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToPhKAction(object sender, EventArgs e)
        {
            // Forwards the font colour button to SetCellForeColor.
            this.SetCellForeColor();
        }

        /// <summary>
        /// 处理边框按钮事件
        /// </summary>
        /// <param name="sender">事件消息发送者</param>
        /// <param name="e">事件参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ForwardToPf8Action(object sender, EventArgs e)
        {
            // Forwards the border button to ApplyCellBorder.
            this.ApplyCellBorder();
        }

        #endregion
    }
}
