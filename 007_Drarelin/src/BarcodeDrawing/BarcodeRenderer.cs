/*
 * Draws a cell's encoded barcode into a rectangle with GDI+, as vertical bars in landscape style
 * or horizontal bars in portrait style, with an optional text label. DrawBarcode is the entry
 * point. It returns early unless the cell is in barcode mode, has an encoding and has a non-empty
 * encoded string. It then insets the rectangle by a margin and hands the result to the draw method
 * for the report's orientation. Each draw method splits its region into a label strip and a bar
 * area, then lays lines out slot by slot along the bit string. It records the first and last line
 * positions so the label can be fitted to the span actually drawn.
 */
namespace BarcodeDrawing
{
    using System;
    using System.Drawing;
    using Drarelin;
    using Drarelin.Library.Drawing;
    using Drarelin.BarcodeLib;

    /// <summary>
    /// Stateless helper with no fields; every method works only on its arguments and the cell's
    /// report style.
    /// </summary>
    internal static class BarcodeRenderer
    {
        /// <summary>
        /// rect is the cell's paint area in float coordinates. foreColor is used only for label
        /// text; the bars are drawn with the cell's own ForeColor.
        /// </summary>
        public static void DrawBarcode(Cell cell, Graphics g, RectangleF rect, Color foreColor)
        {
            if (cell.CellDrawMode != Drarelin.Library.CellDrawMode.Barcode)
            {
                return;
            }

            if (rect.Equals(Rectangle.Empty))
            {
                return;
            }

            if (cell.BarcodeEncoding == TYPE.UNSPECIFIED)
            {
                return;
            }

            // Both forms of the value are needed: FormatValue is the bit string that drives the
            // bars, while Value supplies the label text.
            if (cell.IsNullValue || string.IsNullOrEmpty(cell.FormatValue))
            {
                return;
            }

            Rectangle region;

            // Orientation comes from the report-wide barcode style. An empty region from the
            // calculators draws nothing, because every later size check fails on a zero width or
            // height.
            if (cell.ContextReport.BarcodeStyle.Landscape)
            {
                region = CalculateLandscapeBarcodeRegion(cell, rect);
                DrawLandscapeBarcode(cell, g, region, foreColor);
            }
            else
            {
                region = CalculatePortraitBarcodeRegion(cell, rect);
                DrawPortraitBarcode(cell, g, region, foreColor);
            }
        }

