/*
 * Loads a report layout saved as a binary Document into this control, copies its settings, and
 * offers calls that control redraw and formula recalculation. OpenGSCFile hands XML files to
 * OpenGyrFile; otherwise it deserializes a Document, clears the report, and copies columns and
 * band rows. It then rebuilds the visible Rows list in band order and calls CopyReportSettings,
 * then refreshes cells, rebuilds groups, maps detail rows to data rows and lays out.
 * IsOpeningFile, IsAutoSizing and IsLoading are set during the load and restored in finally, and
 * the restored values decide whether EndRefresh and AfterCalcFormula run. AllowDraw drives the
 * same IsAutoSizing flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Drarelin.Library;
using Drarelin.Print;
using Drarelin.Serializable;
using System.Runtime.CompilerServices;
using ThoughtWorks.QRCode.Codec;
using Drarelin.BarcodeLib;

namespace Drarelin
{
    public partial class ReportBase : Control, ISupportInitialize
    {
        /// <summary>
        /// Delegate shape that takes a scroll bar, a ScrollBarMode and a boxed value to assign.
        /// </summary>
        private delegate void ScrollBarPropertySetter(ScrollBar scrollBar, ScrollBarMode type, object value);

        #region GSC file

        /// <summary>
        /// Returns true only when the file deserializes to a Document and all of it is applied. It
        /// returns false when the result is not a Document, without any message, and on any
        /// exception, whose message is shown once state is restored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool OpenGSCFile(string fileName)
        {
            // SaveasGSCFile writes the XML (Gyr) form, so a file that starts as XML is read back
            // through OpenGyrFile; older binary files go on below.
            if (IsXmlReportFile(fileName))
            {
                // The XML path returns before any cursor or flag change below, so OpenGyrFile
                // manages its own state.
                return OpenGyrFile(fileName);
            }
            FileStream fileStream = null;
            BinaryFormatter binaryFormatter = null;
            // The cursor is captured before switching to the wait cursor so finally can put it
            // back.
            Cursor oldCursor = this.Cursor;

            this.Cursor = Cursors.WaitCursor;
            // Earlier flag values are kept so a nested call restores them. Finally runs EndRefresh
            // and AfterCalcFormula only when the restored value is false. For example, after
            // AllowDraw(false) the restored IsAutoSizing is true, so recalculation is skipped.
            bool oldIsOpeningFile = this.IsOpeningFile;
            this.IsOpeningFile = true;
            bool oldIsAutoSizing = this.IsAutoSizing;
            this.IsAutoSizing = true;
            // Stays empty unless the catch fills it; finally shows a message box only when it is
            // non-empty.
            var error = string.Empty;
            this.IsLoading = true;

            try
            {
                fileStream = System.IO.File.OpenRead(fileName);
                binaryFormatter = new BinaryFormatter();

                // The 'as' cast yields null for any other type, so control falls through to return
                // false. The deserialized Document is disposed when the using block ends,
                // including on the early return.
                using (var document = binaryFormatter.Deserialize(fileStream) as Document)
                {
                    if (document != null)
                    {
                        // Runs before any collection is filled, so the loops below add to a report
                        // emptied first.
                        ClearReport();

                        // Each saved item is added through Copy() rather than as the deserialized
                        // object.
                        foreach (ColumnSerializable cs in document.Columns)
                        {
                            this.Columns.Add(cs.Copy());
                        }

                        foreach (RowSerializable rs in document.TitleRows)
                        {
                            this.TitleRows.Add(rs.Copy());
                        }

                        foreach (RowSerializable rs in document.HeaderRows)
                        {
                            this.HeaderRows.Add(rs.Copy());
                        }

                        foreach (RowSerializable rs in document.DetailRows)
                        {
                            this.DetailRows.Add(rs.Copy());
                        }

                        foreach (RowSerializable rs in document.SummaryRows)
                        {
                            this.SummaryRows.Add(rs.Copy());
                        }

                        foreach (RowSerializable rs in document.FooterRows)
                        {
                            this.FooterRows.Add(rs.Copy());
                        }

                        foreach (RowSerializable rs in document.GroupHeaderRows)
                        {
                            this.GroupHeaderRows.Add(rs.Copy());
                        }

                        foreach (RowSerializable rs in document.GroupFooterRows)
                        {
                            this.GroupFooterRows.Add(rs.Copy());
                        }

                        // Holds the saved full row list. Only its Band.Detail rows are used, and
                        // only outside detail view when the list is non-empty.
                        var rows = new RowCollection();
                        foreach (RowSerializable rs in document.Rows)
                        {
                            rows.Add(rs.Copy());
                        }

                        // Rows is assembled in display order: title, header, group header (detail
                        // view only), detail, group footer (detail view only), summary, footer.
                        // The same Row objects held by the band collections are added.
                        foreach (Row r in this.TitleRows)
                        {
                            this.Rows.Add(r);
                        }

                        foreach (Row r in this.HeaderRows)
                        {
                            this.Rows.Add(r);
                        }

                        if (IsDetailView())
                        {
                            foreach (Row r in this.GroupHeaderRows)
                            {
                                this.Rows.Add(r);
                            }
                        }

                        // Detail rows come from one of three sources. In detail view the
                        // DetailRows band is used. With no saved rows, Copy() results of
                        // DetailRows are added only if the document's IsLoadDetailRowsInitialize
                        // is set. Otherwise the saved detail rows are used. Example: outside
                        // detail view, with zero saved rows and the flag false, Rows ends with
                        // title, header, summary and footer rows only.
                        if (IsDetailView())
                        {
                            foreach (Row row in this.DetailRows)
                            {
                                this.Rows.Add(row);
                            }
                        }
                        else if (rows.Count == 0)
                        {
                            if (document.IsLoadDetailRowsInitialize)
                            {
                                foreach (Row r in this.DetailRows)
                                {
                                    this.Rows.Add(r.Copy());
                                }
                            }
                        }
                        else
                        {
                            foreach (Row row in rows)
                            {
                                if (row.Band == Band.Detail)
                                {
                                    this.Rows.Add(row);
                                }
                            }
                        }

                        if (IsDetailView())
                        {
                            foreach (Row r in this.GroupFooterRows)
                            {
                                this.Rows.Add(r);
                            }
                        }

                        foreach (Row r in this.SummaryRows)
                        {
                            this.Rows.Add(r);
                        }

                        foreach (Row r in this.FooterRows)
                        {
                            this.Rows.Add(r);
                        }

                        // Every loaded row starts with CellValueChanged cleared.
                        foreach (Row row in Rows)
                        {
                            row.CellValueChanged = false;
                        }

                        // Settings are applied after the rows are placed, and the first
                        // RefreshCells follows them.
                        CopyReportSettings(document, this);

                        RefreshCells(0, 0);

                        // Groups are rebuilt only outside detail view and only when the GroupInfos
                        // just copied from the document are non-empty; cells are refreshed again
                        // after the rebuild.
                        if (!IsDetailView() && this.GroupInfos.Count > 0)
                        {
                            RebuildGroups();
                            RefreshCells(0, 0);
                        }

                        // The map is rebuilt from scratch. Each detail row with DataRowIndex of 0
                        // or more maps its GuidDataBaseUpdateFlag to that table row, and the first
                        // row seen for a given GUID wins. If the data source yields no table, the
                        // map stays empty. An index past the table's rows throws, so the load ends
                        // in the catch and the error is reported.
                        this.rowDataByGuid.Clear();

                        DataTable dt = Helpers.GetDataTableFromDataSource(this.DataSource, this.DataMember);
                        if (dt != null)
                        {
                            foreach (Row row in Rows)
                            {
                                if (row.Band == Band.Detail && row.DataRowIndex >= 0)
                                {
                                    if (!this.rowDataByGuid.ContainsKey(row.GuidDataBaseUpdateFlag))
                                    {
                                        this.rowDataByGuid.Add(row.GuidDataBaseUpdateFlag, dt.Rows[row.DataRowIndex]);
                                    }
                                }
                            }
                        }

                        // Layout starts at row 0, and the scroll bar and both offsets are reset so
                        // the view opens at the top-left.
                        LayoutRows(0);
                        UpdateVerticalScrollBarValue(0);

                        VerticalOffset = 0;
                        HorizontalOffset = 0;
                        // The path is recorded only on success; the catch sets it to null.
                        OpenGyrFileName = fileName;

                        return true;
                    }
                }

            }
            catch (System.Exception ex)
            {
                // Only the message is kept, so finally can report it after state is restored.
                this.OpenGyrFileName = null;
                error = ex.Message;
            }
            finally
            {
                // Finally also runs when the block above returns true, so restoration happens on
                // every path.
                this.IsLoading = false;
                this.Cursor = oldCursor;

                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }

                binaryFormatter = null;

                // IsOpeningFile is restored before it is tested, so only a caller that was not
                // already opening a file gets EndRefresh.
                this.IsOpeningFile = oldIsOpeningFile;
                if (!this.IsOpeningFile)
                {
                    this.EndRefresh();
                }

                // Same pattern as above: recalculation runs only when IsAutoSizing was false
                // before this call.
                this.IsAutoSizing = oldIsAutoSizing;
                if (!this.IsAutoSizing)
                {
                    this.AfterCalcFormula(StringPool.StringLookup.Get(149356), true);
                }

                if (!string.IsNullOrEmpty(error))
                {
                    // Shown last, after the cursor and flags are back, using the resource caption.
                    MessageBox.Show(error, Properties.Drarelin.Text021, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Reached when the deserialized object is not a Document or when an exception was
            // caught.
            return false;
        }

        /// <summary>
        /// シリアライズ情報を設定します。
        /// </summary>
        /// <param name="document"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyReportSettings(Document document, ReportBase report)
        {
            // Reference-type settings are taken through Copy() or Clone(), and null document
            // values leave the report's current value in place. Each list is cleared first, so the
            // report ends with exactly the document's items. The DrarelinID is reset rather than
            // copied.
            report.DrarelinID = null;

            if (document.Font != null)
            {
                report.Font = Helpers.FontCopy(document.Font);
            }

            report.BorderColor = document.BorderColor;
            report.BackColor = document.BackColor;
            report.SelectionBackColor = document.SelectionBackColor;
            report.SelectionForeColor = document.SelectionForeColor;
            report.HighlightDisplayMouserOver = document.HighlightDisplayMouserOver;
            report.MouserOverBackColor = document.MouserOverBackColor;
            report.CurrentCellBackColor = document.CurrentCellBackColor;
            report.DifferentRowColor = document.DifferentRowColor;
            report.OddNumberRowBackColor = document.OddNumberRowBackColor;
            report.EvenNumberRowBackColor = document.EvenNumberRowBackColor;
            report.ReadOnly = document.ReadOnly;
            report.AllowOrder = document.AllowOrder;
            report.AllowUserToAddRows = document.AllowUserToAddRows;
            report.AllowUserToAddColumns = document.AllowUserToAddColumns;
            report.AllowUserToDeleteRows = document.AllowUserToDeleteRows;
            report.AllowUserToDeleteColumns = document.AllowUserToDeleteColumns;
            report.AllowUserToResizeColumns = document.AllowUserToResizeColumns;
            report.AllowUserToResizeRows = document.AllowUserToResizeRows;
            report.ShowRuler = document.ShowRuler;
            report.ShowSeriesHeader = document.ShowSeriesHeader;
            report.ShowBand = document.ShowBand;
            report.FixedHeaderRows = document.FixedHeaderRows;
            report.FixedColumnCount = document.FixedColumnCount;
            report.FixedFooterRowsToBottom = document.FixedFooterRowsToBottom;
            report.ShowFixedLine = document.ShowFixedLine;
            report.StandardTab = document.StandardTab;
            report.EnterToNextCell = document.EnterToNextCell;
            report.AccountPrefix = document.AccountPrefix;
            report.IsLoadDetailRowsInitialize = document.IsLoadDetailRowsInitialize;
            report.DetailRowCreateType = document.DetailRowCreateType;
            report.BackColorOuter = document.BackColorOuter;
            report.BackColorOuterLine = document.BackColorOuterLine;
            report.FixedLineColor = document.FixedLineColor;
            report.RulerBackColor = document.RulerBackColor;

            if (document.SeriesHeaderStyle != null)
            {
                // The copied style is pointed back at the target report through ContextReport.
                report.SeriesHeaderStyle = document.SeriesHeaderStyle.Copy();
                report.SeriesHeaderStyle.ContextReport = report;
            }

            report.IsExpandBackground = document.IsExpandBackground;
            report.ShowCellToolTips = document.ShowCellToolTips;
            report.PrintHeaderRowsEveryPage = document.PrintHeaderRowsEveryPage;

            if (document.PrintMargins != null)
            {
                // The clone is cast with 'as', so a result of another type would store null.
                report.PrintMargins = document.PrintMargins.Clone() as Margins;
            }

            report.PrintLandscape = document.PrintLandscape;

            // Cleared first so additional texts from a previous layout do not remain.
            report.PrintAdditionalText.Clear();
            foreach (AdditionalText at in document.PrintAdditionalText)
            {
                report.PrintAdditionalText.Add(at.Copy());
            }

            report.PrintCellBackColor = document.PrintCellBackColor;
            report.PrintCellBorder = document.PrintCellBorder;
            report.PrinterName = document.PrinterName;
            report.PrintPaperName = document.PrintPaperName;
            report.DataMember = document.DataMember;
            report.SelectSQL = document.SelectSQL;

            report.CellDataSource.Clear();
            foreach (CellDataSource cds in document.CellDataSource)
            {
                // Each copied data-source entry is pointed at the target report before it is
                // added.
                var d = cds.Copy();
                d.ContextReport = report;
                report.CellDataSource.Add(d);
            }

            report.AutoGenerateColumns = document.AutoGenerateColumns;
            report.SelectionMode = document.SelectionMode;
            report.MultiSelect = document.MultiSelect;
            report.IsCurrentCellInEditMode = document.IsCurrentCellInEditMode;

            if (document.CellTemplate != null)
            {
                report.CellTemplate = document.CellTemplate.Copy();
            }

            // This runs even when the document has no template, so the report's existing template
            // is also pointed at this report.
            report.CellTemplate.ContextReport = report;

            report.GroupInfos.Clear();
            foreach (GroupInfo gi in document.GroupInfos)
            {
                report.GroupInfos.Add(gi.Copy());
            }

            report.ShowGroupExpand = document.ShowGroupExpand;

            report.RetrieveArguments.Clear();
            foreach (Arguments r in document.RetrieveArguments)
            {
                report.RetrieveArguments.Add(r.Copy());
            }

            report.ProviderName = document.ProviderName;
            report.ConnectionString = document.ConnectionString;
            report.EditKey = document.EditKey;
            report.PrintFixedRowCount = document.PrintFixedRowCount;
            report.PrintAutoColumnWidth = document.PrintAutoColumnWidth;
            report.UpdateTable = document.UpdateTable;
            report.SortExpression = document.SortExpression;
            report.VKSelectOnlyDetail = document.VKSelectOnlyDetail;
            report.HKSelect = document.HKSelect;
            report.AllowUserDropColumn = document.AllowUserDropColumn;
            report.EnterToNextEditCell = document.EnterToNextEditCell;

            // Only position, label position and orientation are copied, and only when the document
            // holds barcode settings.
            if (document.Barcode != null)
            {
                report.BarcodeStyle.BarcodePosition = document.Barcode.Alignment;
                report.BarcodeStyle.LabelPosition = document.Barcode.LabelPosition;
                report.BarcodeStyle.Landscape = document.Barcode.Landscape;
            }

            report.PrintCopies = document.PrintCopies;
        }
        #endregion

        #region 外部からのメソッド
        /// <summary>
        /// 再描画の許可を与えます。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReDraw()
        {
            // Same as AllowDraw(true): clears IsAutoSizing and runs AfterCalcFormula.
            this.AllowDraw(true);
        }

        /// <summary>
        /// 再描画を許可するか否かを設定します。
        /// </summary>
        /// <param name="allowDraw"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AllowDraw(bool allowDraw)
        {
            // IsAutoSizing is the inverse of the argument. AllowDraw(false) sets it true, which
            // also keeps OpenGSCFile's finally from running AfterCalcFormula. Only allowDraw true
            // triggers a recalculation here.
            this.IsAutoSizing = !allowDraw;
            if (allowDraw)
            {
                this.AfterCalcFormula(StringPool.StringLookup.Get(149408), true);
            }
        }

        /// <summary>
        /// 数式の再計算を行なうか否かを設定します。
        /// </summary>
        /// <param name="isCalc"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CalcFormula(bool isCalc)
        {
            // The argument is passed through to SetRefreshState with false as the second value.
            this.SetRefreshState(isCalc, false);
        }

        #endregion

    }
}
