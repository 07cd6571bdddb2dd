/*
 * Exports the rows and cells of the associated ReportBase to several formats: tab- or
 * comma-separated text, XML, an .xls workbook built with NPOI, a PDF built with iTextSharp, or a
 * BMP image. After a successful export it shows a message or opens the file, depending on the
 * chosen ExportFileMode. Every export reads ContextReport, so that property must be set first. The
 * workbook path keeps per-workbook caches of cell styles, palette slots and a data-format table in
 * fields, and CreateExcelCellStyle, FindOrCreateCellStyle and GetColorIndex share them. The PDF
 * path first fills two parallel font lists through LoadPdfFonts, then builds one table and walks
 * the row heights twice to count pages and fill page-number cells. Errors inside an export are
 * kept as message text until files are closed, then rethrown as a new Exception.
 */
using Drarelin;
using Drarelin.Export;
using Drarelin.Library;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using System.Xml;
using Cell = Drarelin.Cell;
using Row = Drarelin.Row;
using CellStyle = NPOI.SS.UserModel.ICellStyle;
using Color = System.Drawing.Color;
using Document = iTextSharp.text.Document;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;

namespace ExportEngine
{
    internal class ReportExporter : IDisposable
    {
        /// <summary>
        /// Starts at 96 and is replaced by the report window's DpiX at the start of each workbook
        /// and PDF export.
        /// </summary>
        private float dpiX; //水平分辨率
        /// <summary>
        /// Starts at 96 and is replaced by the report window's DpiY for each workbook and PDF
        /// export. Row heights in pixels are converted to points with it, so a stale value would
        /// change every sheet row height and PDF page break.
        /// </summary>
        private float dpiY; //垂直分辨率
        /// <summary>
        /// Next free slot in the workbook's custom palette. WriteWorkbook resets it to 10 for each
        /// workbook, and GetColorIndex raises it by one each time it writes a new color into the
        /// palette. Once it reaches 64, new colors fall back to index 0 or 1.
        /// </summary>
        private short customColorCount; //自定义颜色的数量
        // Excel单元格样式集合
        private List<CellStyle> cellStyles;
        /// <summary>
        /// Drawing container of the sheet being written. WriteWorkbook replaces it for every new
        /// sheet, and WriteSheetRow anchors chart, image, QR code and barcode pictures to it, so
        /// pictures land on the sheet whose rows are being written.
        /// </summary>
        private NPOI.SS.UserModel.IDrawing drawingPatriarch;
        // Excel格式定义
        private NPOI.SS.UserModel.IDataFormat excelDataFormat;
        // 导出的字体集合
        private List<CellExportFont> exportFonts;
        // 导出的字体集合
        private List<iTextSharp.text.Font> pdfFonts;
        // 本机字体文件目录
        private Hashtable fontFiles;
        /// <summary>
        /// 关联的报表
        /// </summary>
        private ReportBase contextReport;

        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportBase ContextReport
        {
            get { return contextReport; }
            set { contextReport = value; }
        }
        /// <summary>
        /// Read by ShowExportResult after each successful export. The constructor sets it to
        /// NoMessage.
        /// </summary>
        private ExportFileMode fileMode; // 文件导出后的默认操作

        public ExportFileMode GetFileMode()
        {
            return fileMode;
        }

        public void SetFileMode(ExportFileMode mode)
        {
            fileMode = mode;
        }

        /// <summary>
        /// Starts with 96 dpi, the first custom palette slot at 10, empty caches and NoMessage, so
        /// a successful export shows nothing until SetFileMode chooses otherwise. ContextReport
        /// stays null here and must be assigned before any export method is called.
        /// </summary>
        public ReportExporter()
        {
            dpiX = 96;
            dpiY = 96;
            customColorCount = 10;
            cellStyles = new List<CellStyle>();
            exportFonts = new List<CellExportFont>();
            pdfFonts = new List<iTextSharp.text.Font>();
            fontFiles = new Hashtable();
            SetFileMode(ExportFileMode.NoMessage);
        }

        public void Dispose()
        {
            // Dispose(true) only drops the ContextReport reference; the report object itself is
            // not disposed by this class.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                if (ContextReport != null)
                {
                    ContextReport = null;
                }
            }
        }


