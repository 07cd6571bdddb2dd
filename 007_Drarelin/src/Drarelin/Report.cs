/*
 * Draws each cell of the report control in three passes: background, content and border. The host
 * base class calls the three overrides. Each pass first raises an event, and a handler that sets
 * Cancel stops the pass; the content and border events are raised only on screen, not when
 * printing. PrintEnabled switches every pass to print rules, which drop hover, selection, filter
 * and sort decoration and turn DarkGray lines black. Content painting dispatches on the cell's
 * draw mode and passes plain text to PaintCellText. Group-tree columns go to PaintGroupTreeCell,
 * which also records icon and check-box rectangles in lists kept on the owning report.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Drarelin.Library;
using Drarelin.Library.Drawing;
using Drarelin.Library.Html;
using Drarelin.Properties;

namespace Drarelin
{
    /// <summary>
    /// Puts the control in the designer toolbox with a bitmap read from an embedded resource, and
    /// attaches a custom control designer.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Report), "Drarelin.Report.bmp")]
    [Designer(typeof(Drarelin.Designer.ReportControlDesigner))]
    public class Report :ReportBase
    {


        /// <summary>
        /// Handlers get the cell, the Graphics and the bounds, and can set Cancel to skip the
        /// built-in background fill.
        /// </summary>
        [Category("Report"), Description("在单元格绘制背景时发生。")]
        public event EventHandler<CellPaintingEventArgs> CellPaintBackground;
        internal void OnCellPaintBackground(CellPaintingEventArgs e)
        {

            // The handler is copied to a local so that the null check and the call use the same
            // delegate, even if a handler is removed in between.
            var eh = this.CellPaintBackground;
            if (eh != null) eh(this, e);
        }
        [Category("Report"), Description("在单元格绘制内容时发生。")]
        public event EventHandler<CellPaintingEventArgs> CellPaintContent;
        internal void OnCellPaintContent(CellPaintingEventArgs e)
        {

            var eh = this.CellPaintContent;
            if (eh != null) eh(this, e);
        }

        [Category("Report"), Description("在单元格绘制边框时发生。")]
        public event EventHandler<CellPaintingEventArgs> CellPaintBorder;
        internal void OnCellPaintBorder(CellPaintingEventArgs e)
        {

            var eh = this.CellPaintBorder;
            if (eh != null) eh(this, e);
        }


        public Report() { }

        /// <summary>
        /// Picks one background colour for the cell and fills the bounds with it. The event is
        /// raised in both screen and print mode, so a handler can cancel the fill when printing
        /// too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PaintCellBackground(Cell cell, Graphics g, RectangleF cellBounds)
        {

            CellPaintingEventArgs e = new CellPaintingEventArgs(cell, g, cellBounds);

            OnCellPaintBackground(e);

            if (e.Cancel)
            {
                return;
            }

            Color backColor;
            // When printing, only the cell's own BackColor is used, and only if PrintCellBackColor
            // is set; otherwise nothing is filled.
            if (PrintEnabled)
            {
                if (PrintCellBackColor)
                {

                    backColor = cell.BackColor;

                }
                else
                {
                    return;
                }
            }
            else
            {
                // A positive selection alpha makes this branch ignore the current-cell and
                // selection colours entirely. Hover colour applies only to unselected cells, then
                // the cell's colour if IsPaintCellBackground is set, else the control's colour.
                if (base.SeletionBackColorAlpha > 0)
                {
                    if (base.HighlightDisplayMouserOver && cell.MouseIsOver && !cell.Selected)
                    {
                        backColor = this.MouserOverBackColor;
                    }
                    else if (IsPaintCellBackground)
                    {
                        backColor = cell.BackColor;
                    }
                    else
                    {
                        backColor = this.BackColor;
                    }
                }
                else if (base.HighlightDisplaySeletion && cell == this.CurrentCell)
                {
                    // With alpha 0 the priority is: current cell, then any selected cell, then
                    // hover, then the cell's own colour, then the control's colour. So a selected
                    // cell under the mouse keeps its selection colour.
                    backColor = base.CurrentCellBackColor;
                }
                else if (base.HighlightDisplaySeletion && cell.Selected)
                {

                    backColor = base.SelectionBackColor;

                }
                else if (base.HighlightDisplayMouserOver && cell.MouseIsOver)
                {

                    backColor = this.MouserOverBackColor;

                }
                else if (IsPaintCellBackground)
                {
                    backColor = cell.BackColor;
                }
                else
                {
                    backColor = this.BackColor;
                }

            }

            // A cell whose chosen colour equals the control's BackColor is not filled at all.
            if (backColor != this.BackColor)
            {

                Renderer.FillRectangle(g, cellBounds, backColor);

            }


        }


        /// <summary>
        /// Draws the cell's value according to its CellDrawMode, then adds the on-screen filter and
        /// sort glyphs to header cells. The content event fires only on screen, so a handler cannot
        /// cancel content drawn for print.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PaintCellContent(Cell cell, Graphics g, RectangleF cellBounds)
        {

            if (!PrintEnabled)
            {
                CellPaintingEventArgs e = new CellPaintingEventArgs(cell, g, cellBounds);
                OnCellPaintContent(e);
                if (e.Cancel)
                {
                    return;
                }
            }

            // Selected cells switch to SelectionForeColor only when selection is shown as an
            // opaque swap (alpha 0) and not when printing; otherwise the cell's ForeColor is kept.
            Color foreColor = (!PrintEnabled && cell.Selected && base.HighlightDisplaySeletion && base.SeletionBackColorAlpha == 0) ? SelectionForeColor : cell.ForeColor;

            // In a detail row of a HideSameItem column, the text colour comes from the first row
            // of the cell's merge run, so the whole run uses one colour.
            if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
            {
                foreColor = this.GetCell(cell.GetMergeStartPosition().RowIndex, cell.ColumnIndex).ForeColor;
            }

            Font drawFont = cell.PaintFont;

            // Group-tree drawing replaces every draw mode below. It needs at least one grouping, a
            // tree-capable GroupStyle, the configured tree column, and a group-header or detail
            // row.
            if (this.GroupInfos.Count > 0)
            {
                if (this.GroupStyle == GroupStyle.No || this.GroupStyle == GroupStyle.TreeImage)
                {

                    if (cell.ColumnIndex == this.GroupTreeStyleColumnIndex)
                    {

                        if ((cell.OwningRow != null && cell.OwningRow.Band == Band.GroupHeader) || cell.OwningRow.Band == Band.Detail)
                        {
                            PaintGroupTreeCell(cell, g, cellBounds, foreColor, drawFont);
                            return;
                        }
                    }
                }
            }

            switch (cell.CellDrawMode)
            {
                case CellDrawMode.CheckBox:

                    #region CheckBox

                    CheckState checkBoxState = CheckState.Unchecked;
                    // Each check-box mode derives its state the same way: CheckedTrueOrFalse gives
                    // Checked, and a value whose text equals a fixed string resource gives
                    // Indeterminate, which overrides Checked.
                    if (cell.Value.CheckedTrueOrFalse())
                    {
                        checkBoxState = CheckState.Checked;
                    }
                    if (!cell.IsNullValue && cell.Value.ToString() == Resources.FLyAzGuKsi)
                    {
                        checkBoxState = CheckState.Indeterminate;
                    }

                    Color tick = SkinColorTable.CheckTick;
                    Color checkBorder = SkinColorTable.CheckBorder;
                    // The tick and border follow the selection colour under the same
                    // opaque-selection rule as the text colour.
                    if (!PrintEnabled && cell.Selected && base.HighlightDisplaySeletion && base.SeletionBackColorAlpha == 0)
                    {
                        tick = SelectionForeColor;
                        checkBorder = SelectionForeColor;
                    }

                    string txt = cell.Tag == null ? string.Empty : cell.Tag.ToString();
                    // The fourth argument is 1 for the cell under the mouse and 0 otherwise. This
                    // is the only difference between the two calls.
                    if (cell == this.MouseOverCell)
                    {
                        Renderer.DrawReportCheckBox(g, cellBounds, checkBoxState, 1, tick, checkBorder, txt, cell.Alignment);
                    }
                    else
                    {
                        Renderer.DrawReportCheckBox(g, cellBounds, checkBoxState, 0, tick, checkBorder, txt, cell.Alignment);
                    }
                    Renderer.DrawReportCheckBoxTxt(g, cellBounds, txt, drawFont, foreColor, cell.Alignment);

                    #endregion

                    break;
                case CellDrawMode.CheckBox2:

                    #region CheckBox

                    CheckState checkBoxState2 = CheckState.Unchecked;
                    if (cell.Value.CheckedTrueOrFalse())
                    {
                        checkBoxState2 = CheckState.Checked;
                    }
                    if (!cell.IsNullValue && cell.Value.ToString() == Resources.FLyAzGuKsi)
                    {
                        checkBoxState2 = CheckState.Indeterminate;
                    }

                    // CheckBox2 is never drawn with a hover state. On screen, an unchecked box
                    // gets a red tick unless the opaque selection colour is in effect for this
                    // cell.
                    Color tick2 = (!PrintEnabled && cell.Selected && base.HighlightDisplaySeletion && base.SeletionBackColorAlpha == 0) ? SelectionForeColor : SkinColorTable.CheckTick;
                    if (checkBoxState2 == CheckState.Unchecked && !PrintEnabled)
                    {
                        if (!cell.Selected || !base.HighlightDisplaySeletion || (base.HighlightDisplaySeletion && base.SeletionBackColorAlpha>0))
                        {
                            tick2 = Color.Red;
                        }
                    }
                    string txt2 = cell.Tag == null ? string.Empty : cell.Tag.ToString();

                    Renderer.DrawReportCheckBox2(g, cellBounds, checkBoxState2, 0, tick2, txt2, cell.Alignment);
                    Renderer.DrawReportCheckBoxTxt(g, cellBounds, txt2, drawFont, foreColor, cell.Alignment);

                    #endregion
                    break;
                case CellDrawMode.CheckBox3:

                    #region CheckBox

                    CheckState checkBoxState3 = CheckState.Unchecked;
                    if (cell.Value.CheckedTrueOrFalse())
                    {
                        checkBoxState3 = CheckState.Checked;
                    }
                    if (!cell.IsNullValue && cell.Value.ToString() == Resources.FLyAzGuKsi)
                    {
                        checkBoxState3 = CheckState.Indeterminate;
                    }


                    string txt3 = cell.Tag == null ? string.Empty : cell.Tag.ToString();

                    // CheckBox3 draws its mark in the text colour, so it follows selection and
                    // HideSameItem colouring.
                    Renderer.DrawReportCheckBox3(g, cellBounds, checkBoxState3, 0, foreColor, txt3, cell.Alignment);
                    Renderer.DrawReportCheckBoxTxt(g, cellBounds, txt3, drawFont, foreColor, cell.Alignment);

                    #endregion
                    break;
                case CellDrawMode.CheckBoxRibbon:

                    #region Background


                    // The ribbon gradient is painted under the check box on screen, and in print
                    // only when cell back colours are printed. The check box itself always uses
                    // the skin colours.
                    if (!PrintEnabled || (PrintEnabled && PrintCellBackColor))
                    {
                        Renderer.DrawRibbonNormalBaseExpand(
                            g,
                            cellBounds,
                            cell.RibbonColorTopBegin,
                            cell.RibbonColorTopEnd,
                            cell.RibbonColorBottomBegin,
                            cell.RibbonColorBottomEnd,
                            cell.RibbonBackGroundScale);
                    }

                    #endregion

                    #region CheckBox

                    CheckState checkBoxState4 = CheckState.Unchecked;
                    if (cell.Value.CheckedTrueOrFalse())
                    {
                        checkBoxState4 = CheckState.Checked;
                    }
                    if (!cell.IsNullValue && cell.Value.ToString() == Resources.FLyAzGuKsi)
                    {
                        checkBoxState4 = CheckState.Indeterminate;
                    }

                    string txt4 = cell.Tag == null ? string.Empty : cell.Tag.ToString();
                    if (cell == this.MouseOverCell)
                    {
                        Renderer.DrawReportCheckBox(g, cellBounds, checkBoxState4, 1, SkinColorTable.CheckTick, SkinColorTable.CheckBorder, txt4, cell.Alignment);
                    }
                    else
                    {
                        Renderer.DrawReportCheckBox(g, cellBounds, checkBoxState4, 0, SkinColorTable.CheckTick, SkinColorTable.CheckBorder, txt4, cell.Alignment);
                    }
                    Renderer.DrawReportCheckBoxTxt(g, cellBounds, txt4, drawFont, foreColor, cell.Alignment);
                    #endregion
                    break;
                case CellDrawMode.Button:

                    #region Button
                    // The button face is inset 2 pixels on every side. For example, a 100×30 cell
                    // gives a 96×26 face.
                    RectangleF drawRect = cellBounds;
                    drawRect.X += 2;
                    drawRect.Y += 2;
                    drawRect.Width -= 4;
                    drawRect.Height -= 4;

                    // A pressed look (the cell holding the left mouse button) takes precedence
                    // over hover; otherwise the normal face uses the cell's ribbon gradient
                    // colours.
                    if (cell == this.MouseLeftDownCell)
                    {

                        Renderer.DrawRibbonButtonPressed(g, drawRect);
                    }
                    else if (cell == this.MouseOverCell)
                    {
                        Renderer.DrawRibbonButtonHot(g, drawRect);
                    }
                    else
                    {
                        Renderer.DrawRibbonButtonNormal(
                            g,
                            drawRect,
                            cell.RibbonColorTopBegin,
                            cell.RibbonColorTopEnd,
                            cell.RibbonColorBottomBegin,
                            cell.RibbonColorBottomEnd,
                            cell.RibbonBackGroundScale);
                    }

                    // Button text is centred without a colour argument, so foreColor is not
                    // applied here.
                    if (!string.IsNullOrEmpty(cell.FormatValue))
                    {
                        Renderer.DrawString_Center(g, drawRect, cell.FormatValue, drawFont);
                    }

                    #endregion
                    break;
                case CellDrawMode.ProgressBar:

                    #region ProgressBar

                    // A null value draws no bar. A value whose text does not parse as a float also
                    // draws nothing.
                    if (cell.IsNullValue)
                    {
                        break;
                    }


                    RectangleF pr;

                    // Cells taller than 30 get a 30-high bar centred vertically. For example, a
                    // 50-high cell at Y=0 gets a bar at Y=10; shorter cells use their full height.
                    float pp_height = 30;
                    if (cellBounds.Height > pp_height)
                    {
                        pr = new RectangleF(cellBounds.X, cellBounds.Y + (cellBounds.Height - pp_height) / 2, cellBounds.Width, pp_height);

                    }
                    else
                    {
                        pr = cellBounds;
                    }


                    float progressValue = 0f;
                    if (!float.TryParse(cell.Value.ToString(), out progressValue))
                    {
                        break;
                    }
                    // The value is a fraction: values above 1 are clamped to 1, and values of 0 or
                    // less draw neither bar nor text. For example, 0.4 on a 200-wide cell fills 80
                    // pixels.
                    if (progressValue > 1)
                    {
                        progressValue = 1;
                    }
                    if (progressValue > 0)
                    {

                        Renderer.DrawProgressBarLight(g, new RectangleF(pr.X, pr.Y, pr.Width * progressValue, pr.Height));

                        Renderer.DrawProgressText(g, pr, progressValue, cell.FormatString);
                    }



                    #endregion
                    break;
                case CellDrawMode.Account:

                    #region Account

                    // Account cells are drawn by the renderer with the control-wide AccountPrefix
                    // and the formatted value.
                    Renderer.DrawAccount(g, cellBounds, AccountPrefix, cell.FormatValue, drawFont, foreColor);

                    #endregion
                    break;
                case CellDrawMode.Link:

                    #region Link

                    // Link text takes the cell's horizontal and vertical alignment. The
                    // StringFormat is disposed right after the draw.
                    using (var sf = new StringFormat())
                    {
                        sf.Alignment = cell.Alignment;
                        sf.LineAlignment = cell.LineAlignment;
                        Renderer.DrawLink(g, cellBounds, drawFont, cell.FormatValue, foreColor, sf);
                    }


                    #endregion
                    break;
                case CellDrawMode.Ribbon:

                    #region Background
                    // Ribbon cells paint their gradient here as content, under the same print rule
                    // as CheckBoxRibbon.
                    if (!PrintEnabled || (PrintEnabled && PrintCellBackColor))
                    {
                        Renderer.DrawRibbonNormalBaseExpand(g,
                            cellBounds,
                            cell.RibbonColorTopBegin,
                            cell.RibbonColorTopEnd,
                            cell.RibbonColorBottomBegin,
                            cell.RibbonColorBottomEnd,
                            cell.RibbonBackGroundScale);
                    }
                    // The text colour is reset to the cell's own ForeColor, dropping the selection
                    // and HideSameItem colours chosen above.
                    foreColor = cell.ForeColor;
                    #endregion

                    PaintCellText(cell, g, cellBounds, foreColor, drawFont);
                    break;

                case CellDrawMode.Image:

                    #region Image

                    // Only a value that already is an Image is drawn; any other value leaves the
                    // cell empty.
                    Image img = cell.Value as Image;
                    if (img == null)
                    {
                        break;
                    }

                    Renderer.ImageFillRect(g, cellBounds, img, (int)cell.ImageFillMode);
                    #endregion

                    break;

                case CellDrawMode.QRCode:
                    #region QRCode
                    if (cell.IsNullValue)
                    {
                        break;
                    }


                    // The code is sized to the shorter side of the cell. Cells of 4 pixels or less
                    // on that side are skipped. For example, a 120×40 cell gives a 40-pixel code.
                    int a_qrCodeCellSize = (int)Math.Min(cellBounds.Width, cellBounds.Height);
                    if (a_qrCodeCellSize <= 4) break;

                    int blankLineCount = 2;
                    // A new image is built from the value's text on every paint and is disposed
                    // right after it is drawn.
                    Image qrImag = QRCodeHandler.CreateQRCode(
                        cell.Value.ToString(),
                        ThoughtWorks.QRCode.Codec.QRCodeEncoder.ENCODE_MODE.BYTE,
                        ThoughtWorks.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION.M,
                        0,
                        1,
                        a_qrCodeCellSize,
                        blankLineCount);
                    if (qrImag == null)
                    {
                        break;
                    }

                    Renderer.ImageFillRect(g, cellBounds, qrImag, (int)cell.ImageFillMode);

                    qrImag.Dispose();

                    #endregion
                    break;
                case CellDrawMode.Barcode:

                    #region Barcode

                    // Barcode drawing is handed off whole to the barcode renderer with the current
                    // text colour.
                    BarcodeDrawing.BarcodeRenderer.DrawBarcode(cell, g, cellBounds, foreColor);

                    #endregion

                    break;
                // Both image-and-text button modes share the button face logic. The mode number is
                // passed on so the renderer can choose left or top placement of the image.
                case CellDrawMode.ButtonLeftImageAndText:
                case CellDrawMode.ButtonTopImageAndText:
                    #region ButtonImageAndText
                    drawRect = cellBounds;
                    drawRect.X += 2;
                    drawRect.Y += 2;
                    drawRect.Width -= 4;
                    drawRect.Height -= 4;

                    if (cell == this.MouseLeftDownCell)
                    {

                        Renderer.DrawRibbonButtonPressed(g, drawRect);
                    }
                    else if (cell == this.MouseOverCell)
                    {
                        Renderer.DrawRibbonButtonHot(g, drawRect);
                    }
                    else
                    {
                        Renderer.DrawRibbonButtonNormal(
                            g,
                            drawRect,
                            cell.RibbonColorTopBegin,
                            cell.RibbonColorTopEnd,
                            cell.RibbonColorBottomBegin,
                            cell.RibbonColorBottomEnd,
                            cell.RibbonBackGroundScale);
                    }

                    // The image comes from the cell's Value and the caption from its Tag; a value
                    // that is not an Image gives null.
                    Image li_a = cell.Value as Image;
                    string ls_b = cell.Tag == null ? string.Empty : cell.Tag.ToString();
                    Renderer.DrawString_CellButtonImageAndText(g, drawRect, li_a, (int)cell.CellDrawMode, drawFont, ls_b);

                    #endregion
                    break;
                case CellDrawMode.Html:
                    #region Html

                    // Nothing is drawn when the value is null or the cell has no HTML container.
                    if (cell.IsNullValue || cell.GetHtmlContainer() == null)
                    {
                        break;
                    }

                    // The current clip is saved so the finally block can restore it whatever the
                    // HTML painting does. Exceptions from layout or painting are discarded.
                    var ts_a = g.ClipBounds;

                    try
                    {
                        var rect_a = cellBounds;
                        g.SetClip(rect_a);

                        // The container is given the cell bounds and measured before painting, so
                        // box sizes reflect this cell.
                        cell.GetHtmlContainer().SetBounds(cellBounds);
                        cell.GetHtmlContainer().MeasureBounds(g);
                        float a = 0;

                        CssBox imgbox = null;
                        SizeF imgSize = SizeF.Empty;
                        // Only the first img box found is used to compute the vertical offset.
                        foreach (var box in cell.GetHtmlContainer().Boxes)
                        {
                            if (box.HtmlTag != null && box.HtmlTag.TagName == "img")
                            {
                                imgSize = box.Size;
                                imgbox = box;
                                break;
                            }
                        }
                        if (imgbox != null)
                        {
                            // When the cell is taller than the image, the image box is stretched
                            // to the cell height. The offset follows LineAlignment: for a 40-high
                            // cell and a 16-high image, Center gives 12, Far gives 24, and Near
                            // leaves 0.
                            if (cellBounds.Height > imgSize.Height)
                            {
                                imgbox.Size = new SizeF(imgbox.Size.Width, cellBounds.Height);

                                switch (cell.LineAlignment)
                                {
                                    case StringAlignment.Center:
                                        a = (cellBounds.Height - imgSize.Height) / 2;
                                        break;
                                    case StringAlignment.Far:
                                        a = cellBounds.Height - imgSize.Height;
                                        break;
                                }
                            }
                        }
                        cell.GetHtmlContainer().Paint(g, cellBounds, a);

                    }
                    catch
                    {
                    }
                    finally
                    {
                        g.SetClip(ts_a);
                    }

                    #endregion
                    break;
                default:
                    PaintCellText(cell, g, cellBounds, foreColor, drawFont);
                    break;
            }

            // Filter and sort glyphs are screen-only and are drawn on top of whatever the draw
            // mode painted.
            if (!PrintEnabled)
            {
                #region FilterImage
                if (IsFilterAllowed() && cell.OwningRow.Band == Band.Header)
                {
                    // A column in the filter history always shows the filter icon. Otherwise the
                    // icon appears only while the mouse is over the filter hit area of a cell
                    // wider than 21.
                    int a_index = this.FilterColumnHistory.IndexOf(cell.OwningColumn);

                    if (a_index >= 0 || (cell == this.MouseOverCell && this.HitTestType == HitTestType.Filter && cellBounds.Width > 21))
                    {
                        //如果已过滤列、是鼠标移入的筛选列、单元格足够宽，就显示筛选符号 
                        RectangleF a_r = new RectangleF(cellBounds.Left + 5, cellBounds.Top, 16, cellBounds.Height);
                        // The icon is placed in a 16-wide strip that starts 5 pixels from the
                        // cell's left edge.
                        Renderer.ImageFillRect(g, a_r, Resources.Filter, 1);
                    }
                }
                #endregion

                #region 绘制排序箭头图像
                // Only the report's sorted cell gets an arrow, and only for an actual ascending or
                // descending order.
                if (cell == this.SortedCell)
                {
                    if (this.SortOrder == SortOrder.Ascending || this.SortOrder == SortOrder.Descending)
                    {
                        if (cellBounds.Width > 21)
                        {
                            // The arrow sits in a 16-wide strip ending 5 pixels from the right
                            // edge, which is why cells must be wider than 21.
                            var r = new RectangleF(cellBounds.Right - 16 - 5, cellBounds.Top, 16, cellBounds.Height);

                            // Descending draws a downward arrow with size argument 5; ascending
                            // draws an upward one with 6.
                            if (this.SortOrder == SortOrder.Descending)
                            {
                                Renderer.DrawArrow(
                                    g,
                                    r,
                                    ArrowDirection.Down,
                                    true, 5, Color.Gray);

                            }
                            else
                            {
                                Renderer.DrawArrow(
                                    g,
                                    r,
                                    ArrowDirection.Up,
                                    true, 6, Color.Gray);
                            }

                        }
                    }
                }

                #endregion
            }
        }


        /// <summary>
        /// Draws plain text for the Ribbon and default modes. It first draws any diagonal header
        /// lines, then either splits the text across the diagonal regions or draws it with the
        /// cell's TextFormat options.
        /// </summary>
        void PaintCellText(Cell cell, Graphics g, RectangleF cellBounds, Color foreColor, Font drawFont)
        {
            #region CrossLine
            // Diagonal checks come first, so a cell with both flags gets only the single diagonal.
            // When printing, a DarkGray line colour becomes black.
            if (cell.BorderStyle.HasFlag( CellBorderStyle.Diagonal))
            {
                var color = (PrintEnabled && cell.BorderColor==Color.DarkGray) ? Color.Black : cell.BorderColor;

                Renderer.DrawLine(g,
                color,
                cellBounds.Left,
                cellBounds.Top,
                cellBounds.Right,
                cellBounds.Bottom,
                cell.BorderWidth);
            }
            else if (cell.BorderStyle.HasFlag( CellBorderStyle.TwoDiagonal))
            {
                var color = (PrintEnabled && cell.BorderColor == Color.DarkGray) ? Color.Black : cell.BorderColor;

                // Both lines end at the bottom-right corner. One starts a third of the way along
                // the top edge, the other a third of the way down the left edge.
                var p11 = new PointF(cellBounds.Left + cellBounds.Width / 3, cellBounds.Top);
                var p22 = new PointF(cellBounds.Left, cellBounds.Top + cellBounds.Height / 3);
                var p33 = new PointF(cellBounds.Right, cellBounds.Bottom);

                Renderer.DrawLine(g,
                    color,
                    p11,
                    p33,
                    cell.BorderWidth);
                Renderer.DrawLine(g,
                    color,
                    p22,
                    p33,
                    cell.BorderWidth);
            }
            #endregion

            // Empty formatted text draws nothing, but the diagonal lines above are still drawn.
            if (!string.IsNullOrEmpty(cell.FormatValue))
            {
                using (var sf = new StringFormat())
                {

                    if (cell.BorderStyle.HasFlag( CellBorderStyle.Diagonal) || cell.BorderStyle.HasFlag( CellBorderStyle.TwoDiagonal))
                    {
                        // Diagonal header text is split on the literal "<br/>" marker. For
                        // example, "Year<br/>Item" gives "Year" for the upper region and "Item"
                        // for the lower one.
                        string[] strArray = cell.FormatValue.Split(new string[] { "<br/>" }, StringSplitOptions.None);
                        if (cell.BorderStyle.HasFlag( CellBorderStyle.Diagonal))
                        {
                            string topRowTxt;
                            string bottomRowtTxt;
                            // With no marker, the whole text goes to the upper region and the
                            // lower one is blank.
                            if (strArray.Length > 1)
                            {
                                topRowTxt = strArray[0];
                                bottomRowtTxt = strArray[1];
                            }
                            else
                            {
                                topRowTxt = cell.FormatValue;
                                bottomRowtTxt = string.Empty;
                            }

                            sf.Alignment = StringAlignment.Center;
                            sf.LineAlignment = StringAlignment.Far;
                            // Upper text is centred in the top-right quarter and pushed to its
                            // bottom edge.
                            var topRowRect = new RectangleF(
                               cellBounds.Left + cellBounds.Width / 2,
                               cellBounds.Top,
                               cellBounds.Width / 2,
                               cellBounds.Height / 2);
                            Renderer.DrawString(g, topRowRect, topRowTxt, drawFont, foreColor, sf);

                            sf.LineAlignment = StringAlignment.Near;
                            // Lower text is centred in the bottom-left quarter and pushed to its
                            // top edge.
                            var bottomRowRect = new RectangleF(
                               cellBounds.Left,
                               cellBounds.Top + cellBounds.Height / 2,
                                cellBounds.Width / 2,
                               cellBounds.Height / 2);
                            Renderer.DrawString(g, bottomRowRect, bottomRowtTxt, drawFont, foreColor, sf);
                        }
                        else if (cell.BorderStyle.HasFlag( CellBorderStyle.TwoDiagonal))
                        {
                            string _topRowTxt;
                            string _centerRowTxt;
                            string _bottomRowTxt;

                            // The text is split only when there are at least three parts; with
                            // fewer, the whole text goes into the top slot and the others stay
                            // empty.
                            if (strArray.Length > 2)
                            {
                                _topRowTxt = strArray[0];
                                _centerRowTxt = strArray[1];
                                _bottomRowTxt = strArray[2];
                            }
                            else
                            {
                                _topRowTxt = cell.FormatValue;
                                _centerRowTxt = string.Empty;
                                _bottomRowTxt = string.Empty;
                            }

                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Near;
                            // The first part sits in the top third of the right half, offset 10
                            // pixels past the centre.
                            var topRowRect = new RectangleF(
                              cellBounds.Left + cellBounds.Width / 2 + 10,
                              cellBounds.Top,
                              cellBounds.Width / 2 - 10,
                              cellBounds.Height / 3);
                            Renderer.DrawString(g, topRowRect, _topRowTxt, drawFont, foreColor, sf);

                            sf.LineAlignment = StringAlignment.Center;
                            sf.Alignment = StringAlignment.Far;
                            // The second part is right-aligned in the top-left region, a third of
                            // the width and a third of the height.
                            var centerRowRect = new RectangleF(
                               cellBounds.Left,
                               cellBounds.Top,
                               cellBounds.Width / 3,
                               cellBounds.Height / 3);
                            Renderer.DrawString(g, centerRowRect, _centerRowTxt, drawFont, foreColor, sf);

                            sf.LineAlignment = StringAlignment.Near;
                            sf.Alignment = StringAlignment.Far;
                            // The third part is right-aligned in the bottom third, in the left
                            // half less 10 pixels.
                            var bottomRowRect = new RectangleF(
                               cellBounds.Left,
                               cellBounds.Top + cellBounds.Height * 2 / 3,
                                 cellBounds.Width / 2 - 10,
                               cellBounds.Height / 3);
                            Renderer.DrawString(g, bottomRowRect, _bottomRowTxt, drawFont, foreColor, sf);
                        }
                    }
                    else
                    {

                        if (cell.TextFormat == TextFormat.DirectionVerticalInputSpace)
                        {
                            // When the renderer reports that it drew the vertical spaced text, the
                            // method returns; otherwise it falls through to ordinary drawing.
                            if (Renderer.DrawString_DirectionVerticalInputSpace(g, cellBounds, cell.FormatValue, cell.PaintFont, foreColor, cell.Alignment))
                            {
                                return;
                            }
                        }
 
                        sf.Alignment = cell.Alignment;
                        sf.LineAlignment = cell.LineAlignment;
                        // SingleLine and SingleLineEllipsis disable wrapping. The two ellipsis
                        // formats trim at word boundaries, and DirectionVertical adds vertical
                        // layout to whatever flags are already set.
                        if (cell.TextFormat == TextFormat.SingleLine || cell.TextFormat == TextFormat.SingleLineEllipsis)
                        {
                            sf.FormatFlags = StringFormatFlags.NoWrap;

                        }
                        if (cell.TextFormat == TextFormat.SingleLineEllipsis || cell.TextFormat == TextFormat.MultilineEllipsis)
                        {
                            sf.Trimming = StringTrimming.EllipsisWord;
                        }
                        if (cell.TextFormat == TextFormat.DirectionVertical)
                        {
                            sf.FormatFlags |= StringFormatFlags.DirectionVertical;

                        }

                        Font baseFont = drawFont;
                        // Shrink-to-fit applies only in the default draw mode, not to Ribbon cells
                        // that also reach this method.
                        if (cell.TextFormat == TextFormat.ShrinkToFit)
                        {
                            if (cell.CellDrawMode == CellDrawMode.Default)
                            {
                                if (!string.IsNullOrEmpty(cell.FormatValue))
                                {


                                    // The size drops one point per pass until the text fits inside
                                    // the cell in both width and height, or the size would reach
                                    // zero. For example, a 12-point font that still overflows at 9
                                    // points ends up drawn at 8.
                                    float coFontSizeExpand = cell.PaintFont.Size;
                                    while (true)
                                    {
                                        // Measuring with an int.MaxValue width keeps the text from
                                        // wrapping to the cell, so its full unwrapped width must
                                        // fit.
                                        var measuredSize = g.MeasureString(cell.FormatValue, drawFont, int.MaxValue, sf);
                                        if (cellBounds.Width >= measuredSize.Width && cellBounds.Height >= measuredSize.Height)
                                        {
                                            break;
                                        }

                                        coFontSizeExpand--;
                                        if (coFontSizeExpand <= 0) { break; }


                                        // Each smaller font replaces the previous one. Fonts
                                        // created here are disposed, but the cell's own PaintFont
                                        // (baseFont) never is.
                                        if (drawFont != baseFont) { drawFont.Dispose(); }
                                        drawFont = new Font(cell.PaintFont.FontFamily, coFontSizeExpand, cell.PaintFont.Style);
                                    }
                                }
                            }                         
                        }

                        Renderer.DrawString(g, cellBounds, cell.FormatValue, drawFont, foreColor, sf);
                        // A font created by the shrink loop is released once the text has been
                        // drawn.
                        if (drawFont != baseFont) { drawFont.Dispose(); }
                    }
                }

            }
        }


        /// <summary>
        /// Draws the four edge borders chosen by the cell's border flags. When printing it honours
        /// PrintCellBorder and leaves chart areas without borders.
        /// </summary>
        public override void PaintCellBorder(Cell cell, Graphics g, RectangleF cellBounds)
        {

            // The border event is raised only on screen, so a handler can cancel on-screen borders
            // but not printed ones.
            if (!PrintEnabled)
            {
                CellPaintingEventArgs e = new CellPaintingEventArgs(cell, g, cellBounds);
                OnCellPaintBorder(e);
                if (e.Cancel)
                {
                    return;
                }
            }

            if (cell.BorderStyle == CellBorderStyle.None || (PrintEnabled && !PrintCellBorder))
            {
                return;
            }

            if (PrintEnabled)
            {
                // The chart start and end row and column lists are indexed in parallel with
                // charts. A cell inside any chart's rectangle, bounds inclusive, gets no printed
                // border.
                for (int L0 = 0; L0 < this.charts.Count; L0++)
                {

                    {
                        if (cell.RowIndex >= ChartStartRows[L0] && cell.RowIndex <= ChartEndRows[L0] && cell.ColumnIndex >= ChartStartColumns[L0] && cell.ColumnIndex <= ChartEndColumns[L0])
                        {
                            return;

                        }
                    }
                }
            }

            Color borderColor = cell.BorderColor;
            int borderWidth = cell.BorderWidth;

            // For a merged cell other than the first, borderColor and borderWidth are copied from
            // the merge's first cell, when that cell exists.
            if (cell.IsMerge && !cell.IsFirstMergeCell)
            {
                Cell cell2 = this.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);
                if (cell2 != null)
                {
                    borderColor = cell2.BorderColor;
                    borderWidth = cell2.BorderWidth;
                }
            }

            // When printing, a cell whose own border colour is DarkGray is drawn black instead.
            if (PrintEnabled && cell.BorderColor == Color.DarkGray)
            {
                borderColor = Color.Black;
            }

            if (cell.BorderStyle.HasFlag(CellBorderStyle.Left))
            {
                Renderer.DrawLine(g, borderColor, cellBounds.Left, cellBounds.Top, cellBounds.Left, cellBounds.Bottom, cell.BorderWidth);

            }
            if (cell.BorderStyle.HasFlag(CellBorderStyle.Right))
            {
                // The right edge is moved inward by the width less one, so the line stays inside
                // the cell. For example, a width of 3 draws at Right−2.
                float x = cellBounds.Right - (cell.BorderWidth - 1);
                Renderer.DrawLine(g, borderColor, x, cellBounds.Top, x, cellBounds.Bottom, cell.BorderWidth);

            }
            if (cell.BorderStyle.HasFlag(CellBorderStyle.Top))
            {

                bool canDrawTopBorder = true;

                // In a detail row of a HideSameItem column, the top border is drawn only on the
                // first row of the merge run, so the repeated values read as one block.
                if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                {
                    canDrawTopBorder = (cell.GetMergeStartPosition() != null && cell.RowIndex == cell.GetMergeStartPosition().RowIndex);
                }

                if (canDrawTopBorder)
                {
                    Renderer.DrawLine(g, borderColor, cellBounds.Left, cellBounds.Top, cellBounds.Right, cellBounds.Top, cell.BorderWidth);
                }

            }
            if (cell.BorderStyle.HasFlag(CellBorderStyle.Bottom))
            {
                bool canDrawBottomBorder = true;
                if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                {
                    canDrawBottomBorder = (cell.GetMergeStartPosition() != null && cell.RowIndex == cell.GetMergeStartPosition().ColumnIndex);
                }
                if (canDrawBottomBorder)
                {
                    // The bottom line is moved up by the width less one, the same way the right
                    // edge is moved in.
                    float y = cellBounds.Bottom - (cell.BorderWidth - 1);
                    Renderer.DrawLine(g, borderColor, cellBounds.Left, y, cellBounds.Right, y, cell.BorderWidth);
                }


            }

        }


        /// <summary>
        /// Draws a group-tree cell: indentation by group level, then an image or a plus/minus box,
        /// an optional check box and the text. It records the image and check-box rectangles in the
        /// report's lists. Rows without a group node draw nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void PaintGroupTreeCell(Cell cell, Graphics g, RectangleF cellBounds, Color foreColor, Font drawFont)
        {

            GroupNode groupNode = cell.OwningRow.GroupNode;
            if (groupNode == null)
            {
                return;
            }

            // Drawing is clipped to where the current clip and the cell overlap. The original clip
            // is restored at the end.
            var clipBound_0 = g.ClipBounds;
            var newClipBound_0 = RectangleF.Intersect(clipBound_0, cellBounds);

            g.SetClip(newClipBound_0);

            float space = 2f;
            float imgSize = 16f;
            // Each level indents by one icon slot of 18 pixels, or 36 when check boxes are on. For
            // example, level 2 with check boxes starts at Left + 2 + 72.
            float iconWidth = space + imgSize + (cell.ContextReport.CheckBoxes ? (space + 16) : 0);

            float x = cellBounds.Left + space + iconWidth * groupNode.Level;
            // The 16-pixel icon is centred vertically in the cell.
            float y = cellBounds.Top + (cellBounds.Height - imgSize) / 2;
            RectangleF r = cellBounds;

            Image img = null;
            if (cell.ContextReport.GroupStyle == GroupStyle.TreeImage)
            {
                if (cell.OwningRow.Band == Band.GroupHeader)
                {

                    // Expanded headers use SelectedImageIndex and collapsed ones use
                    // StateImageIndex. Each index is used only when it falls inside the image
                    // list.
                    if (groupNode.IsExpanded)
                    {
                        if (cell.ContextReport.SelectedImageIndex >= 0 && cell.ContextReport.SelectedImageIndex < cell.ContextReport.ImageList.Images.Count)
                        {
                            img = cell.ContextReport.ImageList.Images[cell.ContextReport.SelectedImageIndex];
                        }
                    }
                    else
                    {
                        if (cell.ContextReport.StateImageIndex >= 0 && cell.ContextReport.StateImageIndex < cell.ContextReport.ImageList.Images.Count)
                        {
                            img = cell.ContextReport.ImageList.Images[cell.ContextReport.StateImageIndex];
                        }
                    }

                    // With no image, a zero-size rectangle at x keeps later pieces aligned, and
                    // nothing is recorded.
                    if (img == null)
                    {
                        r = new RectangleF(x, y, 0, 0);
                    }
                    else
                    {
                        r = new RectangleF(x, y, (imgSize + 1), (imgSize + 1));
                        // An image rectangle is added only if the list does not already hold an
                        // equal one, so repeated paints do not add duplicates.
                        if (!cell.ContextReport.cellRectsF.Contains(r))
                        {
                            cell.ContextReport.cellRectsF.Add(r);
                        }
                    }
                }
                // Detail rows shift one more icon slot to the right and use DetailRowImageIndex.
                if (cell.OwningRow.Band == Band.Detail)
                {
                    if (cell.ContextReport.DetailRowImageIndex >= 0 && cell.ContextReport.DetailRowImageIndex < cell.ContextReport.ImageList.Images.Count)
                    {
                        img = cell.ContextReport.ImageList.Images[cell.ContextReport.DetailRowImageIndex];
                    }

                    if (img == null)
                    {
                        r = new RectangleF(x + iconWidth, y, 0, 0);
                    }
                    else
                    {
                        r = new RectangleF(x + iconWidth, y, (imgSize + 1), (imgSize + 1));
                    }
                }
                if (img != null)
                {
                    Renderer.ImageFillRect(g, r, img, 1);
                }
            }
            if (img == null)
            {
                // Only the No style falls back to a drawn box; TreeImage rows without an image
                // keep the zero-size rectangle set above.
                if (cell.ContextReport.GroupStyle == GroupStyle.No)
                {
                    if (cell.OwningRow.Band == Band.GroupHeader)
                    {
                        // The 16×16 expander box is recorded in the same rectangle list as tree
                        // images, using the same duplicate check.
                        r = new RectangleF(x, y, imgSize, imgSize);
                        if (!cell.ContextReport.cellRectsF.Contains(r))
                        {
                            cell.ContextReport.cellRectsF.Add(r);
                        }
                        Renderer.DrawBorder(g, r, Color.DimGray);

                        float position = r.Top + (r.Height / 2);
                        // Both states draw the horizontal stroke, inset 3 pixels; collapsed nodes
                        // add a vertical stroke to make a plus sign.
                        if (groupNode.IsExpanded)
                        {
                            Renderer.DrawLine_H(g, Color.DimGray, position, r.Left + 3, r.Right - 3, 1);
                        }
                        else
                        {
                            Renderer.DrawLine_H(g, Color.DimGray, position, r.Left + 3, r.Right - 3, 1);

                            position = r.Left + (r.Width / 2);
                            Renderer.DrawLine_V(g, Color.DimGray, position, r.Top + 3, r.Bottom - 3, 1);
                        }
                    }
                    if (cell.OwningRow.Band == Band.Detail)
                    {
                        r = new RectangleF(x + iconWidth, y, 0, 0);
                    }
                }
            }
            if (cell.ContextReport.CheckBoxes)
            {
                // The check box follows 2 pixels after whatever was placed before it. Its
                // rectangle goes into checkBoxBounds with a duplicate check.
                r = new RectangleF(r.Right + space, y, imgSize, imgSize);
                if (!cell.ContextReport.checkBoxBounds.Contains(r))
                {
                    cell.ContextReport.checkBoxBounds.Add(r);
                }

                Color tick = SkinColorTable.CheckTick;
                Color checkBorder = SkinColorTable.CheckBorder;
                // The check box is recoloured for selection under the same opaque-selection rule
                // used elsewhere. Its state comes from the row, not the cell value.
                if (!PrintEnabled && cell.Selected && base.HighlightDisplaySeletion && base.SeletionBackColorAlpha == 0)
                {
                    tick = SelectionForeColor;
                    checkBorder = SelectionForeColor;
                }
                string txt = cell.Tag == null ? string.Empty : cell.Tag.ToString();
                if (cell == cell.ContextReport.MouseOverCell)
                {
                    Renderer.DrawReportCheckBox(g, r, cell.OwningRow.CheckState, 1, tick, checkBorder);
                }
                else
                {
                    Renderer.DrawReportCheckBox(g, r, cell.OwningRow.CheckState, 0, tick, checkBorder);
                }

            }

            using (var sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                // The text starts 2 pixels after the last piece drawn. Its width runs from x to
                // the cell's right edge, and the clip trims any overflow.
                r = new RectangleF(r.Right + space, cellBounds.Top, cellBounds.Right - x, cellBounds.Height);

                Renderer.DrawString(g, r, cell.FormatValue, drawFont, foreColor, sf);
            }

            // Restores the clip saved at the start so later cells are not limited to this cell.
            g.SetClip(clipBound_0);
        }





    }
}
