/*
 * Paints the report control's surface: grid cells in layered passes, the two rulers, the
 * row-number and column-name headers, the band labels, and the expand/collapse boxes of group
 * rows. Each region painter first returns when the incoming clip rectangle misses its region. It
 * then narrows g's clip to its own area and sets it back to clipBounds before returning, so the
 * painters can run one after another on one Graphics. Cell painting passes through PaintChartCell
 * and PaintMergedCellContent into the empty virtual hooks PaintCellBackground, PaintCellContent
 * and PaintCellBorder, which derived classes override. The cell, flag and bounds lists shared with
 * the rest of the class are read by index, and PaintGroupNodes appends every box it places to
 * cellRectsF.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Drawing.Imaging;

using Drarelin.Library;
using Drarelin.Library.Drawing;

namespace Drarelin
{
  public partial class ReportBase : Control, System.ComponentModel.ISupportInitialize
  {
    #region drawing stuff

    //Draw Grid
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintCellLayers(Graphics g, int startIndex, int stopIndex)
    {
      // Paints cells startIndex through stopIndex (inclusive) in four passes, each laid over the
      // one before: chart or background, then content, then selection tint, then borders.
      // cellList, cellPaintFlags, columnFlags and the three bounds lists are indexed in parallel,
      // so each must hold at least stopIndex + 1 entries. Each pass is opened with BeginFillRect
      // and closed with EndFillRect(g) before the next one starts.
      Renderer.BeginFillRect();
      // First pass: only cells whose cellPaintFlags entry is set get their chart or background,
      // laid out in rowBoundsList.
      for (Int32 i_row_index = startIndex; i_row_index <= stopIndex; i_row_index++)
      {
        if (cellPaintFlags[i_row_index])
        {
          PaintChartCell(cellList[i_row_index], g, rowBoundsList[i_row_index]);
        }
      }


      Renderer.EndFillRect(g);


      Renderer.BeginFillRect();

      // The second pass uses the separate columnFlags and columnBoundsList, so a cell can get
      // content without background, or background without content.
      for (Int32 i_row_index = startIndex; i_row_index <= stopIndex; i_row_index++)
      {
        if (columnFlags[i_row_index])
        {
          PaintMergedCellContent(cellList[i_row_index], g, columnBoundsList[i_row_index]);
        }
      }
      Renderer.EndFillRect(g);

      #region hihglight for seletion
      // The tint is screen-only. It is skipped while printing, when highlighting is off, or when
      // the alpha is 0 and would draw nothing.
      if (!PrintEnabled && HighlightDisplaySeletion && SeletionBackColorAlpha > 0)
      {

        Drarelin.Library.Drawing.Renderer.BeginFillRect();
        for (Int32 i_row_index = startIndex; i_row_index <= stopIndex; i_row_index++)
        {
          if (!cellPaintFlags[i_row_index])
            continue;
          Cell cell = cellList[i_row_index];
          // Only unselected cells get the hover tint. A selected cell gets the selection tint
          // instead, and the current cell gets its own colour, all at the same
          // SeletionBackColorAlpha.
          if (cell.MouseIsOver && !cell.Selected)
            Drarelin.Library.Drawing.Renderer.FillRectangle(g, cellBoundsList[i_row_index],
              Color.FromArgb(SeletionBackColorAlpha, MouserOverBackColor));

          if (cell.Selected)
          {
            if (cell == CurrentCell)
              Drarelin.Library.Drawing.Renderer.FillRectangle(g, cellBoundsList[i_row_index],
                Color.FromArgb(SeletionBackColorAlpha, CurrentCellBackColor));
            else
              Drarelin.Library.Drawing.Renderer.FillRectangle(g, cellBoundsList[i_row_index],
                Color.FromArgb(SeletionBackColorAlpha, SelectionBackColor));
          }
        }
        Drarelin.Library.Drawing.Renderer.EndFillRect(g);
      }
      #endregion
      // Borders are drawn last so no fill covers them, and they are drawn for every index in range
      // without checking either flag.
      Renderer.BeginFillRect();
      for (Int32 i_row_index = startIndex; i_row_index <= stopIndex; i_row_index++)
      {
        PaintCellBorder(cellList[i_row_index], g, cellBoundsList[i_row_index]);
      }

      Renderer.EndFillRect(g);
    }

    /// <summary>
    /// Single-cell form of the passes in PaintCellLayers, without the selection tint.
    /// AdjustCellBounds splits the full bounds into itemRect for the chart or background and
    /// compRect for the content, while the border uses the unsplit bounds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void PaintCell(Cell cell, Graphics g, RectangleF cellBounds)
    {
      RectangleF cellBounds2 = cellBounds;
      RectangleF itemRect = System.Drawing.RectangleF.Empty;
      RectangleF compRect = System.Drawing.RectangleF.Empty;


      AdjustCellBounds(cell, cellBounds2, ref itemRect, ref compRect);


      PaintChartCell(cell, g, itemRect);
      PaintMergedCellContent(cell, g, compRect);


      //绘制边框
      PaintCellBorder(cell, g, cellBounds2);
    }

    /// <summary>
    /// Chooses between drawing a chart image and the ordinary background. Only while printing with
    /// charts present, each chart's inclusive block, from its start row and column to its end row
    /// and column, is tested. A cell inside a block draws the whole chart image, offset so its
    /// top-left lines up with the block's first cell, and returns. When not printing, or when the
    /// cell lies in no block, PaintCellBackground runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void PaintChartCell(Cell cell, Graphics g, RectangleF cellBounds)
    {
      if (PrintEnabled && charts.Count > 0)
      {
        bool inChartRange = false;
        for (int i = 0; i < charts.Count; i++)
        {
          int colIndex = ChartStartColumns[i]; int rowIndex = ChartStartRows[i];
          int colstop = ChartEndColumns[i]; int rowstop = ChartEndRows[i];
          // The chart is found through the block's top-left cell in ChartCells, and that index,
          // not i, selects the entry in charts.
          if (cell.RowIndex >= rowIndex && cell.RowIndex <= rowstop && cell.ColumnIndex >= colIndex && cell.ColumnIndex <= colstop)
          {
            Cell chartCell = GetCell(rowIndex, colIndex);
            int index = ChartCells.IndexOf(chartCell);
            if (index >= 0)
            {
              Chart chart = charts[index];
              using (MemoryStream stream = new MemoryStream())
              {
                // The chart is rendered to an in-memory JPEG and reloaded as an Image each time a
                // cell of its block is painted.
                chart.SaveImage(stream, ImageFormat.Jpeg);
                stream.Position = 0;
                using (Image image = Image.FromStream(stream))
                {
                  float x = 0, y = 0;
                  // x and y add up the widths and heights of the block's columns and rows that
                  // come before this cell. Example: block starting at column 2, cell in column 4,
                  // column widths 50 and 60, so x = 110 and the image starts 109 px left of this
                  // cell's left edge.
                  for (int j = colIndex; j < cell.ColumnIndex; j++)
                  {
                    x += Columns[j].Width;
                  }
                  for (int j = rowIndex; j < cell.RowIndex; j++)
                  {
                    y += Rows[j].Height;
                  }
                  // The rectangle has the chart's own size, not the cell's, so every cell of the
                  // block draws the full image at the same position.
                  RectangleF checkRect = new RectangleF(cellBounds.Left + 1 - x, cellBounds.Top + 1 - y, chart.Width, chart.Height);
                  g.DrawImage(image, checkRect);
                  return;
                }
              }
            }
            // Reached when the top-left cell has no chart entry. The flag still suppresses this
            // cell's background after the loop.
            inChartRange = true;
          }
        }
        if (inChartRange)
          return;
      }
      PaintCellBackground(cell, g, cellBounds);
    }



    /// <summary>
    /// Paints a cell's content, stretching it over a vertical run of rows when its column has
    /// HideSameItem set and it is a detail cell with a non-empty merge start position, never in
    /// design mode. In that case Rows at the position's RowIndex and ColumnIndex give the first and
    /// last rows of the run. The height runs from the first row's top to the last row's bottom.
    /// Example: tops 100 and 140, last row height 20, so height = 60.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void PaintMergedCellContent(Cell cell, Graphics g, RectangleF cellBounds)
    {
      if (!IsDesigning() && cell.OwningColumn.HideSameItem
        && cell.OwningRow.Band == Band.Detail && cell.GetMergeStartPosition() != null
        && !cell.GetMergeStartPosition().Equals(Drarelin.Library.Position.Empty))
      {
        // While printing, content is drawn only for the cell on the row named by the position's
        // ColumnIndex, with the stretched rectangle ending at that cell's bottom, and the other
        // printed cells of the run draw no content. On screen, every cell of the run draws it
        // starting at the first row's top.
        if (!PrintEnabled || (PrintEnabled && cell.GetMergeStartPosition().ColumnIndex == cell.RowIndex))
        {
          RectangleF tempBounds = cellBounds;
          Row sameRow = Rows[cell.GetMergeStartPosition().RowIndex];
          Row currentRow = Rows[cell.GetMergeStartPosition().ColumnIndex];
          int height = currentRow.Top + currentRow.Height - sameRow.Top;
          if (PrintEnabled)
          {
            tempBounds.Y = cellBounds.Bottom - height;
          }
          else
          {
            tempBounds.Y = sameRow.Top;
          }
          tempBounds.Height = height;
          PaintCellContent(cell, g, tempBounds);
        }
      }
      else
      {
        PaintCellContent(cell, g, cellBounds);
      }
    }

    /// <summary>
    /// Empty hook, like PaintCellContent and PaintCellBorder: the base class paints no background,
    /// content or border, so these appear only through an override. PaintChartCell calls this one
    /// when no chart image is drawn.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void PaintCellBackground(Cell cell, Graphics g, RectangleF cellBounds)
    {
    }

    /// <summary>
    /// PaintMergedCellContent calls this with either the cell's bounds or the stretched run
    /// rectangle, so overrides should draw relative to cellBounds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void PaintCellContent(Cell cell, Graphics g, RectangleF cellBounds)
    {

    }


    /// <summary>
    /// Both PaintCell and PaintCellLayers call this after all their fills.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void PaintCellBorder(Cell cell, Graphics g, RectangleF cellBounds)
    {
    }

    /// <summary>
    /// Draws the vertical ruler in a 26-px strip set 5 px inside headerBounds' left edge, running
    /// from the title area's bottom to the header's bottom. The top part, as tall as the client
    /// bounds, is filled but holds no ticks. mm is the tick spacing in pixels: a quarter of the
    /// reciprocal of Helpers.PixelsHeightToCm(1, vertical scale). Every fourth tick carries its
    /// count divided by 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintVerticalRuler(Graphics g, RectangleF clipBounds)
    {
      if (!clipBounds.IntersectsWith(headerBounds))
        return;
      Drarelin.Library.Drawing.Renderer.FillRectangleExpand(g, headerBounds, ResolveBackColorOuter());
      RectangleF horizon = new RectangleF(headerBounds.Left + 5,
        titleBounds.Bottom, 26, headerBounds.Height - (titleBounds.Bottom - headerBounds.Top));
      Drarelin.Library.Drawing.Renderer.FillRectangleExpand(g, horizon, ResolveRulerBackColor());
      RectangleF ruler = new RectangleF(horizon.Left,
        horizon.Top + GetClientBounds().Height, 26, horizon.Height - GetClientBounds().Height);
      float mm = 1.0F / Helpers.PixelsHeightToCm(1, GetVerticalScale()) / 4.0F;
      // The two extra ticks cover the partial ticks at both ends that the scroll shift exposes.
      int n = (int)(ruler.Height / mm) + 2;
      // num is the index of the first tick at or above the scrolled top, and startY pulls that
      // tick up by the leftover. Example: mm = 10 and VerticalOffset = 37 give num = 3 and startY
      // = Top - 7, so tick 4 lands at Top + 3 and shows label 1.
      int num = (int)(VerticalOffset / mm);
      string tmpStr = null;
      SizeF size = SizeF.Empty;
      float x1 = 0;
      float startY = ruler.Top - VerticalOffset % mm;
      float y;

      // Long ticks are a third of the strip width and medium ticks a sixth, both centred in the
      // strip.
      float longHeight = ruler.Width / 3.0f;
      float x1_L = ruler.Left + (ruler.Width - longHeight) / 2;

      float middleHeight = ruler.Width / 6.0f;
      float x1_M = ruler.Left + (ruler.Width - middleHeight) / 2;

      // Clipping to the ruler keeps labels and ticks that straddle its ends from spilling into
      // neighbouring areas.
      g.SetClip(ruler);


      Font font = new Font(PlutoSupRes.GetString("ReportForm.Font1"), 8.0F * 1.0F);
      try
      {
        for (int i = 0; i <= n; i++)
        {
          y = startY + i * mm;
          // Tick 0 fails num > 0 and falls into the long-tick branch, so the zero point gets a
          // line but no label. Other multiples of 4 get a centred label, other even ticks a long
          // line, and odd ticks a medium line.
          if (num > 0 && num % 4 == 0)
          {
            tmpStr = (num / 4).ToString(PlutoSupRes.GetString("Global.String1"));
            size = g.MeasureString(tmpStr, font, 100);
            x1 = ruler.Left + (ruler.Width - size.Width) / 2;
            Drarelin.Library.Drawing.Renderer.DrawString(g, tmpStr, font, Color.Black,
              x1, y - size.Height / 2 + 1);
          }
          else if (num == 0 || num % 2 == 0)
          {
            Drarelin.Library.Drawing.Renderer.DrawLine_H(g, Color.Black, y, x1_L, x1_L + longHeight, 1.0F);
          }
          else
          {
            Drarelin.Library.Drawing.Renderer.DrawLine_H(g, Color.Black, y, x1_M, x1_M + middleHeight, 1.0F);
          }
          num++;
        }
      }
      finally
      {
        if (font != null)
          ((IDisposable)font).Dispose();
      }

      // The strip's edge lines are drawn after the clip is reset, so the ruler clip does not cut
      // them off.
      g.SetClip(clipBounds);
      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        horizon.Left, horizon.Top, horizon.Bottom, 1.0F);
      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        horizon.Right, horizon.Top, horizon.Bottom, 1.0F);
      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(),
        horizon.Top, horizon.Left, horizon.Right, 1.0F);
    }



    /// <summary>
    /// Horizontal counterpart of PaintVerticalRuler: a 26-px strip set 5 px below titleBounds' top,
    /// starting at headerBounds' right edge. The first detailBounds.Width pixels hold no ticks, so
    /// the ticks begin over the data columns, and HorizontalOffset scrolls them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintHorizontalRuler(Graphics g, RectangleF clipBounds)
    {
      if (!clipBounds.IntersectsWith(titleBounds))
        return;
      // One pixel is added to the width so the fill reaches the right edge line.
      System.Drawing.Rectangle fillBounds = new System.Drawing.Rectangle(titleBounds.X,
        titleBounds.Y, titleBounds.Width + 1, titleBounds.Height);

      Drarelin.Library.Drawing.Renderer.FillRectangle(g, fillBounds, ResolveBackColorOuter());

      RectangleF vertical = new RectangleF(headerBounds.Right, titleBounds.Top + 5,
        titleBounds.Width - (headerBounds.Right - titleBounds.Left), 26);

      Drarelin.Library.Drawing.Renderer.FillRectangleExpand(g, vertical, ResolveRulerBackColor());
      RectangleF ruler = new RectangleF(vertical.Left + detailBounds.Width, vertical.Top,
        vertical.Width - detailBounds.Width, vertical.Height);
      float mm = 1.0F / Helpers.PixelsWidthToCm(1, GetHorizontalScale()) / 4.0F;
      int n = (int)(ruler.Width / mm) + 2;
      int num = (int)(HorizontalOffset / mm);
      string tmpStr = null;
      SizeF size;
      float x1;
      float startX = ruler.Left - HorizontalOffset % mm;
      float y;

      float y_1 = ruler.Height / 3.0f;
      float y1_L = ruler.Top + (ruler.Height - y_1) / 2;

      float y_2 = ruler.Height / 6.0f;
      float y1_M = ruler.Top + (ruler.Height - y_2) / 2;
      g.SetClip(ruler);
      Font font = new Font(PlutoSupRes.GetString("ReportForm.Font1"), 8.0F * 1.0F);
      try
      {
        for (int i = 0; i <= n; i++)
        {
          // Here y holds an x coordinate and x1 a y coordinate. Each label is centred on its tick
          // horizontally and on the strip vertically.
          y = startX + i * mm;

          if (num > 0 && num % 4 == 0)
          {
            //and draw string (current value / 4)
            tmpStr = (num / 4).ToString(PlutoSupRes.GetString("Global.String1"));
            size = g.MeasureString(tmpStr, font, 100);
            x1 = ruler.Top + (ruler.Height - size.Height) / 2;
            Drarelin.Library.Drawing.Renderer.DrawString(g, tmpStr, font, Color.Black, y - size.Width / 2, x1);
          }
          else if (num == 0 || num % 2 == 0)
          {
            Drarelin.Library.Drawing.Renderer.DrawLine_V(g, Color.Black, y, y1_L, y1_L + y_1, 1.0F);
          }
          else
          {
            Drarelin.Library.Drawing.Renderer.DrawLine_V(g, Color.Black, y, y1_M, y1_M + y_2, 1.0F);
          }
          num++;
        }
      }
      finally
      {
        if (font != null)
          ((IDisposable)font).Dispose();
      }


      // Only the top, bottom and left edges are drawn; the right end stays open.
      g.SetClip(clipBounds);

      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(),
        vertical.Top, vertical.Left, vertical.Right, 1.0F);
      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(),
        vertical.Bottom, vertical.Left, vertical.Right, 1.0F);
      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        vertical.Left, vertical.Top, vertical.Bottom, 1.0F);

    }
    #endregion

    #region draw FROZEN

    /// <summary>
    /// Paints the row-number column in detailBounds. The clip is one pixel larger each way so the
    /// edge lines on the right and bottom survive. Scrolled visible rows are painted first, then
    /// fixed header rows, then fixed footer rows, so a fixed row ends on top wherever positions
    /// overlap.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintRowHeaders(Graphics g, RectangleF clipBounds)
    {
      if (!clipBounds.IntersectsWith(detailBounds))
        return;
      System.Drawing.Rectangle fillBounds = detailBounds;
      fillBounds.Width += 1; fillBounds.Height += 1;
      g.SetClip(fillBounds);

      Drarelin.Library.Drawing.Renderer.FillRectangleExpand(g, detailBounds, ResolveBackColorOuter());

      //The Frozen areas

      if (RowCount != 0)
      {
        int minRowIndex = -1; int maxRowIndex = -1;
        if (GetFirstAndLastVisibleRowIndex(out minRowIndex, out maxRowIndex))
          PaintRowHeaderRange(g, minRowIndex, maxRowIndex);

        // Fixed header rows are the first TitleRows.Count + HeaderRows.Count rows, and fixed
        // footers are the last FooterRows.Count rows. An empty collection gives a range whose end
        // is below its start, so the loop draws nothing.
        if (ResolveFixedHeaderRows())
          PaintRowHeaderRange(g, 0, TitleRows.Count + HeaderRows.Count - 1);

        if (ResolveFixedFooterRowsToBottom())
          PaintRowHeaderRange(g, RowCount - FooterRows.Count, RowCount - 1);



      }

      //border
      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        (float)detailBounds.Left, detailBounds.Top, (float)detailBounds.Bottom, 1.0F);

      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        (float)detailBounds.Right, detailBounds.Top, (float)detailBounds.Bottom, 1.0F);

      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(),
        (float)detailBounds.Top, detailBounds.Left, (float)detailBounds.Right, 1.0F);


      g.SetClip(clipBounds);
    }

    /// <summary>
    /// Paints row-number boxes for rows min_index through max_index inclusive, placing each at its
    /// row's own Top. Rows of height 0 are skipped, so hidden rows get no label. Labels are
    /// 1-based: row index 0 shows 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintRowHeaderRange(Graphics g, int min_index, int max_index)
    {
      int rowHeight = 0;

      System.Drawing.Rectangle fillBounds;
      Font rowHeadFont = new Font(PlutoSupRes.GetString("ReportForm.Font1"), 9.0F);
      try
      {
        for (Int32 i_row = min_index; i_row <= max_index; i_row++)
        {
          Row row2 = Rows[i_row];
          rowHeight = row2.Height;
          if (rowHeight != 0)
          {
            // With footers fixed to the bottom, the last row gets GetFooterOffset() added so its
            // box reaches the bottom of the footer area.
            if (ResolveFixedFooterRowsToBottom() && row2.Band == Band.Footer && i_row == RowCount - 1)
            {
              rowHeight += GetFooterOffset();

            }

            fillBounds = new System.Drawing.Rectangle(detailBounds.Left,
              row2.Top, detailBounds.Width, rowHeight);

            Drarelin.Library.Drawing.Renderer.DrawRibbonNormalBaseExpand(g, fillBounds, ResolveSeriesHeaderStyle().TopBegin,
              ResolveSeriesHeaderStyle().TopEnd, ResolveSeriesHeaderStyle().BottomBegin, ResolveSeriesHeaderStyle().BottomEnd, ResolveSeriesHeaderStyle().RibbonBackGroundScale);
            Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(), fillBounds.Top, fillBounds.Left, fillBounds.Right, 1.0F);
            Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(), fillBounds.Bottom, fillBounds.Left, fillBounds.Right, 1.0F);
            // The font is created once per range and released in finally, even if a draw call
            // throws.
            Drarelin.Library.Drawing.Renderer.DrawString_Center(g, fillBounds, (i_row + 1).ToString(), rowHeadFont, Color.Black);
          }
        }
      }
      finally
      {
        if (rowHeadFont != null)
          ((IDisposable)rowHeadFont).Dispose();
      }


    }

    /// <summary>
    /// Paints the column-name strip in GetClientBounds() the same way PaintRowHeaders paints rows:
    /// scrolled visible columns first, then columns 0 to ResolveFixedColumnCount() - 1 on top. The
    /// border covers the top, bottom and left edges.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintColumnHeaders(Graphics g, RectangleF clipBounds)
    {
      if (!clipBounds.IntersectsWith(GetClientBounds()))
        return;
      System.Drawing.Rectangle fillBounds = GetClientBounds();
      fillBounds.Width += 1; fillBounds.Height += 1;
      g.SetClip(fillBounds);

      Drarelin.Library.Drawing.Renderer.FillRectangleExpand(g, GetClientBounds(), ResolveBackColorOuter());

      //The Frozen areas

      if (ColumnCount != 0)
      {
        int minColIndex = -1; int maxColIndex = -1;
        if (TryGetVisibleColumnRange(out minColIndex, out maxColIndex))
          PaintColumnHeaderRange(g, minColIndex, maxColIndex);

        if (ResolveFixedColumnCount() > 0)
          PaintColumnHeaderRange(g, 0, ResolveFixedColumnCount() - 1);

      }

      //border
      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(),
        GetClientBounds().Top, GetClientBounds().Left, (float)GetClientBounds().Right, 1.0F);


      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(),
        GetClientBounds().Bottom, GetClientBounds().Left, (float)GetClientBounds().Right, 1.0F);

      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        GetClientBounds().Left, GetClientBounds().Top, (float)GetClientBounds().Bottom, 1.0F);

      g.SetClip(clipBounds);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintColumnHeaderRange(Graphics g, int min_index, int max_index)
    {

      System.Drawing.Rectangle fillBounds;
      Font colHeadFont = new Font(PlutoSupRes.GetString("ReportForm.Font1"), 9.0F);
      try
      {
        for (Int32 i_col_index = min_index; i_col_index <= max_index; i_col_index++)
        {
          Column column = Columns[i_col_index];
          // Zero-width columns are skipped. Helpers.GetColumnName receives the 1-based index,
          // i_col_index + 1.
          if (column.Width != 0)
          {
            fillBounds = new System.Drawing.Rectangle(column.Left,
           GetClientBounds().Top, column.Width, GetClientBounds().Height);

            Drarelin.Library.Drawing.Renderer.DrawRibbonNormalBaseExpand(g, fillBounds, ResolveSeriesHeaderStyle().TopBegin,
              ResolveSeriesHeaderStyle().TopEnd, ResolveSeriesHeaderStyle().BottomBegin, ResolveSeriesHeaderStyle().BottomEnd, ResolveSeriesHeaderStyle().RibbonBackGroundScale);

            Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(), (float)fillBounds.Left, (float)fillBounds.Top, (float)fillBounds.Bottom, 1.0F);
            Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(), (float)fillBounds.Right, (float)fillBounds.Top, (float)fillBounds.Bottom, 1.0F);
            Drarelin.Library.Drawing.Renderer.DrawString_Center(g, fillBounds, Helpers.GetColumnName(i_col_index + 1), colHeadFont, Color.Black);



          }
        }
      }
      finally
      {
        if (colHeadFont != null)
          ((IDisposable)colHeadFont).Dispose();
      }
    }


    #endregion

    #region draw frozen pane divider
    /// <summary>
    /// Draws the band name boxes when bands are shown. EnsureBandLayout runs first because
    /// bandBounds, columnRects and footerRowBounds are read right after it, using bandBounds
    /// entries 0 to 4. The three clip rectangles all start at headerBounds.Right and are barWidth +
    /// 1 wide. Fixed header labels (bands 0 and 1) are clipped to gridBounds, the fixed footer
    /// label (band 4) to the viewport, and all other labels to dataArea.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintHeaderLabels(Graphics g, RectangleF clipBounds)
    {
      if (!ResolveShowBand())
        return;

      EnsureBandLayout();
      Int32 barWidth = dataArea.Right - headerBounds.Right;
      RectangleF colBar = new RectangleF(headerBounds.Right,
        gridBounds.Top, barWidth + 1, gridBounds.Height + 1);
      Rectangle rowBar = new Rectangle(headerBounds.Right, GetViewportBounds().Top, barWidth + 1, GetViewportBounds().Height + 2 + 1);
      Rectangle fillBounds = new Rectangle(headerBounds.Right,
        dataArea.Top, barWidth + 1, dataArea.Height + 1);

      //title row
      if (ResolveFixedHeaderRows())
      {
        // Fixed bands get their own clip and label text and are drawn before the data-area clip is
        // set.
        g.SetClip(colBar);
        PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String22"), bandBounds[0]);
        PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String23"), bandBounds[1]);
        g.SetClip(clipBounds);
      }
      //footer row
      if (ResolveFixedFooterRowsToBottom())
      {
        g.SetClip(rowBar);
        PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String24"), bandBounds[4]);
        g.SetClip(clipBounds);
      }

      g.SetClip(fillBounds);

      if (!ResolveFixedHeaderRows())
      {
        PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String25"), bandBounds[0]);
        PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String26"), bandBounds[1]);
      }
      //  IN DESIGN MODE Label No
      if (IsDesigning())
      {

        // In design mode there is one extra label per group header and group footer rectangle,
        // numbered from 1 with the group name appended. GroupHeaderRows and GroupFooterRows must
        // have at least as many entries as columnRects and footerRowBounds.
        for (int i = 0; i < columnRects.Count; i++)
        {
          PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String27") + (i + 1).ToString() + PlutoSupRes.GetString("Global.String5") + GroupHeaderRows[i].GroupName,
            columnRects[i]);
        }
        for (int i = 0; i < footerRowBounds.Count; i++)
        {
          PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String28") + (i + 1).ToString() + PlutoSupRes.GetString("Global.String5") + GroupFooterRows[i].GroupName,
            footerRowBounds[i]);
        }
      }


      // Bands 2 and 3 are always labelled inside the data area.
      PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String29"),
        bandBounds[2]);
      PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String30"), bandBounds[3]);

      //footer row

      if (!ResolveFixedFooterRowsToBottom())
        PaintLabelBox(g, PlutoSupRes.GetString("ReportForm.String31"), bandBounds[4]);


      g.SetClip(clipBounds);
    }

    /// <summary>
    /// Skips a label whose rectangle is Rectangle.Empty or misses summaryBounds. Otherwise it fills
    /// the rectangle, writes the text vertically centred after a prefix taken from resources, and
    /// draws top and bottom lines. The font and StringFormat are disposed by using blocks on every
    /// call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintLabelBox(Graphics g, string tmp, Rectangle bound)
    {
      if (bound == Rectangle.Empty)
        return;
      if (!bound.IntersectsWith(summaryBounds))
        return;

      Drarelin.Library.Drawing.Renderer.FillRectangleExpand(g, bound, ResolveBackColorOuter());
      using (Font headFont = new Font(PlutoSupRes.GetString("ReportForm.Font1"), 9.0F))
      {
        using (StringFormat fmt = new StringFormat())
        {
          fmt.LineAlignment = StringAlignment.Center;
          Drarelin.Library.Drawing.Renderer.DrawString(g, bound, PlutoSupRes.GetString("Global.String50") + tmp, headFont, Color.Black, fmt);
        }
      }

      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(), bound.Top, bound.Left, bound.Right, 1.0F);
      Drarelin.Library.Drawing.Renderer.DrawLine_H(g, ResolveBackColorOuterLine(), bound.Bottom, bound.Left, bound.Right, 1.0F);
    }
    #endregion


    #region draw Group RowTree


    /// <summary>
    /// Paints the group outline column in GetContentBounds(). Each visible group header row gets a
    /// 16-px expand/collapse box, then the series header ribbon is drawn, then one box per
    /// GroupExpandedStates entry along the top. Nothing is drawn when the clip misses the column,
    /// there are no rows, or the column has zero width.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PaintGroupNodes(Graphics g, RectangleF clipBounds)
    {
      if (!clipBounds.IntersectsWith(GetContentBounds()))
        return;
      if (RowCount == 0)
        return;
      System.Drawing.Rectangle contentBounds = GetContentBounds();
      if (contentBounds.Width == 0)
        return;
      Drarelin.Library.Drawing.Renderer.FillRectangle(g, GetContentBounds(), Color.White);

      int level = -1;
      RectangleF checkRect = RectangleF.Empty;
      float padding = 8;
      float expan = 0; float checkY = 0;

      int minRowIndex = -1; int maxRowIndex = -1;
      if (GetFirstAndLastVisibleRowIndex(out minRowIndex, out maxRowIndex))
      {
        for (Int32 i = minRowIndex; i <= maxRowIndex; i++)
        {
          Row row = Rows[i];
          // Only group header rows at least 18 px tall get a box, which leaves room for the 16-px
          // box.
          if (row.Band != Band.GroupHeader || (row.Band == Band.GroupHeader && row.Height < 18))
            continue;
          level = row.GroupNode.Level;
          // Boxes are indented 32 px per group level plus 8 px and centred vertically. Example:
          // level 1, row height 24 and content Left 0 put the box at x = 40, y = row.Top + 4.
          expan = (row.Height - 16.0F) / 2.0F;

          checkRect = new RectangleF(GetContentBounds().Left + level * 32 + padding,
            row.Top + expan, 16, 16);

          // The rectangle is recorded before the viewport check, so cellRectsF also holds boxes
          // whose top is above gridBounds' bottom, which are then skipped without drawing.
          cellRectsF.Add(checkRect);
          //viewport check
          if (checkRect.Top < gridBounds.Bottom)
            continue;

          Drarelin.Library.Drawing.Renderer.DrawBorder(g, checkRect, Color.DimGray);
          //draw + Line
          checkY = checkRect.Top + checkRect.Height / 2.0F;
          // Expanded nodes show a minus and collapsed nodes a plus, each bar set 3 px in from the
          // box edges. checkY is reused as the vertical bar's x.
          if (row.GroupNode.IsExpanded)
            Drarelin.Library.Drawing.Renderer.DrawLine_H(g, Color.DimGray, checkY,
             checkRect.X + 3, checkRect.Right - 3, 1.0F);
          else
          {
            Drarelin.Library.Drawing.Renderer.DrawLine_H(g, Color.DimGray, checkY,
              checkRect.Left + 3, checkRect.Right - 3, 1.0F);
            //checkY is left- x
            checkY = checkRect.Left + checkRect.Width / 2.0F;
            Drarelin.Library.Drawing.Renderer.DrawLine_V(g, Color.DimGray, checkY,
                checkRect.Top + 3, checkRect.Bottom - 3, 1.0F);

          }
        }
      }




      // The ribbon spans the column's top edge and is SeriesHeaderStyle.Height tall.
      if (ResolveShowSeriesHeader())
      {
         System.Drawing.Rectangle ribbonBounds = GetContentBounds();
        Rectangle highBounds = new Rectangle(ribbonBounds.Left, GetContentBounds().Top,
          GetContentBounds().Width, SeriesHeaderStyle.Height);
        Drarelin.Library.Drawing.Renderer.DrawRibbonNormalBase(g, highBounds, ResolveSeriesHeaderStyle().TopBegin, ResolveSeriesHeaderStyle().TopEnd,
           ResolveSeriesHeaderStyle().BottomBegin, ResolveSeriesHeaderStyle().BottomEnd, ResolveSeriesHeaderStyle().RibbonBackGroundScale);
        Drarelin.Library.Drawing.Renderer.DrawBorder(g, highBounds, ResolveBackColorOuterLine());


      }
      // The top-row boxes are drawn whether or not the ribbon is shown. The n-th state (counting
      // from 0) uses indent level n, and each box is centred within SeriesHeaderStyle.Height below
      // the client bounds' top. A true state draws a minus and a false state a plus.
      level = 0;
      //draw node status (collapse expanded)
      foreach (bool b in GroupExpandedStates)
      {
        expan = (SeriesHeaderStyle.Height - 16.0F) / 2.0F;
         System.Drawing.Rectangle toprightRect = GetContentBounds();
        checkRect = new RectangleF(toprightRect.Left + level * 32 + padding,
          GetClientBounds().Top + expan, 16, 16);


        cellRectsF.Add(checkRect);
        //draw border
        Drarelin.Library.Drawing.Renderer.DrawBorder(g, checkRect, Color.DimGray);
        //draw + Line
        checkY = checkRect.Top + checkRect.Height / 2.0F;
        if (b)
          Drarelin.Library.Drawing.Renderer.DrawLine_H(g, Color.DimGray, checkY,
           checkRect.X + 3, checkRect.Right - 3, 1.0F);
        else
        {
          Drarelin.Library.Drawing.Renderer.DrawLine_H(g, Color.DimGray, checkY,
            checkRect.Left + 3, checkRect.Right - 3, 1.0F);
          //checkY is left- x
          checkY = checkRect.Left + checkRect.Width / 2.0F;
          Drarelin.Library.Drawing.Renderer.DrawLine_V(g, Color.DimGray, checkY,
              checkRect.Top + 3, checkRect.Bottom - 3, 1.0F);
        }


        level++;
      }

      //border
      Drarelin.Library.Drawing.Renderer.DrawLine_V(g, ResolveBackColorOuterLine(),
        (float)GetContentBounds().Left, GetContentBounds().Top, (float)GetContentBounds().Bottom, 1.0F);
    }

    #endregion
  }
}