        /// <summary>
        /// Draws bars as vertical lines across barcodeRegion, left to right in bit-string order.
        /// leftPosition and rightPosition track the x span of the drawn lines and later set the
        /// label's horizontal extent.
        /// </summary>
        private static void DrawLandscapeBarcode(Cell cell, Graphics g, Rectangle bounds, Color color)
        {
            string value = cell.Value.ToString();
            string bit = cell.FormatValue;

            Rectangle barcodeRegion = Rectangle.Empty;
            Rectangle labelRegion = Rectangle.Empty;

            int labelTopPosition = 0;

            if (cell.ContextReport.BarcodeStyle.IncludeLabel)
            {
                // The label strip is the font height plus 4 pixels. If it does not fit in the
                // region, the method returns without drawing anything, bars included.
                int labelHeight = cell.PaintFont.Height + 4;

                if (labelHeight > bounds.Height)
                {
                    return;
                }

                // A LabelPositions value outside the six listed cases leaves both rectangles
                // empty, and the size checks below then return without drawing.
                switch (cell.ContextReport.BarcodeStyle.LabelPosition)
                {
                    case LabelPositions.TopCenter:
                    case LabelPositions.TopLeft:
                    case LabelPositions.TopRight:
                        labelRegion = new Rectangle(
                            bounds.Left,
                            bounds.Top,
                            bounds.Width,
                            labelHeight);

                        barcodeRegion = new Rectangle(
                            bounds.Left,
                            bounds.Top + labelRegion.Height,
                            bounds.Width,
                            bounds.Height - labelRegion.Height);

                        // labelTopPosition is the y used when characters are drawn one by one; for
                        // a top label it is the strip's own top.
                        labelTopPosition = labelRegion.Top;

                        break;

                    case LabelPositions.BottomCenter:
                    case LabelPositions.BottomLeft:
                    case LabelPositions.BottomRight:
                        labelRegion = new Rectangle(
                            bounds.Left,
                            bounds.Bottom - labelHeight,
                            bounds.Width,
                            labelHeight);

                        barcodeRegion = new Rectangle(
                            bounds.Left,
                            bounds.Top,
                            bounds.Width,
                            bounds.Height - labelRegion.Height);

                        // For a bottom label, the per-character y starts 4 pixels below the bars.
                        // Example: bounds top 0 and height 100 with labelHeight 20 give a bar area
                        // 80 high, so characters start at y 84 while the strip itself starts at
                        // 80.
                        labelTopPosition = barcodeRegion.Bottom + 4;

                        break;
                }
            }
            else
            {
                barcodeRegion = bounds;
            }

            // leftPosition stays 0 until the first line is drawn, so 0 doubles as "not yet set".
            int locationX = 0, leftPosition = 0, rightPosition = 0;

            int segment, space, leftSpace;

            switch (cell.BarcodeEncoding)
            {
                case Drarelin.BarcodeLib.TYPE.ITF14:
                    // ITF-14 reserves two frame borders of width/12.05 each (truncated) and two
                    // quiet segments of 5% of the width (rounded by Convert.ToInt32). It then
                    // divides the rest evenly among the bits. Example: width 241 and 40 bits give
                    // borderWidth 20, specialSegmentHeight 12, normalWidth (241-40-24)/40 = 4, and
                    // leftSpace 177 % 40 / 2 = 8.
                    int borderWidth = (int)(barcodeRegion.Width / 12.05);
                    int specialSegmentHeight = System.Convert.ToInt32(
                        barcodeRegion.Width * 0.05);

                    int normalWidth = (barcodeRegion.Width - borderWidth * 2 -
                        specialSegmentHeight * 2) / bit.Length;

                    leftSpace = (
                        barcodeRegion.Width - borderWidth * 2 - specialSegmentHeight * 2) %
                        bit.Length / 2;

                    // bit.Length is nonzero here because DrawBarcode already returned on an empty
                    // FormatValue; only the computed widths need checking.
                    if (normalWidth <= 0 || specialSegmentHeight <= 0)
                    {
                        return;
                    }
                    
                    int i = 0;

                    // The pen is exactly one bit slot wide, so consecutive '1' bits merge into one
                    // solid wide bar.
                    using (System.Drawing.Pen p = new System.Drawing.Pen(cell.ForeColor, normalWidth))
                    {
                        p.Alignment = System.Drawing.Drawing2D.PenAlignment.Right;

                        for (; i < bit.Length; i++)
                        {
                            if (bit[i] == '1')
                            {
                                // Each '1' bit draws a line at its slot offset after the padding,
                                // border and quiet segment; each '0' bit leaves a one-slot gap.
                                locationX = barcodeRegion.Left + i * normalWidth +  
                                    leftSpace + borderWidth + specialSegmentHeight;

                                if (leftPosition == 0)
                                {
                                    leftPosition = locationX;
                                }

                                g.DrawLine(p, locationX, barcodeRegion.Top,
                                    locationX, barcodeRegion.Top + barcodeRegion.Height);

                                rightPosition = locationX + normalWidth;
                            }
                        }

                        // The same pen is reused for a frame around the whole region, one eighth
                        // of the region height thick and centred on the region's edges, so half of
                        // it lies outside barcodeRegion.
                        p.Width = barcodeRegion.Height / 8f;
                        p.Color = cell.ForeColor;
                        p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;

                        g.DrawLine(p, barcodeRegion.Left, barcodeRegion.Top,
                            barcodeRegion.Right, barcodeRegion.Top);
                        g.DrawLine(p, barcodeRegion.Left, barcodeRegion.Bottom,
                            barcodeRegion.Right, barcodeRegion.Bottom);
                        g.DrawLine(p, barcodeRegion.Left, barcodeRegion.Top,
                            barcodeRegion.Left, barcodeRegion.Bottom);
                        g.DrawLine(p, barcodeRegion.Right, barcodeRegion.Top,
                            barcodeRegion.Right, barcodeRegion.Bottom);
                    }

                    break;

                default:
                    // Other encodings give every bit an equal integer slot, and the leftover width
                    // % length becomes the alignment padding. Example: width 205 and 20 bits give
                    // segment 10 and remainder 5, so Center pads 2, Right pads 5 and Left pads 0.
                    segment = barcodeRegion.Width / bit.Length;

                    if (segment <= 0)
                    {
                        return;
                    }

                    leftSpace = 0;

                    int penTime = 1;

                    // PostNet lines are half a slot wide, so each slot can hold both a bar and a
                    // background-coloured separator.
                    if (cell.BarcodeEncoding == TYPE.PostNet)
                    {
                        penTime = 2;
                    }

                    switch (cell.ContextReport.BarcodeStyle.BarcodePosition)
                    {
                        case AlignmentPositions.Center:
                            leftSpace = barcodeRegion.Width % bit.Length / 2;
                            break;

                        case AlignmentPositions.Left:
                            leftSpace = 0;
                            break;

                        case AlignmentPositions.Right:
                            leftSpace = barcodeRegion.Width % bit.Length;
                            break;

                        // Any position not listed falls back to centring, the same as Center.
                        default:
                            leftSpace = barcodeRegion.Width % bit.Length / 2;
                            break;
                    }

                    space = segment / penTime;
                                        
                    // p1 paints in the cell's background colour and is used only for PostNet
                    // separators; p2 paints the bars.
                    Pen p1 = Renderer.GetPen(cell.BackColor,
                        space);

                    Pen p2 = Renderer.GetPen(cell.ForeColor,
                        space);

                    for (int j = 0; j < bit.Length; j++)
                    {
                        if (cell.BarcodeEncoding == TYPE.PostNet)
                        {
                            // For PostNet, every bit other than '1' gets a short bar that rises
                            // from the bottom edge to the vertical midpoint, placed one pixel
                            // after the slot start. '1' bits instead get the full-height bar drawn
                            // further down.
                            if (bit[j] != '1')
                            {
                                locationX = barcodeRegion.Left +
                                j * segment + leftSpace + 1;

                                if (leftPosition == 0)
                                {
                                    leftPosition = locationX;
                                }

                                g.DrawLine(p2, locationX, barcodeRegion.Top + barcodeRegion.Height,
                                    locationX, barcodeRegion.Top + barcodeRegion.Height / 2);

                                rightPosition = locationX + space;
                            }

                            // The separator is placed with a stride of one slot, at the end of
                            // each slot.
                            locationX = barcodeRegion.Left +
                                j * segment +
                                leftSpace + segment + 1;

                            // When PostNet's first bit is '1', this separator at the end of slot 0
                            // is the first line drawn, so it is the one that sets leftPosition.
                            if (leftPosition == 0)
                            {
                                leftPosition = locationX;
                            }

                            // Each separator is drawn before the next slot's bars, so those bars
                            // paint over it where they overlap.
                            g.DrawLine(p1, locationX, barcodeRegion.Top,
                                locationX, barcodeRegion.Top + barcodeRegion.Height);
                        }

                        if (bit[j] == '1')
                        {
                            // '1' bits of every encoding draw a full-height bar centred in the
                            // slot; '0' bits of non-PostNet encodings draw nothing. Example: Left
                            // 3, leftSpace 2, segment 10 and j 4 give x = 3 + 40 + 2 + 5 = 50.
                            locationX = barcodeRegion.Left + j * segment + leftSpace + (int)(segment * 0.5);

                            if (leftPosition == 0)
                            {
                                leftPosition = locationX;
                            }

                            g.DrawLine(p2, locationX, barcodeRegion.Top,
                                locationX, barcodeRegion.Top + barcodeRegion.Height);

                            rightPosition = locationX + space;
                        }
                    }

                    break;
            }

            // The label keeps the strip's y and height but is narrowed to the span of drawn lines.
            // If no line was drawn, both positions are 0 and the width is 0.
            if (cell.ContextReport.BarcodeStyle.IncludeLabel)
            {
                labelRegion = new Rectangle(
                    leftPosition,
                    labelRegion.Y,
                    rightPosition - leftPosition,
                    labelRegion.Height);

                using (var format = new StringFormat())
                {
                    // Text alignment follows the horizontal part of LabelPositions; the vertical
                    // part was already used to place the strip.
                    switch (cell.ContextReport.BarcodeStyle.LabelPosition)
                    {
                        case LabelPositions.TopCenter:
                        case LabelPositions.BottomCenter:
                            format.Alignment = StringAlignment.Center;
                            break;

                        case LabelPositions.TopLeft:
                        case LabelPositions.BottomLeft:
                            format.Alignment = StringAlignment.Near;
                            break;

                        case LabelPositions.TopRight:
                        case LabelPositions.BottomRight:
                            format.Alignment = StringAlignment.Far;
                            break;
                    }
                    // 在Label的左右两边增加space
                    if (cell.ContextReport.BarcodeStyle.LabelInputSpace)
                    {
                        // Spreading divides the span into value.Length + 1 integer intervals and
                        // starts each character one interval after the previous one, shifted left
                        // by half a space width. Example: a 120-pixel span and a 5-character value
                        // give intervalX 20, so characters start about 20, 40, 60, 80 and 100
                        // pixels in.
                        var s1 = g.MeasureString(" ", cell.PaintFont, int.MaxValue);

                        float spaceWidth = s1.Width;

                        var s2 = g.MeasureString(value, cell.PaintFont, int.MaxValue);

                        float labelWidth = s2.Width;

                        float intervalX = labelRegion.Width / (value.Length + 1);

                        // The text is spread only when its unspaced width fits inside the span
                        // less one interval at each end. Otherwise it is drawn once in the strip
                        // with the chosen alignment.
                        if (labelRegion.Width - 2 * intervalX > labelWidth)
                        {
                            float valueX = labelRegion.Left + intervalX - spaceWidth / 2;

                            foreach (char a in value)
                            {
                                // Characters are placed at a point whose y is labelTopPosition,
                                // not in the label rectangle, so the strip's height does not clip
                                // them.
                                Renderer.DrawString(g, a.ToString(),
                                    cell.PaintFont, color, valueX, labelTopPosition, format);

                                valueX += intervalX;
                            }    
                        }
                        else
                        {
                            Renderer.DrawString(g, labelRegion, value,
                                cell.PaintFont, color, format);
                        }
                    }
                    else
                    {
                        Renderer.DrawString(g, labelRegion, value,
                            cell.PaintFont, color, format);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the landscape layout with the axes swapped. Bars are horizontal lines stacked
        /// top to bottom, and the label sits in a vertical strip on the left for Top* positions or
        /// on the right for Bottom* positions. topPosition and bottomPosition track the bars' y
        /// span.
        /// </summary>
        private static void DrawPortraitBarcode(Cell cell, Graphics g, Rectangle bounds, Color color)
        {
            string value = cell.Value.ToString();
            string bit = cell.FormatValue;

            Rectangle barcodeRegion = Rectangle.Empty;
            Rectangle labelRegion = Rectangle.Empty;

            int labelLeftPosition = 0;

            if (cell.ContextReport.BarcodeStyle.IncludeLabel)
            {
                // The strip is the font height plus 4 pixels wide because the label is drawn
                // rotated with DirectionVertical.
                int labelWidth = cell.PaintFont.Height + 4;

                if (labelWidth > bounds.Width)
                {
                    return;
                }

                switch (cell.ContextReport.BarcodeStyle.LabelPosition)
                {
                    case LabelPositions.TopCenter:
                    case LabelPositions.TopLeft:
                    case LabelPositions.TopRight:
                        labelRegion = new Rectangle(
                            bounds.Left,
                            bounds.Top,
                            labelWidth,
                            bounds.Height);

                        barcodeRegion = new Rectangle(
                            bounds.Left + labelRegion.Width,
                            bounds.Top,
                            bounds.Width - labelRegion.Width,
                            bounds.Height);

                        labelLeftPosition = labelRegion.Left;

                        break;

                    case LabelPositions.BottomCenter:
                    case LabelPositions.BottomLeft:
                    case LabelPositions.BottomRight:
                        labelRegion = new Rectangle(
                            bounds.Right - labelWidth,
                            bounds.Top,
                            labelWidth,
                            bounds.Height);

                        barcodeRegion = new Rectangle(
                            bounds.Left,
                            bounds.Top,
                            bounds.Width - labelRegion.Width,
                            bounds.Height);

                        // Per-character x for a right-hand label starts 4 pixels right of the
                        // bars, matching the landscape bottom case.
                        labelLeftPosition = barcodeRegion.Right + 4;

                        break;
                }
            }
            else
            {
                barcodeRegion = bounds;
            }

            int locationY = 0, topPosition = 0, bottomPosition = 0;
            int segment, space, leftSpace;

            switch (cell.BarcodeEncoding)
            {
                // Same slot arithmetic as the landscape ITF-14 branch, applied to the height; this
                // branch draws no surrounding frame.
                case Drarelin.BarcodeLib.TYPE.ITF14:
                    int borderWidth = (int)(barcodeRegion.Height / 12.05);
                    int specialSegmentHeight = System.Convert.ToInt32(
                        barcodeRegion.Height * 0.05);

                    int normalWidth = (barcodeRegion.Height - borderWidth * 2 -
                        specialSegmentHeight * 2) / bit.Length;

                    leftSpace = (
                        barcodeRegion.Height - borderWidth * 2 - specialSegmentHeight * 2) %
                        bit.Length / 2;

                    if (normalWidth <= 0 || specialSegmentHeight <= 0)
                    {
                        return;
                    }

                    int i = 0;

                    using (System.Drawing.Pen p = new System.Drawing.Pen(cell.ForeColor, normalWidth))
                    {
                        p.Alignment = System.Drawing.Drawing2D.PenAlignment.Right;

                        for (; i < bit.Length; i++)
                        {
                            if (bit[i] == '1')
                            {
                                locationY = barcodeRegion.Top + i * normalWidth +
                                    leftSpace + borderWidth + specialSegmentHeight;

                                if (topPosition == 0)
                                {
                                    topPosition = locationY;
                                }

                                g.DrawLine(p, barcodeRegion.Left, locationY,
                                    barcodeRegion.Left + barcodeRegion.Width, locationY);

                                bottomPosition = locationY + normalWidth;
                            }
                        }
                    }

                    break;

                default:
                    segment = barcodeRegion.Height / bit.Length;

                    if (segment <= 0)
                    {
                        return;
                    }

                    leftSpace = 0;

                    int penTime = 1;

                    if (cell.BarcodeEncoding == TYPE.PostNet)
                    {
                        penTime = 2;
                    }

                    switch (cell.ContextReport.BarcodeStyle.BarcodePosition)
                    {
                        case AlignmentPositions.Center:
                            leftSpace = barcodeRegion.Height % bit.Length / 2;
                            break;

                        case AlignmentPositions.Left:
                            leftSpace = 0;
                            break;

                        case AlignmentPositions.Right:
                            leftSpace = barcodeRegion.Height % bit.Length;
                            break;

                        default:
                            leftSpace = barcodeRegion.Height % bit.Length / 2;
                            break;
                    }

                    space = segment / penTime;
                    
                    Pen p1 = Renderer.GetPen(cell.BackColor,
                        (float)space);

                    Pen p2 = Renderer.GetPen(cell.ForeColor,
                        (float)space);

                    for (int j = 0; j < bit.Length; j++)
                    {
                        if (cell.BarcodeEncoding == TYPE.PostNet)
                        {
                            // PostNet short bars run from the right edge to the horizontal
                            // midpoint.
                            if (bit[j] != '1')
                            {
                                locationY = barcodeRegion.Top +
                                    j * segment + leftSpace + 1;

                                if (topPosition == 0)
                                {
                                    topPosition = locationY;
                                }

                                g.DrawLine(p2,
                                    barcodeRegion.Left + barcodeRegion.Width, locationY,
                                    barcodeRegion.Left + barcodeRegion.Width / 2, locationY);

                                bottomPosition = locationY + space;
                            }

                            locationY = barcodeRegion.Top +
                                j * segment +
                                leftSpace + segment + 1;

                            if (topPosition == 0)
                            {
                                topPosition = locationY;
                            }

                            g.DrawLine(p1, barcodeRegion.Left, locationY,
                                barcodeRegion.Left + barcodeRegion.Width, locationY);
                        }

                        if (bit[j] == '1')
                        {
                            locationY = barcodeRegion.Top + j * segment + leftSpace + (int)(segment * 0.5);

                            if (topPosition == 0)
                            {
                                topPosition = locationY;
                            }

                            g.DrawLine(p2, barcodeRegion.Left, locationY,
                                barcodeRegion.Left + barcodeRegion.Width, locationY);

                            bottomPosition = locationY + space;
                        }
                    }

                    break;
            }

            // The strip keeps its x and width but is narrowed vertically to the bars' y span.
            if (cell.ContextReport.BarcodeStyle.IncludeLabel)
            {
                labelRegion = new Rectangle(
                    labelRegion.X,
                    topPosition,
                    labelRegion.Width,
                    bottomPosition - topPosition);

                using (var format = new StringFormat())
                {
                    // DirectionVertical draws the label top to bottom, matching the vertical
                    // strip.
                    format.FormatFlags = StringFormatFlags.DirectionVertical;

                    switch (cell.ContextReport.BarcodeStyle.LabelPosition)
                    {
                        case LabelPositions.TopCenter:
                        case LabelPositions.BottomCenter:
                            format.Alignment = StringAlignment.Center;
                            break;

                        case LabelPositions.TopLeft:
                        case LabelPositions.BottomLeft:
                            format.Alignment = StringAlignment.Near;
                            break;

                        case LabelPositions.TopRight:
                        case LabelPositions.BottomRight:
                            format.Alignment = StringAlignment.Far;
                            break;
                    }
                    // 在Label的上下两边增加space
                    if (cell.ContextReport.BarcodeStyle.LabelInputSpace)
                    {
                        var s1 = g.MeasureString(" ", cell.PaintFont, int.MaxValue);

                        float spaceWidth = s1.Width;

                        var s2 = g.MeasureString(value, cell.PaintFont, int.MaxValue);

                        float labelWidth = s2.Width;

                        // The same spreading rule as landscape, stepping down the span's height.
                        // The comparison uses the measured text's Width, which is its length along
                        // the text direction.
                        float intervalX = labelRegion.Height / (value.Length + 1);

                        if (labelRegion.Height - 2 * intervalX > labelWidth)
                        {
                            float valueY = labelRegion.Top + intervalX - spaceWidth / 2;

                            foreach (char a in value)
                            {
                                Renderer.DrawString(g, a.ToString(),
                                    cell.PaintFont, color, labelLeftPosition, valueY, format);

                                valueY += intervalX;
                            }
                        }
                        else
                        {
                            Renderer.DrawString(g, labelRegion, value,
                                cell.PaintFont, color, format);
                        }
                    }
                    else
                    {
                        Renderer.DrawString(g, labelRegion, value,
                            cell.PaintFont, color, format);
                    }
                }
            }
        }

        /// <summary>
        /// Insets 3 pixels on the left and right and 10% of the height on the top and bottom,
        /// truncating to integers. Returns Rectangle.Empty when either dimension collapses.
        /// Example: bounds (0,0,100,50) give offset 5 and region (3,5,94,40).
        /// </summary>
        private static Rectangle CalculateLandscapeBarcodeRegion(Cell cell, RectangleF bounds)
        {
            int offset = (int)(bounds.Height * 0.1f);

            int x = (int)bounds.X + 3;
            int y = (int)bounds.Y + offset;

            int width = (int)bounds.Width - 6;
            if (width <= 0)
            {
                return Rectangle.Empty;
            }

            int height = (int)bounds.Height - 2 * offset;
            if (height <= 0)
            {
                return Rectangle.Empty;
            }

            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// The landscape inset with the axes swapped. Example: bounds (10,0,60,200) give offset 6
        /// and region (16,3,48,194).
        /// </summary>
        private static Rectangle CalculatePortraitBarcodeRegion(Cell cell, RectangleF bounds)
        {
            int offset = (int)(bounds.Width * 0.1f);

            int x = (int)bounds.X + offset;
            int y = (int)bounds.Y + 3;

            int width = (int)bounds.Width - 2 * offset;
            if (width <= 0)
            {
                return Rectangle.Empty;
            }

            int height = (int)bounds.Height - 6;
            if (height <= 0)
            {
                return Rectangle.Empty;
            }

            return new Rectangle(x, y, width, height);
        }
    }
}