        // 信息输出
        private void ShowExportResult(string sFileName, ExportFileMode nExportFileMode)
        {
            // Message shows a notice. MessageOpen asks first and opens the file only when OK is
            // pressed. Open passes the path straight to Process.Start. Any other mode, including
            // NoMessage, does nothing. Exceptions from the dialog or from starting the process
            // reach the caller.
            try
            {
                switch (nExportFileMode)
                {
                    case ExportFileMode.Message:
                        MessageBox.Show(ReportLibPublic.GetKeyWord(149984), ReportLibPublic.GetMessageCaption(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case ExportFileMode.MessageOpen:
                        if (MessageBox.Show(ReportLibPublic.GetKeyWord(150002), ReportLibPublic.GetMessageCaption(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            System.Diagnostics.Process.Start(sFileName);
                        }
                        break;
                    case ExportFileMode.Open:
                        System.Diagnostics.Process.Start(sFileName);
                        break;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        // 导出数据到文本文件
        public void ExportText(string sFileName)
        {
            // Tab-separated output of every visible row, whatever its band.
            WriteText(sFileName, false, "\t");
        }

        // 导出数据到文本文件
        public void ExportDetailText(string sFileName)
        {
            // Same tab-separated output, limited to visible rows of the Detail band.
            WriteText(sFileName, true, "\t");
        }

        private void WriteText(string sFileName, bool bOutputOnlyDetail, string sSeparator)
        {
            // Writes one line per visible row and one field per visible column, encoded with
            // Encoding.Unicode. An exception is kept as its message so the finally block can close
            // the writer and stream first. Only after that is the message rethrown as a new
            // Exception. The result message or file opening happens only when nothing failed.
            FileStream fsOutput = null;
            StreamWriter swriter = null;
            string sErr = string.Empty;

            try
            {
                fsOutput = new FileStream(sFileName, FileMode.Create);
                swriter = new StreamWriter(fsOutput, Encoding.Unicode);

                // Index of the last visible column, used to avoid a trailing separator. Example:
                // with four columns and column 3 hidden it is 2, so visible columns 0, 1 and 2 get
                // separators only after 0 and 1. Hidden columns reach continue before the
                // separator check, so they add none.
                int nLastColumnIndex = GetLastVisibleColumnIndex();
                string sLine;
                foreach (Row row in ContextReport.Rows)
                {
                    if (bOutputOnlyDetail && row.Band != Band.Detail)
                    {
                        continue;
                    }

                    if (!row.Visible)
                    {
                        continue;
                    }

                    // Each row starts empty. Null cells and merged cells other than the first add
                    // no text but still receive their separator, so every field stays under its
                    // column.
                    sLine = string.Empty;
                    for (int nColumnIndex = 0; nColumnIndex < ContextReport.ColumnCount; nColumnIndex++)
                    {
                        Column column = ContextReport.Columns[nColumnIndex];
                        if (!column.Visible)
                        {
                            continue;
                        }

                        Cell cell = row.Cells[nColumnIndex];
                        if (!cell.IsNullValue)
                        {
                            if (!cell.IsMerge || cell.IsFirstMergeCell)
                            {
                                // Barcode cells write their raw value rather than the formatted
                                // text. Image cells write the picture bytes from
                                // Helpers.ImageToBytes as Base64.
                                if (cell.CellDrawMode == CellDrawMode.Barcode)
                                {
                                    sLine += cell.Value.ToString();
                                }
                                else if (cell.CellDrawMode == CellDrawMode.Image)
                                {
                                    sLine += Convert.ToBase64String(Helpers.ImageToBytes(cell.Value as Image));
                                }
                                else
                                {
                                    string sValue = cell.FormatValue;
                                    // Quoting applies only to comma output. A value containing a
                                    // comma or a double quote is wrapped in quotes, with inner
                                    // quotes doubled, so a"b,c becomes "a""b,c". Tab output writes
                                    // values unchanged.
                                    if (sSeparator == "," && sValue != null && (sValue.Contains(",") || sValue.Contains("\"")))
                                    {
                                        sValue = "\"" + sValue.Replace("\"", "\"\"") + "\"";
                                    }
                                    sLine += sValue;
                                }
                            }
                        }

                        if (nColumnIndex < nLastColumnIndex)
                        {
                            sLine += sSeparator;
                        }
                    }

                    swriter.WriteLine(sLine);
                }

                swriter.Flush();
            }
            catch (Exception err)
            {
                sErr = err.Message;
            }
            finally
            {
                if (swriter != null)
                {
                    swriter.Close();
                    swriter.Dispose();
                }

                if (fsOutput != null)
                {
                    fsOutput.Close();
                    fsOutput.Dispose();
                }

                // This runs in finally, after the writer and stream are closed. With no captured
                // error it reports the result according to the file mode; otherwise the captured
                // message is thrown as a new Exception.
                if (string.IsNullOrEmpty(sErr))
                {
                    ShowExportResult(sFileName, GetFileMode());
                }
                else
                {
                    throw new Exception(sErr);
                }
            }
        }

        // 导出数据到逗号分隔的文本文件
        public void ExportCsv(string fileName)
        {
            // Comma-separated output of every visible row, whatever its band.
            WriteText(fileName, false, ",");
        }

        // 导出数据到逗号分隔的文本文件
        public void ExportDetailCsv(string fileName)
        {
            // Comma-separated output limited to visible Detail rows.
            WriteText(fileName, true, ",");
        }

        //导出Xml文件
        public void ExportXml(string fileName)
        {
            // XML of every visible row, whatever its band.
            WriteXml(fileName, false);
        }

        //导出Xml文件
        public void ExportDetailXml(string fileName)
        {
            // XML of visible Detail rows only.
            WriteXml(fileName, true);
        }

        //导出Xml文件
        private void WriteXml(string fileName, bool bOutputOnlyDetail)
        {
            // Produces an indented document encoded with Encoding.Unicode: a ROWS root, one ROW
            // element per exported row and one Table element per visible column. It uses the same
            // row and column filters as WriteText.
            XmlTextWriter xmlTextWriter = null;

            string sErr = string.Empty;

            try
            {
                xmlTextWriter = new XmlTextWriter(fileName, Encoding.Unicode);
                xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement("ROWS");

                foreach (Row row in ContextReport.Rows)
                {
                    if (bOutputOnlyDetail && row.Band != Band.Detail)
                    {
                        continue;
                    }

                    if (!row.Visible)
                    {
                        continue;
                    }

                    xmlTextWriter.WriteStartElement("ROW");
                    for (int nColumnIndex = 0; nColumnIndex < ContextReport.ColumnCount; nColumnIndex++)
                    {
                        Column column = ContextReport.Columns[nColumnIndex];
                        if (!column.Visible)
                        {
                            continue;
                        }

                        Cell cell = row.Cells[nColumnIndex];
                        string fieldValue;
                        // Null cells and merged cells other than the merge's start still get a
                        // Table element, empty, so every ROW holds one element per visible column
                        // in column order.
                        if (cell.IsNullValue || !cell.Position.Equals(cell.MergeStartRowIndex, cell.MergeStartColumnIndex))
                        {
                            fieldValue = string.Empty;
                        }
                        else
                        {
                            if (cell.CellDrawMode == CellDrawMode.Barcode)
                            {
                                fieldValue = cell.Value.ToString();
                            }
                            else if (cell.CellDrawMode == CellDrawMode.Image)
                            {
                                fieldValue = Convert.ToBase64String(Helpers.ImageToBytes(cell.Value as Image));
                            }
                            else
                            {
                                fieldValue = cell.FormatValue;
                            }
                        }

                        xmlTextWriter.WriteElementString("Table", fieldValue);
                    }
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
            }
            catch (Exception err)
            {
                sErr = err.Message;
            }
            finally
            {
                // Closing in finally ends the file even when writing stopped part way. The
                // captured error is rethrown only afterwards.
                if (xmlTextWriter != null)
                {
                    xmlTextWriter.Close();
                }

                if (string.IsNullOrEmpty(sErr))
                {
                    ShowExportResult(fileName, GetFileMode());
                }
                else
                {
                    throw new Exception(sErr);
                }
            }
        }

        // 导出到Excel文件
        public void ExportExcel(string sFileName)
        {
            // Always builds a new workbook and replaces any file of that name. WriteWorkbook
            // returns an error message instead of throwing, so the using block closes the stream
            // before the message is turned into an exception.
            string sErr = string.Empty;

            HSSFWorkbook workbook = new HSSFWorkbook();

            using (FileStream fs = new FileStream(sFileName, FileMode.Create))
            {
                sErr = WriteWorkbook(sFileName, string.Empty, workbook, fs);
                fs.Close();
            }

            if (string.IsNullOrEmpty(sErr))
            {
                ShowExportResult(sFileName, GetFileMode());
                return;
            }

            throw new Exception(sErr);
        }

        // 导出到Excel文件
        public void ExportExcelSheet(string sFileName, string sSheetName)
        {
            string sErr = string.Empty;

            // When the file exists, its workbook is loaded and the sheet named sSheetName is
            // replaced or added while the other sheets are kept. When it does not exist, a new
            // workbook is written with the default Sheet1, Sheet2 names, and sSheetName is not
            // used.
            if (File.Exists(sFileName) == true)
            {
                // The input is opened with FileShare.ReadWrite so that the same path can be opened
                // again for writing while this handle is still open.
                using (FileStream fsInput = new FileStream(sFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    POIFSFileSystem poifs = new POIFSFileSystem(fsInput);
                    {
                        HSSFWorkbook workbook = new HSSFWorkbook(poifs);
                        // Create truncates the file, so no bytes from the old file remain at the end.
                        using (FileStream fsOutput = new FileStream(sFileName, FileMode.Create, FileAccess.Write))
                        {
                            sErr = WriteWorkbook(sFileName, sSheetName, workbook, fsOutput);
                            fsOutput.Close();
                        }
                    }
                    fsInput.Close();
                }
            }
            else
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                using (FileStream fs = new FileStream(sFileName, FileMode.Create))
                {
                    sErr = WriteWorkbook(sFileName, string.Empty, workbook, fs);
                    fs.Close();
                }
            }

            if (string.IsNullOrEmpty(sErr))
            {
                ShowExportResult(sFileName, GetFileMode());
                return;
            }

            throw new Exception(sErr);
        }

        // 执行真实的输出
        private string WriteWorkbook(string sFileName, string sSheetName, HSSFWorkbook workbook, FileStream file)
        {
            // Sets PrintEnabled for the whole export and clears it in finally whatever happens.
            // Errors are returned as message text, empty on success, so each caller decides when
            // to report them.
            string sErr = string.Empty;

            ContextReport.PrintEnabled = true;

            try
            {
                float fileMaxColumnWidth = 0;
                // Measures 64 characters of Courier New 12 (ABCDEFGH padded with ones) on the
                // report window and divides the width by 12.54. The result, fileMaxColumnWidth, is
                // the pixel count that maps report column widths to sheet column widths below.
                using (Graphics g = Graphics.FromHwnd(ContextReport.Handle))
                {
                    dpiX = g.DpiX;
                    dpiY = g.DpiY;

                    using (System.Drawing.Font font = new System.Drawing.Font("Courier New", 12))
                    {
                        fileMaxColumnWidth = g.MeasureString("ABCDEFGH".PadRight(64, '1'), font).Width / 12.54F;
                    }
                }

                ISheet sheet = null;
                // These per-workbook caches are reset before the first row, so styles, palette
                // slots and a data-format table from an earlier export are never applied to this
                // workbook.
                customColorCount = 10;
                cellStyles.Clear();
                excelDataFormat = null;
                int sheetNo = 0;
                int rowIndex = 0;
                int columnIndex = 0;
                int tempLeft = 0;
                foreach (Row row in ContextReport.Rows)
                { 
                    if (!row.Visible)
                    {
                        continue;
                    }

                    if (!row.IsExpanded)
                    {
                        continue;
                    }

                    // Math.DivRem leaves rowIndex modulo 65536 in tempLeft. A new sheet therefore
                    // starts with the first exported row, at 0, and again each time the counter
                    // reaches 65536, the .xls row limit. The counter includes the repeated title
                    // and header rows.
                    Math.DivRem(rowIndex, 65536, out tempLeft);
                    if (tempLeft == 0)
                    {
                        sheetNo++;
                        rowIndex = 0;

                        if (string.IsNullOrEmpty(sSheetName))
                        {
                            sheet = workbook.CreateSheet("Sheet" + sheetNo.ToString()) as ISheet;
                        }
                        else
                        {
                            // With a sheet name, an existing sheet of that name is removed before
                            // the new sheet is created, so exporting to a named sheet replaces its
                            // contents.
                            int tempIndex = workbook.GetSheetIndex(sSheetName);
                            if (tempIndex >= 0)
                            {
                                workbook.RemoveSheetAt(tempIndex);
                            }
                            sheet = workbook.CreateSheet(sSheetName) as ISheet;
                        }

                        // Each sheet needs its own drawing container before any picture can be
                        // placed on it.
                        drawingPatriarch = sheet.CreateDrawingPatriarch();

                        // Visible report columns are numbered from 0 without gaps, so hidden
                        // columns leave no empty sheet columns. Width is column.Width /
                        // fileMaxColumnWidth * 256, because sheet column widths count 1/256 of a
                        // character. For example, a column exactly fileMaxColumnWidth pixels wide
                        // gets 256.
                        columnIndex = -1;
                        for (int i = 0; i < ContextReport.ColumnCount; i++)
                        {
                            Column column = ContextReport.Columns[i];
                            if (!column.Visible)
                            {
                                continue;
                            }
                            columnIndex++;

                            sheet.SetColumnWidth(columnIndex, (int)(column.Width / fileMaxColumnWidth * 256));
                        }

                        // Title rows and then header rows are repeated at the top of every new
                        // sheet, using the same visibility and expansion filters as the other
                        // rows.
                        foreach (Row r in ContextReport.TitleRows)
                        {
                            if (!r.Visible)
                            {
                                continue;
                            }

                            if (!r.IsExpanded)
                            {
                                continue;
                            }

                            WriteSheetRow(workbook, sheet, r, rowIndex);
                            rowIndex++;
                        }

                        foreach (Row r in ContextReport.HeaderRows)
                        {
                            if (!r.Visible)
                            {
                                continue;
                            }

                            if (!r.IsExpanded)
                            {
                                continue;
                            }

                            WriteSheetRow(workbook, sheet, r, rowIndex);
                            rowIndex++;
                        }
                    }

                    // Title and header rows met in the main sequence are skipped, because they
                    // were already written at the top of the sheet.
                    if (row.Band != Band.Title && row.Band != Band.Header)
                    {
                        WriteSheetRow(workbook, sheet, row, rowIndex);
                        rowIndex++;
                    }
                }

                // The workbook reaches the caller's stream only after every row is built. An
                // exception before this point leaves the stream without workbook data.
                workbook.Write(file);
            }
            catch (Exception err)
            {
                sErr = err.Message;
            }
            finally
            {
                ContextReport.PrintEnabled = false;
            }

            return sErr;
        }

        /// <summary>
        /// Writes one report row into a new sheet row. For every visible column it creates a sheet
        /// cell, applies a shared style and registers merged regions. It also places chart, image,
        /// QR code and barcode pictures and sets text or numeric values.
        /// </summary>
        private void WriteSheetRow(HSSFWorkbook workbook, NPOI.SS.UserModel.ISheet sheet, Row row, int rowIndex)
        {
            NPOI.SS.UserModel.IRow sheetRow = sheet.CreateRow(rowIndex);
            // The helper's point value for the pixel height is multiplied by 20, because sheet row
            // heights are stored in twentieths of a point.
            sheetRow.Height = (short)(Helpers.PixelsWidthToPound((float)row.Height, dpiY) * 20);

            Cell cell;
            int columnIndex = -1;
            for (int i = 0; i < ContextReport.ColumnCount; i++)
            {
                Column column = ContextReport.Columns[i];
                if (!column.Visible)
                {
                    continue;
                }
                columnIndex++;

                NPOI.SS.UserModel.ICell sheetRowCell = sheetRow.CreateCell(columnIndex);

                cell = row.Cells[i];
                // Cells covered by a merge, other than its first cell, take the style of the
                // merge's start cell so borders and fill continue across the region. They receive
                // no value.
                if (cell.IsMerge && !cell.IsFirstMergeCell)
                {
                    cell = ContextReport.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);

                    //创建单元格的格式
                    sheetRowCell.CellStyle = CreateExcelCellStyle(workbook, cell);
                    continue;
                }

                if (cell.IsMerge)
                {
                    // The region starts at this sheet row and visible column and spans as many
                    // rows and columns as the report merge. Example: a merge over report rows 3 to
                    // 4 and columns 1 to 2, met at sheet row 10 and visible column 5, becomes rows
                    // 10 to 11 and columns 5 to 6.
                    sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + cell.MergeEndRowIndex - cell.MergeStartRowIndex, columnIndex, columnIndex + cell.MergeEndColumnIndex - cell.MergeStartColumnIndex));
                }

                sheetRowCell.CellStyle = CreateExcelCellStyle(workbook, cell);

                // A cell found in ChartCells is the start of a chart. Its index also selects the
                // chart and its range in the parallel lists charts, ChartStartRows, ChartEndRows,
                // ChartStartColumns and ChartEndColumns.
                int index = ContextReport.ChartCells.IndexOf(cell);
                if (index >= 0)
                {
                    using (System.IO.MemoryStream mStream = new System.IO.MemoryStream())
                    {
                        // The chart is saved as JPEG into memory and reloaded as an Image so
                        // Helpers.ImageToBytes can produce the picture bytes. The stream is
                        // rewound first because SaveImage leaves it at the end.
                        ContextReport.charts[index].SaveImage(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        mStream.Position = 0;
                        Image image = Image.FromStream(mStream);
                        if (image != null)
                        {
                            // The chart anchor starts at the current sheet row and visible column
                            // and spans as many rows and columns as in the report, and its end row
                            // is one past the last chart row so the picture covers the whole last
                            // row.
                            HSSFClientAnchor anchor = new HSSFClientAnchor(4, 4, 1023, 0, columnIndex, rowIndex, columnIndex + ContextReport.ChartEndColumns[index] - ContextReport.ChartStartColumns[index], rowIndex + ContextReport.ChartEndRows[index] - ContextReport.ChartStartRows[index] + 1);

                            drawingPatriarch.CreatePicture(anchor, workbook.AddPicture(Helpers.ImageToBytes(image), NPOI.SS.UserModel.PictureType.JPEG));
                            image.Dispose();
                        }
                    }
                }

                // Only cells with non-empty formatted text get a value or a picture. Cells with
                // empty text still keep their style and any chart placed above.
                string value = cell.FormatValue;
                if (string.IsNullOrEmpty(value) == false)
                {
                    bool bHideSameItem = false;
                    bool bFirstSameItem = false;

                    // In a HideSameItem column of the Detail band, a non-null result from
                    // GetMergeStartPosition marks the cell as part of a run. Only the run's first
                    // row writes content and adds a one-column merged region, whose end row is
                    // computed from dr's two indices.
                    if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                    {
                        var dr = cell.GetMergeStartPosition();
                        if (dr != null)
                        {
                            bHideSameItem = true;
                            if (dr.RowIndex == cell.RowIndex)
                            {
                                bFirstSameItem = true;
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + dr.ColumnIndex - dr.RowIndex, columnIndex, columnIndex));
                            }
                        }
                    }

                    if (!bHideSameItem || bFirstSameItem)
                    {
                        switch (cell.CellDrawMode)
                        {
                            // Image cells are anchored over the cell's merge span. In an HSSF
                            // anchor, dx runs from 0 to 1023 and dy from 0 to 255 within a cell,
                            // so 4 to 1023 and 4 to 255 nearly fill the first and last cells. The
                            // QR code and barcode anchors reach the same rows by ending at dy 0
                            // one row further down.
                            case CellDrawMode.Image:
                                Image image = cell.Value as Image;
                                if (image != null)
                                {
                                    HSSFClientAnchor anchorImage = new HSSFClientAnchor(4, 4, 1023, 255, columnIndex, rowIndex, columnIndex + cell.MergeEndColumnIndex - cell.MergeStartColumnIndex, rowIndex + cell.MergeEndRowIndex - cell.MergeStartRowIndex);
                                    drawingPatriarch.CreatePicture(anchorImage, workbook.AddPicture(Helpers.ImageToBytes(image), NPOI.SS.UserModel.PictureType.PNG));
                                }
                                break;
                            case CellDrawMode.QRCode:
                                try
                                {
                                    Rectangle r = ContextReport.GetCellBounds(cell);
                                    // The QR code side is the smaller of the cell's width and
                                    // height in pixels, and nothing is placed unless it exceeds 4.
                                    // Example: a 120 by 80 cell gives an 80-pixel code.
                                    int qrCodeLength = Math.Min(r.Width, r.Height);
                                    if (qrCodeLength > 4)
                                    {
                                        image = Drarelin.QRCodeHandler.CreateQRCode(cell.Value.ToString(), QRCodeEncoder.ENCODE_MODE.BYTE, QRCodeEncoder.ERROR_CORRECTION.M, 0, 1, qrCodeLength, QRCodeBase.AnchorMode.MiddleCenter);
                                        if (image != null)
                                        {
                                            HSSFClientAnchor anchorImage = new HSSFClientAnchor(4, 4, 1023, 0, columnIndex, rowIndex, columnIndex + cell.MergeEndColumnIndex - cell.MergeStartColumnIndex, rowIndex + cell.MergeEndRowIndex - cell.MergeStartRowIndex + 1);
                                            drawingPatriarch.CreatePicture(anchorImage, workbook.AddPicture(Helpers.ImageToBytes(image), NPOI.SS.UserModel.PictureType.PNG));
                                            image.Dispose();
                                        }
                                    }
                                }
                                catch (Exception err)
                                {
                                    throw err;
                                }
                                break;
                            // Barcodes are not generated again here. The report paints the cell
                            // into a bitmap of its bounds through RenderCellImage, and that bitmap
                            // is placed over the merge span.
                            case CellDrawMode.Barcode:
                                {
                                    HSSFClientAnchor anchorImage = new HSSFClientAnchor(4, 4, 1023, 0, columnIndex, rowIndex, columnIndex + cell.MergeEndColumnIndex - cell.MergeStartColumnIndex, rowIndex + cell.MergeEndRowIndex - cell.MergeStartRowIndex + 1);
                                    drawingPatriarch.CreatePicture(anchorImage, workbook.AddPicture(RenderCellImage(cell), NPOI.SS.UserModel.PictureType.JPEG));
                                }
                                break;
                            default:
                                // A numeric value in a Detail or Summary row of a Number column,
                                // with a format string or formula, is written as a number when its
                                // formatted text parses as a double, and as that text otherwise.
                                // The break then skips the general handling below.
                                if (Helpers.IsNumber(cell.Value))
                                {
                                    if (row.Band == Band.Detail || row.Band == Band.Summary)
                                    {
                                        if (column.CellValueType == ColumnValueType.Number)
                                        {
                                            if (string.IsNullOrEmpty(cell.FormatString) == false || string.IsNullOrEmpty(cell.FormulaExpression) == false)
                                            {
                                                if (double.TryParse(value, out double result))
                                                {
                                                    sheetRowCell.SetCellValue(result);
                                                }
                                                else
                                                {
                                                    sheetRowCell.SetCellValue(value);
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Dates are written as their formatted text rather than as sheet
                                // date values.
                                if (cell.Value is DateTime)
                                {
                                    sheetRowCell.SetCellValue(value);
                                }
                                else if (Helpers.IsNumber(cell.Value))
                                {
                                    // Formatted text that does not parse as a number, because the
                                    // format adds non-numeric characters, is written as text.
                                    if (double.TryParse(value, out double number))
                                    {
                                        sheetRowCell.SetCellValue(number);
                                    }
                                    else
                                    {
                                        sheetRowCell.SetCellValue(value);
                                    }
                                }
                                else
                                {
                                    sheetRowCell.SetCellValue(value);
                                }
                                break;
                        }
                    }
                }
            }
        }

        //设置成和报表单元格一样的样式
        private CellStyle CreateExcelCellStyle(HSSFWorkbook workbook, Cell cell)
        {
            // Takes a cached or new style from FindOrCreateCellStyle, then sets font, alignment,
            // borders, fill and data format on it. These are the same values FindOrCreateCellStyle
            // compares, so a matched style is rewritten with identical values. A new style is
            // already in the cache and is filled in here before any later lookup can see it.
            CellStyle sheetRowCellStyle = FindOrCreateCellStyle(workbook, cell);

            // Font weight comes from Bold and color is a palette index. Height is in twentieths of
            // a point, so 12 pt gives 240. Underlined fonts and link cells get a single underline.
            // An existing workbook font with all these properties is reused; otherwise a new font
            // is created.
            short boldWeight = cell.PaintFont.Bold ? (short)FontBoldWeight.Bold : (short)FontBoldWeight.Normal;
            short foreColor = GetColorIndex(workbook, cell.ForeColor, false);
            short fontHeight = (short)(cell.PaintFont.Size * 20);
            string fontName = cell.PaintFont.Name;
            bool italic = cell.PaintFont.Italic;
            bool strikeout = cell.PaintFont.Strikeout;
            FontSuperScript typeOffset = FontSuperScript.None;
            FontUnderlineType underline = cell.PaintFont.Underline || cell.CellDrawMode == CellDrawMode.Link ? FontUnderlineType.Single : FontUnderlineType.None;
            NPOI.SS.UserModel.IFont nFont = workbook.FindFont(boldWeight, foreColor, fontHeight, fontName, italic, strikeout, typeOffset, underline);
            if (nFont == null)
            {
                nFont = workbook.CreateFont();
                nFont.Boldweight = boldWeight;
                nFont.Color = foreColor;
                nFont.FontHeight = fontHeight;
                nFont.FontName = fontName;
                nFont.IsItalic = italic;
                nFont.IsStrikeout = strikeout;
                nFont.TypeOffset = typeOffset;
                nFont.Underline = underline;
            }

            sheetRowCellStyle.SetFont(nFont);
            // Near maps to top or left, Center to center, and Far to bottom or right.
            switch (cell.LineAlignment)
            {
                case StringAlignment.Center:
                    sheetRowCellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    break;
                case StringAlignment.Near:
                    sheetRowCellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Top;
                    break;
                case StringAlignment.Far:
                    sheetRowCellStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Bottom;
                    break;
            }

            switch (cell.Alignment)
            {
                case StringAlignment.Center:
                    sheetRowCellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    break;
                case StringAlignment.Near:
                    sheetRowCellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                    break;
                case StringAlignment.Far:
                    sheetRowCellStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                    break;
            }

            // Each side flagged in the report's border style gets a thin border. In a HideSameItem
            // run of the Detail band, the top border is kept only on the run's first row. The
            // bottom border is kept only where the cell's row index equals dr.ColumnIndex.
            CellBorderStyle borderstyle = cell.ContextReport.GetCellBorderStyle(cell);
            if (borderstyle != CellBorderStyle.None)
            {
                bool bHideSameItem = false;
                bool bShowTop = false;
                bool bShowBottom = false;
                if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                {
                    var dr = cell.GetMergeStartPosition();
                    if (dr != null)
                    {
                        bHideSameItem = true;
                        if (dr.RowIndex == cell.RowIndex)
                        {
                            bShowTop = true;
                        }

                        if (dr.ColumnIndex == cell.RowIndex)
                        {
                            bShowBottom = true;
                        }
                    }
                }

                if (!bHideSameItem || bShowTop)
                {
                    if (borderstyle.HasFlag(CellBorderStyle.Top))
                    {
                        sheetRowCellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    }
                }

                if (!bHideSameItem || bShowBottom)
                {
                    if (borderstyle.HasFlag(CellBorderStyle.Bottom))
                    {
                        sheetRowCellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    }
                }

                if (borderstyle.HasFlag(CellBorderStyle.Left))
                {
                    sheetRowCellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                }

                if (borderstyle.HasFlag(CellBorderStyle.Right))
                {
                    sheetRowCellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                }
            }

            // Text always wraps. The fill is solid unless the background maps to index 1, which
            // GetColorIndex returns for white and for background colors once the palette is full.
            sheetRowCellStyle.WrapText = true;
            sheetRowCellStyle.FillForegroundColor = GetColorIndex(workbook, cell.BackColor, true);
            if (sheetRowCellStyle.FillForegroundColor != 1)
            {
                sheetRowCellStyle.FillPattern = FillPattern.SolidForeground;
            }

            // Data formats apply only to numeric or DateTime values that have a non-empty
            // FormatString; other cells keep the style's current format.
            if (Helpers.IsNumber(cell.Value) || cell.Value is DateTime)
            {
                if (string.IsNullOrEmpty(cell.FormatString) == false)
                {
                    // GetBuiltinFormat returns a negative value for format strings that are not
                    // built in, and those are added to the workbook's own format table, created
                    // once per workbook.
                    short dataFormat = HSSFDataFormat.GetBuiltinFormat(cell.FormatString);
                    if (dataFormat >= 0)
                    {
                        sheetRowCellStyle.DataFormat = dataFormat;
                    }
                    else
                    {
                        if (excelDataFormat == null)
                        {
                            excelDataFormat = workbook.CreateDataFormat();
                        }
                        sheetRowCellStyle.DataFormat = excelDataFormat.GetFormat(cell.FormatString);
                    }
                }
            }

            return sheetRowCellStyle;
        }

        /// <summary>
        /// Computes every property CreateExcelCellStyle will set and returns the first cached style
        /// that matches on font, both alignments, all four borders, fill color, fill pattern and
        /// data format. If none matches, a new blank style is created and cached for the caller to
        /// fill in. Reusing styles keeps the count down, since an .xls workbook holds a limited
        /// number of cell styles.
        /// </summary>
        private CellStyle FindOrCreateCellStyle(HSSFWorkbook workbook, Cell cell)
        {
            short boldWeight = cell.PaintFont.Bold ? (short)FontBoldWeight.Bold : (short)FontBoldWeight.Normal;
            short foreColor = GetColorIndex(workbook, cell.ForeColor, false);
            short fontHeight = (short)(cell.PaintFont.Size * 20);
            string fontName = cell.PaintFont.Name;
            bool italic = cell.PaintFont.Italic;
            bool strikeout = cell.PaintFont.Strikeout;
            FontSuperScript typeOffset = FontSuperScript.None;
            FontUnderlineType underline = cell.PaintFont.Underline || cell.CellDrawMode == CellDrawMode.Link ? FontUnderlineType.Single : FontUnderlineType.None;
            // FindFont returns null when no workbook font has these properties yet. No cached
            // style's font can then equal it, so a new style is created.
            NPOI.SS.UserModel.IFont nFont = workbook.FindFont(boldWeight, foreColor, fontHeight, fontName, italic, strikeout, typeOffset, underline);

            VerticalAlignment nVerticalAlignment = VerticalAlignment.Top;
            switch (cell.LineAlignment)
            {
                case StringAlignment.Center:
                    nVerticalAlignment = VerticalAlignment.Center;
                    break;
                case StringAlignment.Near:
                    nVerticalAlignment = VerticalAlignment.Top;
                    break;
                case StringAlignment.Far:
                    nVerticalAlignment = VerticalAlignment.Bottom;
                    break;
            }

            HorizontalAlignment nHorizontalAlignment = HorizontalAlignment.General;
            switch (cell.Alignment)
            {
                case StringAlignment.Center:
                    nHorizontalAlignment = HorizontalAlignment.Center;
                    break;
                case StringAlignment.Near:
                    nHorizontalAlignment = HorizontalAlignment.Left;
                    break;
                case StringAlignment.Far:
                    nHorizontalAlignment = HorizontalAlignment.Right;
                    break;
            }

            NPOI.SS.UserModel.BorderStyle nBorderTop = NPOI.SS.UserModel.BorderStyle.None;
            NPOI.SS.UserModel.BorderStyle nBorderBottom = NPOI.SS.UserModel.BorderStyle.None;
            NPOI.SS.UserModel.BorderStyle nBorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            NPOI.SS.UserModel.BorderStyle nBorderRight = NPOI.SS.UserModel.BorderStyle.None;
            CellBorderStyle borderstyle = cell.ContextReport.GetCellBorderStyle(cell);
            if (borderstyle != CellBorderStyle.None)
            {
                bool bHideSameItem = false;
                bool bShowTop = false;
                bool bShowBottom = false;
                if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                {
                    var dr = cell.GetMergeStartPosition();
                    if (dr != null)
                    {
                        bHideSameItem = true;
                        if (dr.RowIndex == cell.RowIndex)
                        {
                            bShowTop = true;
                        }

                        if (dr.ColumnIndex == cell.RowIndex)
                        {
                            bShowBottom = true;
                        }
                    }
                }

                if (!bHideSameItem || bShowTop)
                {
                    if (borderstyle.HasFlag(CellBorderStyle.Top))
                    {
                        nBorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    }
                }

                if (!bHideSameItem || bShowBottom)
                {
                    if (borderstyle.HasFlag(CellBorderStyle.Bottom))
                    {
                        nBorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    }
                }

                if (borderstyle.HasFlag(CellBorderStyle.Left))
                {
                    nBorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                }

                if (borderstyle.HasFlag(CellBorderStyle.Right))
                {
                    nBorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                }
            }

            // This is the same GetColorIndex call CreateExcelCellStyle makes. A color added to the
            // palette here is then found there by RGB at an index below customColorCount, so both
            // calls agree.
            short nFillForegroundColor = GetColorIndex(workbook, cell.BackColor, true);

            FillPattern nFillPattern = FillPattern.NoFill;
            if (nFillForegroundColor != 1)
            {
                nFillPattern = FillPattern.SolidForeground;
            }

            // 0 is the general format. A format string that is not built in is registered in the
            // workbook's format table here, and CreateExcelCellStyle later gets the same index
            // back for it.
            short nDataFormat = 0;
            if (Helpers.IsNumber(cell.Value) || cell.Value is DateTime)
            {
                if (string.IsNullOrEmpty(cell.FormatString) == false)
                {
                    nDataFormat = HSSFDataFormat.GetBuiltinFormat(cell.FormatString);
                    if (nDataFormat < 0)
                    {
                        if (excelDataFormat == null)
                        {
                            excelDataFormat = workbook.CreateDataFormat();
                        }

                        nDataFormat = excelDataFormat.GetFormat(cell.FormatString);
                    }
                }
            }

            // Linear search over every style created for this workbook; the list is cleared at the
            // start of each WriteWorkbook.
            foreach (CellStyle xlsCellStyle in cellStyles)
            {
                if (xlsCellStyle.GetFont(workbook).Equals(nFont) == true)
                {
                    if (xlsCellStyle.VerticalAlignment == nVerticalAlignment)
                    {
                        if (xlsCellStyle.Alignment == nHorizontalAlignment)
                        {
                            if (xlsCellStyle.BorderTop == nBorderTop)
                            {
                                if (xlsCellStyle.BorderBottom == nBorderBottom)
                                {
                                    if (xlsCellStyle.BorderLeft == nBorderLeft)
                                    {
                                        if (xlsCellStyle.BorderRight == nBorderRight)
                                        {
                                            if (xlsCellStyle.FillForegroundColor == nFillForegroundColor)
                                            {
                                                if (xlsCellStyle.FillPattern == nFillPattern)
                                                {
                                                    if (xlsCellStyle.DataFormat == nDataFormat)
                                                    {
                                                        return xlsCellStyle;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            CellStyle nNewCellStyle = workbook.CreateCellStyle();
            cellStyles.Add(nNewCellStyle);
            return nNewCellStyle;
        }

        /// <summary>
        /// Maps a color to a palette index. Eight named colors get fixed indexes 0 to 7.
        /// Color.Equals also compares known-color identity, so a color built from ARGB values goes
        /// to the palette search even when its RGB matches a named color. Other colors reuse a
        /// palette entry with the same RGB, or are written into the next free slot.
        /// </summary>
        private short GetColorIndex(HSSFWorkbook xlsWorkBook, Color color, bool bIsBackColor)
        {
            if (color.Equals(Color.Black))
            {
                return 0;
            }
            if (color.Equals(Color.White))
            {
                return 1;
            }
            if (color.Equals(Color.Red))
            {
                return 2;
            }
            if (color.Equals(Color.Green))
            {
                return 3;
            }
            if (color.Equals(Color.Blue))
            {
                return 4;
            }
            if (color.Equals(Color.Yellow))
            {
                return 5;
            }
            if (color.Equals(Color.Magenta))
            {
                return 6;
            }
            if (color.Equals(Color.Cyan))
            {
                return 7;
            }

            HSSFPalette workBookPalette = xlsWorkBook.GetCustomPalette();
            // FindColor matches on RGB only. The match is kept when its index is below
            // customColorCount, meaning one of the fixed slots or a slot already assigned during
            // this export.
            NPOI.HSSF.Util.HSSFColor foundcolor = workBookPalette.FindColor(color.R, color.G, color.B);

            short nColorTableIndex = -1;
            if (foundcolor != null)
            {
                nColorTableIndex = foundcolor.Indexed;
                if ((nColorTableIndex >= 0 && nColorTableIndex <= 7) || nColorTableIndex < customColorCount)
                {
                    return nColorTableIndex;
                }
            }

            // Example: the first new color takes slot 10 and moves the counter to 11. After slot
            // 63 is filled the counter is 64, and every later new color falls back to 0 for text
            // or 1 for backgrounds.
            if (customColorCount >= 64)
            {
                if (bIsBackColor == false)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }

            nColorTableIndex = customColorCount;
            // The palette entry at this slot is overwritten with the RGB values. The counter then
            // advances, so the next new color takes the following slot.
            workBookPalette.SetColorAtIndex(nColorTableIndex, color.R, color.G, color.B);
            customColorCount++;
            return nColorTableIndex;
        }

        // 导出到Pdf文件
        public void ExportPdf(string fileName)
        {
            // Builds one PdfPTable with every row of non-zero height and every column of non-zero
            // width, scaled so its relative widths fill the page between the margins, and adds it
            // to a single document. Two passes over row heights count pages and fill page-number
            // cells. Errors are held as text until the document and file are closed.
            string errorText = string.Empty;

            Document document = null;
            FileStream file = null;

            // PrintEnabled stays true until the finally block resets it.
            ContextReport.PrintEnabled = true;
            try
            {
                using (Graphics g = Graphics.FromHwnd(ContextReport.Handle))
                {
                    dpiX = g.DpiX;
                    dpiY = g.DpiY;
                }

                // Fonts must be loaded before any cell is built, because the text branch looks up
                // its font by index in pdfFonts.
                LoadPdfFonts();

                //获取左、右、上、下页边距
                var nLeft = ContextReport.PrintMargins.Left / 100.0F * 72;
                // Margins are in hundredths of an inch and become points through /100*72, so a
                // margin of 100 becomes 72 points.
                var nRight = ContextReport.PrintMargins.Right / 100.0F * 72;
                var nTop = ContextReport.PrintMargins.Top / 100.0F * 72;
                var nBottom = ContextReport.PrintMargins.Bottom / 100.0F * 72;

                // Only columns of positive width become table columns. The total width sums all
                // columns, and zero-width ones add nothing to it.
                var nColumnCount = 0;
                float nTotalWidth = 0;
                foreach (Column column in ContextReport.Columns)
                {
                    nTotalWidth += column.Width;
                    if (column.Width > 0)
                    {
                        nColumnCount++;
                    }
                }
                float nPaperHeight;
                float nPaperWidth;
                // Page height comes from the default printer's default paper size, and page width
                // from the report's total column width. Both are read as hundredths of an inch, so
                // a total width of 800 gives a 576-point page.
                using (PrintDialog printDialog = new PrintDialog())
                {
                    nPaperHeight = printDialog.PrinterSettings.DefaultPageSettings.PaperSize.Height / 100.0F * 72;
                    nPaperWidth = nTotalWidth / 100.0F * 72;
                }

                iTextSharp.text.Rectangle r1 = new iTextSharp.text.Rectangle(0, 0, nPaperWidth, nPaperHeight);
                PdfPTable table = new PdfPTable(nColumnCount);
                {
                    // Relative widths, in report order, one per column of positive width. With
                    // WidthPercentage 100 the table is scaled to the space between the margins.
                    float[] columnWidths = new float[nColumnCount];

                    var p = 0;
                    foreach (Column column in ContextReport.Columns)
                    {
                        if (column.Width > 0)
                        {
                            columnWidths[p] = column.Width;
                            p++;
                        }
                    }

                    table.SetWidths(columnWidths);
                    table.WidthPercentage = 100;
                    table.SplitLate = true;
                    table.SplitRows = true;

                    document = new Document(r1, nLeft, nRight, nTop, nBottom);
                    file = new FileStream(fileName, FileMode.Create);
                    
                    // The writer must be bound to the document before Open, and the page event
                    // sink is attached at that point.
                    PdfWriter writer = PdfWriter.GetInstance(document, file);
                    writer.PageEvent = new PdfPageEventSink();
                    document.AddCreationDate();
                    document.AddTitle(ContextReport.Text);
                    document.Open();

                    Image image;
                    // Building pass: one table cell per exported start cell, skipping zero-height
                    // rows, zero-width columns and merged cells other than their start. Cells are
                    // added in row order, so correct placement depends on the Rowspan and Colspan
                    // set on earlier cells to cover the skipped positions.
                    for (int i = 0; i < ContextReport.RowCount; i++)
                    {
                        Row row = ContextReport.Rows[i];
                        if (row.Height == 0)
                        {
                            continue;
                        }

                        for (int j = 0; j < ContextReport.ColumnCount; j++)
                        {
                            Column column = ContextReport.Columns[j];
                            if (column.Width == 0)
                            {
                                continue;
                            }

                            Cell cell = row.Cells[j];
                            if (cell.IsMerge)
                            {
                                if (cell.Position.Equals(cell.MergeStartRowIndex, cell.MergeStartColumnIndex) == false)
                                {
                                    continue;
                                }
                            }

                            //是否是合并单元格
                            bool bIsIncludeExists = false;

                            //合并单元格的情况下，是否已经处理了
                            bool bIsHasDoneMerge = false;
                            PdfPCell pdfPCell = null;
                            // Chart ranges are checked first. The top-left cell of a range becomes
                            // a picture cell spanning the whole range. Any other cell inside a
                            // range is left out entirely, because the spanning cell already covers
                            // its position.
                            for (int k = 0; k < ContextReport.charts.Count; k++)
                            {
                                int tempMergeStartRowIndex = ContextReport.ChartStartRows[k];
                                int tempMergeEndRowIndex = ContextReport.ChartEndRows[k];
                                int tempMergeStartColumnIndex = ContextReport.ChartStartColumns[k];
                                int tempMergeEndColumnIndex = ContextReport.ChartEndColumns[k];
                                if (cell.RowIndex >= tempMergeStartRowIndex && cell.RowIndex <= tempMergeEndRowIndex)
                                    if (cell.ColumnIndex >= tempMergeStartColumnIndex && cell.ColumnIndex <= tempMergeEndColumnIndex)
                                    {
                                        if (cell.RowIndex == tempMergeStartRowIndex && cell.ColumnIndex == tempMergeStartColumnIndex)
                                        {
                                            pdfPCell = new PdfPCell();

                                            // The chart picture is chosen by the cell's position
                                            // in ChartCells, while the span comes from the range
                                            // index k.
                                            int sCellIndex = ContextReport.ChartCells.IndexOf(cell);
                                            if (sCellIndex >= 0)
                                            {
                                                System.Windows.Forms.DataVisualization.Charting.Chart chart = ContextReport.charts[sCellIndex];

                                                using (System.IO.MemoryStream mStream = new System.IO.MemoryStream())
                                                {
                                                    chart.SaveImage(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                                    mStream.Position = 0;
                                                    Image image2 = Image.FromStream(mStream);
                                                    if (image2 != null)
                                                    {
                                                        pdfPCell.Image = iTextSharp.text.Image.GetInstance(Helpers.ImageToBytes(image2));
                                                        image2.Dispose();
                                                    }
                                                }
                                            }

                                            pdfPCell.Rowspan = ContextReport.ChartEndRows[k] - ContextReport.ChartStartRows[k] + 1;
                                            pdfPCell.Colspan = ContextReport.ChartEndColumns[k] - ContextReport.ChartStartColumns[k] + 1;
                                            bIsHasDoneMerge = true;

                                            break;
                                        }
                                        else
                                        {
                                            bIsIncludeExists = true;
                                            break;
                                        }
                                    }
                            }

                            if (bIsIncludeExists == false)
                            {
                                if (bIsHasDoneMerge == false)
                                {
                                    // Empty formatted text gives an empty cell. A repeated item
                                    // inside a HideSameItem run of the Detail band also gives an
                                    // empty cell, so only the run's first row carries content.
                                    if (string.IsNullOrEmpty(cell.FormatValue))
                                    {
                                        pdfPCell = new PdfPCell();
                                    }
                                    else
                                    {
                                        bool bHideSameItem = false;
                                        bool bFirstSameItem = false;

                                        if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                                        {
                                            var dr = cell.GetMergeStartPosition();
                                            if (dr != null)
                                            {
                                                bHideSameItem = true;
                                                if (dr.RowIndex == cell.RowIndex)
                                                {
                                                    bFirstSameItem = true;
                                                }
                                            }
                                        }

                                        if (bHideSameItem && !bFirstSameItem)
                                        {
                                            pdfPCell = new PdfPCell();
                                        }
                                        else
                                        {
                                            switch (cell.CellDrawMode)
                                            {
                                                case CellDrawMode.Image:
                                                    pdfPCell = new PdfPCell();
                                                    image = cell.Value as Image;
                                                    if (image != null)
                                                    {
                                                        pdfPCell.Image = iTextSharp.text.Image.GetInstance(Helpers.ImageToBytes(image));
                                                    }
                                                    break;
                                                // QR codes are sized as in the workbook path: the
                                                // smaller side of the cell bounds. Nothing is drawn
                                                // when the value is null or that side is 4 pixels or
                                                // less.
                                                case CellDrawMode.QRCode:
                                                    pdfPCell = new PdfPCell();
                                                    if (cell.IsNullValue)
                                                    {
                                                        break;
                                                    }

                                                    try
                                                    {
                                                        System.Drawing.Rectangle r = ContextReport.GetCellBounds(cell);
                                                        int qrCodeLength = Math.Min(r.Width, r.Height);
                                                        if (qrCodeLength > 4)
                                                        {
                                                            image = Drarelin.QRCodeHandler.CreateQRCode(cell.Value.ToString(), QRCodeEncoder.ENCODE_MODE.BYTE, QRCodeEncoder.ERROR_CORRECTION.M, 0, 1, qrCodeLength, QRCodeBase.AnchorMode.MiddleCenter);
                                                            if (image != null)
                                                            {
                                                                pdfPCell.Image = iTextSharp.text.Image.GetInstance(Helpers.ImageToBytes(image));
                                                                image.Dispose();
                                                            }
                                                        }
                                                    }
                                                    catch (Exception err)
                                                    {
                                                        throw err;
                                                    }
                                                    break;
                                                // These draw modes have no text form. They are
                                                // exported as a bitmap of the cell painted by the
                                                // report through RenderCellImage.
                                                case CellDrawMode.CheckBox:
                                                case CellDrawMode.Button:
                                                case CellDrawMode.ProgressBar:
                                                case CellDrawMode.Barcode:
                                                case CellDrawMode.ButtonLeftImageAndText:
                                                case CellDrawMode.ButtonTopImageAndText:
                                                case CellDrawMode.CheckBoxRibbon:
                                                case CellDrawMode.CheckBox2:
                                                case CellDrawMode.CheckBox3:
                                                    pdfPCell = new PdfPCell();
                                                    pdfPCell.Image = iTextSharp.text.Image.GetInstance(RenderCellImage(cell));
                                                    break;
                                                default:
                                                    // The font is found through the position of an equal
                                                    // CellExportFont in exportFonts. LoadPdfFonts must
                                                    // have added an equal entry for this cell; if none
                                                    // exists, IndexOf gives -1, which is not a valid
                                                    // index into pdfFonts.
                                                    CellExportFont cellExportFont = new CellExportFont(cell.PaintFont, cell.ForeColor);
                                                    iTextSharp.text.Font font1 = pdfFonts[exportFonts.IndexOf(cellExportFont)];
                                                    pdfPCell = new PdfPCell(new Phrase(new Paragraph(cell.FormatValue, font1)));
                                                    break;

                                            }
                                        }
                                    }

                                    // A merge start cell spans the merge, so the table skips the
                                    // positions it covers.
                                    if (cell.IsMerge)
                                    {
                                        if (cell.Position.Equals(cell.MergeStartRowIndex, cell.MergeStartColumnIndex))
                                        {
                                            pdfPCell.Rowspan = cell.MergeEndRowIndex - cell.MergeStartRowIndex + 1;
                                            pdfPCell.Colspan = cell.MergeEndColumnIndex - cell.MergeStartColumnIndex + 1;
                                        }
                                    }
                                }

                                // Every added cell gets alignment, borders and colors, and a fixed
                                // height equal to its row's height in points, so table rows keep
                                // the report's heights.
                                ApplyPdfCellStyle(pdfPCell, cell);
                                pdfPCell.FixedHeight = Helpers.PixelsHeightToPound((float)row.Height, dpiY);
                                table.AddCell(pdfPCell);
                            }
                        }
                    }

                    // First pass: counts pages by adding row heights, starting from zero, until
                    // a row would pass the printable height, which is the paper height minus both
                    // margins; a page always takes its first row. The second pass needs this total
                    // for page-number text.
                    int pageCount = 1;
                    int nEndRowIndex = 0;
                    float nTempPageHeight = 0;
                    float nTempRowHeight = 0;
                    bool bNextPage = true;
                    while (bNextPage)
                    {
                        bNextPage = false;
                        nTempPageHeight = 0;
                        for (int j = nEndRowIndex; j < ContextReport.RowCount; j++)
                        {
                            Row row = ContextReport.Rows[j];
                            if (row.Height == 0)
                            {
                                continue;
                            }

                            nTempRowHeight = Helpers.PixelsHeightToPound((float)row.Height, dpiY);
                            // Without the nTempPageHeight > 0 test, a single row taller than the
                            // printable height would set nEndRowIndex to the same row again and
                            // the loop would never end. Example: with a printable height of 700
                            // and rows of 300 points, the running total goes 300, 600, then 900 >
                            // 700, so page 2 starts at the third row.
                            if (nTempPageHeight > 0 && nTempPageHeight + nTempRowHeight > (nPaperHeight - nTop - nBottom))
                            {
                                ++pageCount;
                                nEndRowIndex = j;
                                bNextPage = true;
                                break;
                            }

                            nTempPageHeight += nTempRowHeight;
                        }
                    }

                    // The second pass repeats the same page breaks while counting pageIndex, so
                    // each page-number cell receives the number of the page its row falls on,
                    // together with pageCount.
                    int pageIndex = 1;
                    nEndRowIndex = 0;
                    bNextPage = true;

                    while (bNextPage)
                    {
                        bNextPage = false;
                        nTempPageHeight = 0;
                        for (int i = nEndRowIndex; i < ContextReport.RowCount; i++)
                        {
                            Row row = ContextReport.Rows[i];
                            if (row.Height == 0)
                            {
                                continue;
                            }

                            for (int j = 0; j < ContextReport.ColumnCount; j++)
                            {
                                Cell cell = ContextReport.GetCell(i, j);
                                // Cells whose cP5IYTqud5 text contains [#P] or [P] are passed to
                                // PublicFuntion.EVMKKjQPKni with the page index and count. The
                                // resulting FormatValue replaces the text of the table cell that
                                // BllK5zQkJyU returns for i and j. The saved value is then written
                                // back to cellValue so the report keeps its own value.
                                if (string.IsNullOrEmpty(cell.cP5IYTqud5) == false)
                                {
                                    if (cell.cP5IYTqud5.Contains("[#P]") || cell.cP5IYTqud5.Contains("[P]"))
                                    {
                                        object value = cell.Value;
                                        PublicFuntion.EVMKKjQPKni(cell, pageIndex, pageCount);
                                        CellExportFont cellExportFont = new CellExportFont(cell.PaintFont, cell.ForeColor);
                                        iTextSharp.text.Font font1 = pdfFonts[exportFonts.IndexOf(cellExportFont)];
                                        table.BllK5zQkJyU(i, j).Column.SetText(new Paragraph(cell.FormatValue, font1));
                                        cell.cellValue = value;
                                    }
                                }
                            }

                            if (nTempPageHeight > 0 && (nTempPageHeight + Helpers.PixelsHeightToPound((float)row.Height, dpiY)) > (nPaperHeight - nTop - nBottom))
                            {
                                ++pageIndex;
                                nEndRowIndex = i;
                                bNextPage = true;
                                break;
                            }

                            nTempPageHeight += Helpers.PixelsHeightToPound((float)row.Height, dpiY);
                        }
                    }

                    // The table is added once, after both passes, so the page-number texts are set
                    // before iText lays the table out.
                    document.Add(table);
                }
            }
            catch (Exception err)
            {
                errorText = err.Message;
            }
            finally
            {
                // The document is closed before the stream is disposed so iText can finish writing
                // the PDF. This order holds even after an error, and the captured error is
                // rethrown only once both are closed.
                ContextReport.PrintEnabled = false;

                if (document != null)
                {
                    document.Close();
                }

                if (file != null)
                {
                    file.Dispose();
                }

                if (string.IsNullOrEmpty(errorText))
                {
                    ShowExportResult(fileName, GetFileMode());
                }
                else
                {
                    throw new Exception(errorText);
                }
            }
        }

        /// <summary>
        /// Returns a font file path for a family name. The first call fills fontFiles from the
        /// Windows font registry key, and later calls only look names up in that cache. Names not
        /// found fall back to SIMYOU.TTF in the Windows Fonts folder. When the key is missing the
        /// cache stays empty, so every call asks fontconfig again.
        /// </summary>
        private string GetFontFile(string txt)
        {
            if (fontFiles.Count == 0)
            {
                string sPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts";
                using (Microsoft.Win32.RegistryKey fontsKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(sPath))
                {
                    // Without the Windows font registry (Mono on Linux), fontconfig finds the file.
                    if (fontsKey == null)
                    {
                        return FindFontFileWithFontconfig(txt);
                    }
                    foreach (string valueName in fontsKey.GetValueNames())
                    {
                        // A registry name such as "A & B (TrueType)" loses its type suffix and is
                        // split at &. When there is more than one name, each is mapped to
                        // "file,index": A to the file with ,0 and B to the file with ,1, the form
                        // used for fonts inside a collection.
                        string temp = valueName;
                        string value = fontsKey.GetValue(temp).ToString();

                        temp = temp.Replace(" (TrueType)", string.Empty);
                        temp = temp.Replace(" (OpenType)", string.Empty);
                        string[] names = temp.Split('&');
                        for (int i = 0; i < names.Length; i++)
                        {
                            // When two registry entries reduce to the same font name, the later
                            // entry replaces the earlier one.
                            fontFiles[names[i].Trim()] = value + (names.Length == 1 ? string.Empty : ("," + i.ToString()));
                        }
                    }
                }
            }

            // Cached values are appended to %SystemRoot%\Fonts\ to form the returned path.
            string sPathX = System.Environment.GetEnvironmentVariable("SystemRoot") + "\\Fonts\\";

            if (fontFiles.Contains(txt))
            {
                return sPathX + fontFiles[txt].ToString();
            }
            else
            {
                return sPathX + "SIMYOU.TTF";
            }
        }

        /// <summary>
        /// The font file fontconfig lists for the family among the TrueType fonts with Chinese glyphs
        /// and Latin letters and digits (as the Windows fallback SIMYOU.TTF has them; a font of a
        /// collection as "file,index"), or the first such font, or else fontconfig's match for the family.
        /// </summary>
        private static string FindFontFileWithFontconfig(string family)
        {
            string first = null;
            // fc-list prints one file|family|index line for each TrueType font with Chinese
            // language support whose character set covers digits and Latin letters. Lines with
            // fewer than three fields, such as the empty last line, are skipped.
            foreach (string line in RunFontconfig("fc-list", "-f \"%{file}|%{family}|%{index}\\n\" \":lang=zh:fontformat=TrueType:charset=30-39 41-5a 61-7a\"").Split('\n'))
            {
                string[] parts = line.Split('|');
                if (parts.Length < 3) continue;
                // Collection files ending in .ttc get the face index appended, giving the
                // file,index form that BaseFont.CreateFont accepts for collections.
                string file = parts[0].EndsWith(".ttc", StringComparison.OrdinalIgnoreCase) ? parts[0] + "," + parts[2] : parts[0];
                // The family field may list several comma-separated names. An exact,
                // case-sensitive match on any one of them returns at once; otherwise the first
                // listed font is remembered as the fallback.
                if (Array.IndexOf(parts[1].Split(','), family) >= 0) return file;
                if (first == null) first = file;
            }
            // Double quotes are removed from the family so it stays a single quoted argument to
            // fc-match.
            return first ?? RunFontconfig("fc-match", "-f %{file} \"" + family.Replace("\"", string.Empty) + "\"").Trim();
        }

        /// <summary>
        /// Runs the command without a shell or window and returns its whole standard output. Output
        /// is read to the end before WaitForExit, so a child that writes more than the pipe buffer
        /// holds cannot block waiting for a reader. If the program cannot be started, the exception
        /// from Process.Start reaches the caller.
        /// </summary>
        private static string RunFontconfig(string command, string arguments)
        {
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo(command, arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.CreateNoWindow = true;
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Copies a report cell's alignment, borders, border width and colors onto a PDF cell.
        /// Border starts at 0, meaning no sides, and each side is OR-ed in. The HideSameItem rules
        /// are the same as in the workbook style code.
        /// </summary>
        private void ApplyPdfCellStyle(PdfPCell pdfPCell, Cell cell)
        {
            switch (cell.LineAlignment)
            {
                case StringAlignment.Center:
                    pdfPCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
                    break;
                case StringAlignment.Near:
                    pdfPCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
                    break;
                case StringAlignment.Far:
                    pdfPCell.VerticalAlignment = PdfPCell.ALIGN_BOTTOM;
                    break;
            }

            switch (cell.Alignment)
            {
                case StringAlignment.Center:
                    pdfPCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    break;
                case StringAlignment.Near:
                    pdfPCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                    break;
                case StringAlignment.Far:
                    pdfPCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    break;
            }

            pdfPCell.Border = 0;

            CellBorderStyle borderstyle = cell.ContextReport.GetCellBorderStyle(cell);
            if (borderstyle != CellBorderStyle.None)
            {
                bool bHideSameItem = false;
                bool bShowTop = false;
                bool bShowBottom = false;
                if (cell.OwningColumn.HideSameItem && cell.OwningRow.Band == Band.Detail)
                {
                    var dr = cell.GetMergeStartPosition();
                    if (dr != null)
                    {
                        bHideSameItem = true;
                        if (dr.RowIndex == cell.RowIndex)
                        {
                            bShowTop = true;
                        }

                        if (dr.ColumnIndex == cell.RowIndex)
                        {
                            bShowBottom = true;
                        }
                    }
                }

                if (!bHideSameItem || bShowTop)
                {
                    if (borderstyle.HasFlag(CellBorderStyle.Top))
                    {
                        pdfPCell.Border |= PdfPCell.TOP_BORDER;
                    }
                }

                if (!bHideSameItem || bShowBottom)
                {
                    if (borderstyle.HasFlag(CellBorderStyle.Bottom))
                    {
                        pdfPCell.Border |= PdfPCell.BOTTOM_BORDER;
                    }
                }

                if (borderstyle.HasFlag(CellBorderStyle.Left))
                {
                    pdfPCell.Border |= PdfPCell.LEFT_BORDER;
                }

                if (borderstyle.HasFlag(CellBorderStyle.Right))
                {
                    pdfPCell.Border |= PdfPCell.RIGHT_BORDER;
                }
            }

            // Border width is converted like the margins, from hundredths of an inch to points, so
            // 1 becomes 0.72.
            pdfPCell.BorderWidth = cell.BorderWidth / 100.0F * 72;

            // DarkGray borders are drawn black. Other border colors and the background color are
            // copied unchanged.
            if (cell.BorderColor == Color.DarkGray)
            {
                pdfPCell.BorderColor = new iTextSharp.text.BaseColor(System.Drawing.Color.Black);
            }
            else
            {
                pdfPCell.BorderColor = new iTextSharp.text.BaseColor(cell.BorderColor);
            }
            pdfPCell.BackgroundColor = new iTextSharp.text.BaseColor(cell.BackColor);
        }

        /// <summary>
        /// Fills exportFonts and pdfFonts in parallel with one iText font per distinct
        /// CellExportFont, so a font's index in exportFonts is also the index of its iText font.
        /// Both lists are cleared first, so each PDF export loads its fonts again.
        /// </summary>
        private void LoadPdfFonts()
        {
            //设置解析文件所需的字体
            Cell cell = null;
            exportFonts.Clear();
            pdfFonts.Clear();

            bool bIsIncludeExists = false;
            int nMergeIndex = -1;
            CellExportFont cellExportFont;
            string sFile;
            BaseFont bfChinese;
            iTextSharp.text.Font font;
            int nFontStyle;
            int i, j, k;
            foreach (Row row in ContextReport.Rows)
            {
                if (row.Height == 0)
                {
                    continue;
                }

                //实际的行索引
                i = ContextReport.Rows.IndexOf(row);

                for (j = 0; j < ContextReport.ColumnCount; j++)
                {
                    if (ContextReport.Columns[j].Width == 0)
                    {
                        continue;
                    }

                    //实际列索引
                    cell = ContextReport.GetCell(i, j);
                    // A cell is skipped when it is a merged cell that is not at its own position,
                    // or when it lies in a chart range but is not that chart's cell.
                    nMergeIndex = -1;

                    if (cell.IsMerge)
                    {
                        if (cell.Position.Equals(new Position(i, j)) == false)
                        {
                            continue;
                        }
                    }

                    //是否是合并单元格
                    bIsIncludeExists = false;
                    for (k = 0; k < ContextReport.ChartCells.Count; k++)
                    {
                        if (i >= ContextReport.ChartStartRows[k] && i <= ContextReport.ChartEndRows[k])
                            if (j >= ContextReport.ChartStartColumns[k] && j <= ContextReport.ChartEndColumns[k])
                            {
                                bIsIncludeExists = true;
                                nMergeIndex = k;
                                break;
                            }
                    }

                    if (bIsIncludeExists && nMergeIndex >= 0)
                    {
                        if (cell.Position.Equals(ContextReport.ChartCells[nMergeIndex].Position) == false)
                        {
                            continue;
                        }
                    }

                    //是否都添加过
                    cellExportFont = new CellExportFont(cell.PaintFont, cell.ForeColor);
                    // Fonts are keyed by a CellExportFont built from the paint font and the fore
                    // color. Two cells that differ only in color therefore get separate iText
                    // fonts, each with its own color.
                    if (exportFonts.Contains(cellExportFont))
                    {
                        continue;
                    }

                    sFile = GetFontFile(cell.PaintFont.FontFamily.Name);
                
                    // The font is created with IDENTITY_H encoding and without embedding, from the
                    // path GetFontFile returns (file,index for collections).
                    bfChinese = BaseFont.CreateFont(sFile, BaseFont.IDENTITY_H, false);
                    font = new iTextSharp.text.Font(bfChinese, cell.PaintFont.Size);
                    font.SetColor(cell.ForeColor.R, cell.ForeColor.G, cell.ForeColor.B);
                    // Bold, italic and underline are combined as iText style bits.
                    nFontStyle = 0;
                    if (cell.PaintFont.Bold)
                    {
                        nFontStyle |= iTextSharp.text.Font.BOLD;
                    }
                    if (cell.PaintFont.Italic)
                    {
                        nFontStyle |= iTextSharp.text.Font.ITALIC;
                    }
                    if (cell.PaintFont.Underline)
                    {
                        nFontStyle |= iTextSharp.text.Font.UNDERLINE;
                    }
                    font.SetStyle(nFontStyle);
                    pdfFonts.Add(font);
                    exportFonts.Add(cellExportFont);
                }
            }
        }

        // 导出到Bmp文件
        public void ExportBitmap(string fileName)
        {
            // Paints the whole report, all rows and columns, onto one white bitmap and saves it as
            // BMP. The bitmap is the total column width plus the left and right margins wide, and
            // the total row height plus the top and bottom margins tall. Margins are used directly
            // as pixels here.
            string sErr = string.Empty;

            try
            {
                ContextReport.PrintEnabled = true;
                //左边距 
                int nX = ContextReport.PrintMargins.Left;
                int nX1 = ContextReport.PrintMargins.Right;
                int nY = ContextReport.PrintMargins.Top;
                int nY1 = ContextReport.PrintMargins.Bottom;

                int nTotalWidth = 0;
                foreach (Column column in ContextReport.Columns)
                {
                    nTotalWidth += column.Width;
                }

                int nTempIndex;
                int nTotalHeight = 0;
                foreach (Row row in ContextReport.Rows)
                {
                    nTotalHeight += row.Height;
                }

                using (Bitmap image = new Bitmap(nTotalWidth + nX + nX1, nTotalHeight + nY + nY1))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.White);

                        RectangleF textArea = new RectangleF(nX, nY, nTotalWidth, nTotalHeight);
                        // PublicFuntion.eRnKKPjkjRM receives the graphics, the area inside the
                        // margins and ContextReport.PrintAdditionalText before any cell is
                        // painted.
                        PublicFuntion.eRnKKPjkjRM(g, textArea, ContextReport.PrintAdditionalText, 1, 1);

                        Column column;
                        Cell cell;
                        RectangleF cellBounds;
                        foreach (Row row in ContextReport.Rows)
                        {
                            if (row.Height == 0)
                            {
                                continue;
                            }

                            // x restarts at the left margin for each row and advances by every
                            // non-zero column width, even for skipped merged cells, so each cell
                            // stays at its column's position. y starts at the top margin and
                            // advances by each row height.
                            nX = ContextReport.PrintMargins.Left;
                            for (nTempIndex = 0; nTempIndex < ContextReport.ColumnCount; nTempIndex++)
                            {
                                column = ContextReport.Columns[nTempIndex];
                                if (column.Width == 0)
                                {
                                    continue;
                                }

                                cell = row.Cells[nTempIndex];
                                // Unmerged cells and merge start cells are painted at the running
                                // position with the size from GetCellBounds, so a merge start
                                // paints over the whole merged area.
                                if (!cell.IsMerge || cell.Position.Equals(cell.MergeStartRowIndex, cell.MergeStartColumnIndex))
                                {
                                    cellBounds = ContextReport.GetCellBounds(cell);

                                    if (string.IsNullOrEmpty(cell.cP5IYTqud5) == false)
                                    {
                                        // Page-number cells get PublicFuntion.EVMKKjQPKni with
                                        // page 1 of 1, since the bitmap is a single page, and the
                                        // cell's value is restored after painting. The continue
                                        // skips both the second paint and the x advance below,
                                        // which is why x is advanced here.
                                        if (cell.cP5IYTqud5.Contains("[#P]") || cell.cP5IYTqud5.Contains("[P]"))
                                        {
                                            object value = cell.Value;
                                            PublicFuntion.EVMKKjQPKni(cell, 1, 1);
                                            ContextReport.PaintCell(cell, g, new RectangleF(nX, nY, cellBounds.Width, cellBounds.Height));
                                            cell.cellValue = value;
                                            nX += column.Width;
                                            continue;
                                        }
                                    }

                                    ContextReport.PaintCell(cell, g, new RectangleF(nX, nY, cellBounds.Width, cellBounds.Height));
                                }

                                nX += column.Width;
                            }

                            nY += row.Height;
                        }
                    }

                    // Saved in BMP format whatever the file name's extension.
                    image.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                }
            }
            catch (Exception err)
            {
                sErr = err.Message;
            }
            finally
            {
                ContextReport.PrintEnabled = false;
                if (string.IsNullOrEmpty(sErr))
                {
                    ShowExportResult(fileName, GetFileMode());
                }
                else
                {
                    throw new Exception(sErr);
                }
            }
        }

        // 获取最后一个可用的列索引
        private int GetLastVisibleColumnIndex()
        {
            // Scans backwards from the last column; returns -1 when there are no columns or none
            // is visible.
            if (ContextReport.ColumnCount == 0)
            {
                return -1;
            }

            for (int i = ContextReport.ColumnCount - 1; i >= 0; i--)
            {
                if (ContextReport.Columns[i].Visible)
                {
                    return i;
                }
            }

            return -1;
        }

        // 图片转化成Byte数组
        private byte[] RenderCellImage(Cell cell)
        {
            // Fills a bitmap the size of the cell bounds with the cell's background, lets
            // ContextReport.PaintCellContent draw the content, and returns the bytes from
            // Helpers.ImageToBytes. Zero-size bounds make the Bitmap constructor throw, and that
            // exception reaches the caller.
            byte[] nImageByte = null;

            try
            {
                Rectangle r = ContextReport.GetCellBounds(cell);
                using (Bitmap image = new Bitmap(r.Width, r.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(image))
                    {
                        graphics.Clear(cell.BackColor);
                        RectangleF bounds1 = new RectangleF(0, 0, r.Width, r.Height);
                        ContextReport.PaintCellContent(cell, graphics, bounds1);
                    }
                    nImageByte = Helpers.ImageToBytes(image);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return nImageByte;
        }

        /// <summary>
        /// Page event handler attached to each PDF writer; its OnEndPage override adds nothing to
        /// the page.
        /// </summary>
        private class PdfPageEventSink : PdfPageEventHelper
        {
            private Phrase footer;

            public PdfPageEventSink()
            {

            }

            public override void OnEndPage(PdfWriter writer, Document document)
            {
            }
        }
    }
}
