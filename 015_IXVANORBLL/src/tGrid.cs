/*
 * Helpers for DotNetBar DataGridViewX grids in a WinForms program. They save and restore per-user
 * column widths through tdb.bllGridParam, export visible columns to an Excel workbook through
 * Office interop, build preconfigured columns of several editor types, recolour progress-bar
 * columns as they paint, and move the current row up, down, to the top or to the bottom. Width
 * saving and loading share the static flag blnColumnWidthLoading, which the load method raises so
 * that saves fired while widths are being applied are ignored. Widths are stored as one
 * comma-separated string per grid key and user, matched to columns by position. Each column
 * builder creates its column before any setter runs and swallows exceptions, so a column object is
 * always returned; the row movers report failure through a ref message string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;

using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;

namespace IXVANOR.BLL
{
    /// <summary>
    /// 这个工具包是网格控件的一些操作
    /// </summary>
    public static class tGrid
    {
        //保存设置时，宽度应该加载设置
        public static Boolean blnColumnWidthLoading = false;

        /// <summary>
        /// 宽度保存
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_GridNb"></param>
        /// <param name="_UserID"></param>
        public static void GridColumnWidth_Save(ref DataGridViewX _dGrid, string _GridNb, string _UserID)
        {
            // Forwards to the overload below. The grid variable is never reassigned, so the ref
            // has no effect on the caller's variable.
            GridColumnWidth_Save((DataGridViewX)_dGrid, _GridNb, _UserID);
        }

        /// <summary>
        /// 宽度保存
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_GridNb">在GridTableName字段中，各属性间用,分隔。</param>
        /// <param name="_UserID"></param>
        public static void GridColumnWidth_Save(DataGridViewX _dGrid, string _GridNb, string _UserID)
        {
            // Exceptions from the grid or from tdb.bllGridParam are swallowed, so the caller is
            // never told that a save failed.
            try
            {
                // If saving is wired to width-change events, this check turns the saves set off
                // while GridColumnWidth_Load applies widths into no-ops. That way partly restored
                // widths are not written back.
                if (blnColumnWidthLoading == false)
                {
                    #region //宽度保存
                    string strColumnWidth = "";
                    // Every column is written, hidden ones included, in collection order, each
                    // followed by a comma: widths 80, 120 and 60 give "80,120,60,". Load reads
                    // them back by position, so adding, removing or reordering columns shifts
                    // stored widths onto other columns.
                    for (int i = 0; i < _dGrid.Columns.Count; i++) //宽度应该保存。
                    {
                        strColumnWidth += _dGrid.Columns[i].Width.ToString();
                        strColumnWidth += ",";
                    }

                    // Only a grid with no columns yields an empty string, and then nothing is read
                    // or written.
                    if (strColumnWidth.Length > 0)
                    {
                        // Fetches the record for this grid key and user. A null result means none
                        // exists yet, so a new record is added below instead of updated.
                        BELVATRA.Model.tblGridParam o = tdb.bllGridParam.GetModel(_GridNb, _UserID);

                        if (o != null)
                        {
                            o.fColumnWidthList = strColumnWidth;
                            tdb.bllGridParam.Update(o);
                        }
                        else
                        {
                            // The new record carries the grid key and user id, so the load method
                            // can find it again with the same pair.
                            o = new BELVATRA.Model.tblGridParam();
                            o.fColumnWidthList = strColumnWidth;
                            o.fGridNb = _GridNb;
                            o.fUserID = _UserID;
                            tdb.bllGridParam.Add(o);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 宽度保存
        /// </summary>
        /// <param name="_control">所在界面本身</param>
        /// <param name="_dGrid"></param>
        /// <param name="_UserID"></param>
        public static void GridColumnWidth_Save(Control _control, ref DataGridViewX _dGrid, string _UserID)
        {
            try
            {
                // The key combines the containing control's Name and the grid's Name: control
                // frmOrder with grid dgvList gives "GridA_frmOrder_dgvList". The load overload
                // builds the same key, so renaming either control makes previously saved widths
                // unreachable.
                string strColumnWidth = "GridA_" + _control.Name + "_" + _dGrid.Name;
                GridColumnWidth_Save(ref _dGrid, strColumnWidth, _UserID);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 宽度加载
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_GridNb"></param>
        /// <param name="_UserID"></param>
        public static void GridColumnWidth_Load(ref DataGridViewX _dGrid, string _GridNb, string _UserID)
        {
            try
            {
                // Raised before the lookup so that any save set off while widths change below is
                // skipped. It is cleared after the try/catch, so it drops on both success and
                // failure.
                blnColumnWidthLoading = true;
                string strColumnWidth = "";
                BELVATRA.Model.tblGridParam o = tdb.bllGridParam.GetModel(_GridNb, _UserID);

                // For users other than "admin", a missing or blank record falls back to the one
                // stored under user id "000". "admin" only ever gets its own record, so an admin
                // with nothing saved keeps the grid's current widths. A null user id throws here,
                // and the catch ends the load.
                if (_UserID.Equals("admin") == false)
                {
                    if (o == null || o.fColumnWidthList == null || o.fColumnWidthList.Trim().Length < 1)
                    {
                        o = tdb.bllGridParam.GetModel(_GridNb, "000");
                    }
                }

                // When neither lookup yields a width list, the grid is left untouched.
                if (o != null && o.fColumnWidthList != null)
                {
                    strColumnWidth = o.fColumnWidthList.Trim();
                    // Splitting the saved form "80,120,60," yields "80", "120", "60" and a
                    // trailing empty entry, which the length check skips. The loop stops at
                    // whichever of the entry count and the column count is smaller, so extra
                    // entries or extra columns are ignored.
                    string[] x = strColumnWidth.Split(',');
                    if (x != null && x.Length > 0)
                    {
                        for (int i = 0; i < x.Length && i < _dGrid.Columns.Count; i++)
                        {
                            if (x[i].Trim().Length > 0)
                            {
                                // Prefixing "0" lets an entry parse to its number: "0120" gives
                                // 120. An entry that is still not a number, or a width the grid
                                // rejects, throws to the outer catch. That ends the loop and
                                // leaves the remaining columns at their current widths.
                                _dGrid.Columns[i].Width = Int32.Parse("0" + x[i]);
                                try
                                {
                                    // Right-aligns columns whose value type name equals decimal,
                                    // int or integer, ignoring case; this runs only for columns
                                    // that received a width. A column without a ValueType throws
                                    // here, and the inner catch skips only the alignment, so the
                                    // loop goes on.
                                    string t = _dGrid.Columns[i].ValueType.Name.ToString();
                                    if ("decimal".Equals(t, StringComparison.CurrentCultureIgnoreCase) ||
                                        "int".Equals(t, StringComparison.CurrentCultureIgnoreCase) ||
                                        "integer".Equals(t, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        _dGrid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            blnColumnWidthLoading = false;
        }

        /// <summary>
        /// 宽度加载
        /// </summary>
        /// <param name="_control">所在界面本身</param>
        /// <param name="_dGrid"></param>
        /// <param name="_UserID"></param>
        public static void GridColumnWidth_Load(Control _control, ref DataGridViewX _dGrid, string _UserID)
        {
            try
            {
                // Same key scheme as the save overload, so widths saved for a control and grid
                // load back only under the same pair of names.
                string strColumnWidth = "GridA_" + _control.Name + "_" + _dGrid.Name;
                GridColumnWidth_Load(ref _dGrid, strColumnWidth, _UserID);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_Title"></param>
        /// <param name="_ExcelFileName"></param>
        public static void DataGridExportExcel(DataGridViewX _dGrid, string _Title, string _ExcelFileName)
        {
            // Declared outside the try so the finally block can close the workbook and quit Excel
            // on every path after they were created.
            Microsoft.Office.Interop.Excel.Application app = null;
            Microsoft.Office.Interop.Excel.Workbook xBook = null;
            try
            {
                Object Nothing = System.Reflection.Missing.Value;
                // Starts a hidden Excel instance. It is always closed before this method returns.
                app = new Microsoft.Office.Interop.Excel.Application();
                app.Visible = false;
                xBook = app.Workbooks.Add(Nothing);
                Microsoft.Office.Interop.Excel.Worksheet xSheet = (Microsoft.Office.Interop.Excel.Worksheet)xBook.ActiveSheet;
                xSheet.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;

                // index is the Excel row being written and starts at 1. index2 is the Excel column
                // and counts only visible grid columns, so hidden columns leave no gaps: with grid
                // columns A visible, B hidden and C visible, A goes to Excel column 1 and C to
                // column 2.
                int index = 1;
                int index2 = 0;  //列序号

                int columnIndex = 0; //列序号

                Microsoft.Office.Interop.Excel.Range range;

                // A non-blank title takes row 1 and pushes the header to row 2. A null title
                // throws on Trim and ends in the failure message.
                if (_Title.Trim().Equals("") == false)
                {
                    xBook.Title = _Title;
                    // Writes the title into cell (1,1), then merges and styles row 1 from column 1
                    // to column Columns.Count minus one. That width follows the total grid column
                    // count, hidden columns included.
                    app.Cells[index, 1] = _Title;
                    range = xSheet.get_Range(xSheet.Cells[1, 1], xSheet.Cells[1, _dGrid.Columns.Count - 1]);
                    range.MergeCells = true;
                    range.Font.Bold = true;
                    range.Font.Size = 16;
                    range.Font.ColorIndex = 17;
                    range.HorizontalAlignment = XlVAlign.xlVAlignCenter;
                    range.VerticalAlignment = XlHAlign.xlHAlignCenter;
                    range.EntireColumn.AutoFit(); //设置所有列自适应宽度。
                    index++;
                }

                //写列表头
                for (int i = 0; i < _dGrid.Columns.Count; i++)
                {
                    // Header cells use the same visible-only numbering as the data loop below, so
                    // every value lands under its own header.
                    if (_dGrid.Columns[i].Visible == true)
                    {
                        index2++;
                        columnIndex++;
                        app.Cells[index, index2] = _dGrid.Columns[i].HeaderText.ToString();
                    }
                }

                // Styles row 2 over the same width as the title merge. Bold is applied only when a
                // title exists, because only then is row 2 the header row; otherwise it holds the
                // first data row.
                range = xSheet.get_Range(xSheet.Cells[2, 1], xSheet.Cells[2, _dGrid.Columns.Count - 1]);
                if (_Title.Trim().Equals("") == false)
                {
                    range.Font.Bold = true;
                }
                range.EntireColumn.AutoFit(); //设置所有列自适应宽度。
                range.Font.Size = 11;

                //写数据
                for (int j = 0; j < _dGrid.Rows.Count; j++)
                {
                    // Each grid row goes on the next Excel row and the column counter restarts, so
                    // data begins on the row right after the header.
                    index++;
                    index2 = 0;
                    for (int k = 0; k < _dGrid.Columns.Count; k++)
                    {
                        if (_dGrid.Columns[k].Visible == true)
                        {
                            index2++;
                            try
                            {
                                // Every value is written as the text from ToString. A null cell
                                // Value makes ToString throw, and the catch leaves that Excel cell
                                // empty; index2 was already advanced, so the following cells stay
                                // in their columns.
                                app.Cells[index, index2] = _dGrid.Rows[j].Cells[k].Value.ToString();
                            }
                            catch (Exception)
                            {
                                //持续
                            }
                        }
                    }
                }

                // With an empty file name the workbook is not saved, and no log line is written.
                if (_ExcelFileName.Trim().Equals("") == false)
                {
                    // The two false arguments turn off the read-only recommendation and the backup
                    // copy. The omitted arguments leave format and passwords at Excel's defaults.
                    xBook.SaveAs(_ExcelFileName,
                          Missing.Value, Missing.Value, Missing.Value,
                          false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                          Missing.Value, Missing.Value, Missing.Value,
                          Missing.Value, Missing.Value);

                    // After a successful save the workbook is closed and Excel quits. Both
                    // references are then nulled, so the finally block does not close them a
                    // second time.
                    xBook.Close(false, Missing.Value, Missing.Value);
                    xBook = null;
                    app.Quit();
                    app = null;
                    // The success message and the log line follow only a SaveAs that returned; a
                    // failed save reports through the catch instead.
                    tMessage.ShowMsg("导出完成。");
                    // The log text joins the logged-in user's name, their number in brackets, and
                    // the export title.
                    string strLog = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")导出" + _Title + "信息";
                    tdb.bllclsFile.WriteTxt(strLog);
                }
            }
            catch (Exception er)
            {
                // The full exception text, stack trace included, is shown to the user, and the
                // finally block still runs afterwards.
                tMessage.ShowMsg_Exclamation("导出失败。" + er.ToString());
            }
            finally
            {
                // Reached on failure or when no file name was given. The workbook is closed
                // without saving changes and Excel quits, each in its own try so that one failing
                // does not stop the other.
                if (xBook != null)
                {
                    try { xBook.Close(false, Missing.Value, Missing.Value); } catch { }
                }
                if (app != null)
                {
                    try { app.Quit(); } catch { }
                }
            }
        }
        /// <summary>
        /// 文本列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn getDgCol_TextBox(string _Name, string _HeaderText)
        {
            // Default text column: editable and visible. The width passed on is -1, so the default
            // width is kept.
            return tGrid.getDgCol_TextBox(_Name, _HeaderText, false, true);
        }

        /// <summary>
        /// 文本列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn getDgCol_TextBox(string _Name, string _HeaderText, bool _ReadOnly)
        {
            return tGrid.getDgCol_TextBox(_Name, _HeaderText, _ReadOnly, true);
        }
        /// <summary>
        /// 文本列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn getDgCol_TextBox(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible)
        {
            // Passes -1 as the width, which the full overload reads as "keep the column's default
            // width".
            return tGrid.getDgCol_TextBox(_Name, _HeaderText, _ReadOnly, _Visible, -1);
        }

        /// <summary>
        /// 文本列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <param name="_Width"></param>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn getDgCol_TextBox(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible, int _Width)
        {
            // Created before the try so a column is returned even if a setter throws. A null name
            // or header leaves that property at its default instead of failing.
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();

            try
            {
                if (_Name != null)
                {
                    col.Name = _Name;
                }

                if (_HeaderText != null)
                {
                    col.HeaderText = _HeaderText;
                }

                col.ReadOnly = _ReadOnly;
                col.Visible = _Visible;
                // Only non-negative widths are applied; the -1 from the shorter overloads keeps
                // the default width.
                if (_Width >= 0)
                {
                    col.Width = _Width;
                }                

                // Editable columns get a light yellow background, the same marking that the date,
                // number, progress and combo builders give editable cells.
                if (col.ReadOnly == false)
                {
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 日期列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewDateTimeInputColumn getDgCol_DateTimeInput(string _Name, string _HeaderText)
        {
            // Default date column: editable and visible, and width 75 through the -1 passed on.
            return tGrid.getDgCol_DateTimeInput(_Name, _HeaderText, false, true);
        }

        /// <summary>
        /// 日期列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewDateTimeInputColumn getDgCol_DateTimeInput(string _Name, string _HeaderText, bool _ReadOnly)
        {
            return tGrid.getDgCol_DateTimeInput(_Name, _HeaderText, _ReadOnly, true);
        }

        /// <summary>
        /// 日期列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <returns></returns>
        public static DataGridViewDateTimeInputColumn getDgCol_DateTimeInput(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible)
        {
            // This full overload takes the width before the visibility, unlike the text-column
            // overload, so arguments must be passed in this order.
            return tGrid.getDgCol_DateTimeInput(_Name, _HeaderText, _ReadOnly, -1, _Visible);
        }

        /// <summary>
        /// 日期列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewDateTimeInputColumn getDgCol_DateTimeInput(string _Name, string _HeaderText, bool _ReadOnly, int _Width, bool _Visible)
        {
            DataGridViewDateTimeInputColumn col = new DataGridViewDateTimeInputColumn();
            try
            {
                // A null name or header becomes an empty string, because both are assigned
                // unconditionally below.
                if (_Name == null) { _Name = ""; }
                if (_HeaderText == null) { _HeaderText = ""; }

                // Any negative width, including the -1 from the shorter overloads, becomes 75.
                if (_Width < 0) { _Width = 75; }

                col.BackgroundStyle.BackColor = Color.White;
                col.BackgroundStyle.Class = "DataGridViewNumericBorder";
                col.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                col.BackgroundStyle.TextColor = SystemColors.ControlText;
                // DataPropertyName equals the column name, so the column binds to the data source
                // field of that name.
                col.DataPropertyName = _Name;
                col.AutoAdvance = true;
                col.ButtonDropDown.Visible = true;
                col.ButtonClear.Visible = true;
                // Long date format, with the drop-down and clear buttons shown.
                col.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
                col.HeaderText = _HeaderText;
                col.Name = _Name;
                col.Width = _Width;
                col.Visible = _Visible;
                col.ReadOnly = _ReadOnly;
                if (_ReadOnly == false)
                {
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 双精度列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewDoubleInputColumn getDgCol_DoubleInput(string _Name, string _HeaderText)
        {
            // Default number column: editable, visible and 75 wide. Every shorter overload passes
            // true for _MinValue, so MinValue stays at the control's default.
            return tGrid.getDgCol_DoubleInput(_Name, _HeaderText, false);
        }

        /// <summary>
        /// 双精度列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewDoubleInputColumn getDgCol_DoubleInput(string _Name, string _HeaderText, bool _ReadOnly)
        {
            return tGrid.getDgCol_DoubleInput(_Name, _HeaderText, _ReadOnly, -1, true);
        }

        /// <summary>
        /// 双精度列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Width"></param>
        /// <returns></returns>
        public static DataGridViewDoubleInputColumn getDgCol_DoubleInput(string _Name, string _HeaderText, bool _ReadOnly, int _Width)
        {
            return tGrid.getDgCol_DoubleInput(_Name, _HeaderText, _ReadOnly, _Width, true);
        }

        /// <summary>
        /// 双精度列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Width"></param>
        /// <param name="_Visible"></param>
        /// <returns></returns>
        public static DataGridViewDoubleInputColumn getDgCol_DoubleInput(string _Name, string _HeaderText, bool _ReadOnly, int _Width, bool _Visible)
        {
            return tGrid.getDgCol_DoubleInput(_Name, _HeaderText, _ReadOnly, _Width, _Visible, true);
        }

        /// <summary>
        /// 双精度列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Width"></param>
        /// <param name="_Visible"></param>
        /// <returns></returns>
        public static DataGridViewDoubleInputColumn getDgCol_DoubleInput(string _Name, string _HeaderText, bool _ReadOnly, int _Width, bool _Visible, bool _MinValue)
        {
            DataGridViewDoubleInputColumn col = new DataGridViewDoubleInputColumn();
            try
            {
                if (_Name == null) { _Name = ""; }
                if (_HeaderText == null) { _HeaderText = ""; }

                if (_Width < 0) { _Width = 75; }

                col.BackgroundStyle.BackColor = Color.White;
                col.BackgroundStyle.Class = "DataGridViewNumericBorder";
                col.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                col.BackgroundStyle.TextColor = SystemColors.ControlText;
                col.DataPropertyName = _Name;
                col.FillWeight = 50f;
                col.HeaderText = _HeaderText;
                col.Increment = 1d;
                col.Name = _Name;
                col.Width = _Width;
                // Only an explicit false for _MinValue limits the column to values of at least 0;
                // true leaves the control's default minimum.
                if (_MinValue == false) { col.MinValue = 0; }
                col.Visible = _Visible;
                col.ReadOnly = _ReadOnly;
                // Read-only columns hide the up/down buttons. Editable ones show them, stepping by
                // the Increment of 1, and get the light yellow background.
                if (_ReadOnly == true)
                {
                    col.ShowUpDown = false;
                }
                else
                {
                    col.ShowUpDown = true;
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                // Numbers are right-aligned whether or not the column is editable.
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch
            {

            }

            return col;
        }

        public static DataGridViewIntegerInputColumn getDgCol_IntegerInput(string _Name, string _HeaderText, bool _ReadOnly)
        {
            // The -1 width becomes 75 in the full overload, and the column is visible.
            return tGrid.getDgCol_IntegerInput(_Name, _HeaderText, _ReadOnly, -1, true);
        }

        /// <summary>
        /// 整型列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewIntegerInputColumn getDgCol_IntegerInput(string _Name, string _HeaderText, bool _ReadOnly, int _Width, bool _Visible)
        {
            // Unlike the double column, this builder never sets MinValue.
            DataGridViewIntegerInputColumn col = new DataGridViewIntegerInputColumn();
            try
            {
                if (_Name == null) { _Name = ""; }
                if (_HeaderText == null) { _HeaderText = ""; }

                // A negative width becomes 75, as in the date and double builders.
                if (_Width < 0) { _Width = 75; }

                col.BackgroundStyle.BackColor = Color.White;
                col.BackgroundStyle.Class = "DataGridViewNumericBorder";
                col.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                col.BackgroundStyle.TextColor = SystemColors.ControlText;
                col.DataPropertyName = _Name;
                col.FillWeight = 50f;
                col.HeaderText = _HeaderText;
                col.Name = _Name;
                col.Width = _Width;
                col.Visible = _Visible;
                col.ReadOnly = _ReadOnly;
                if (_ReadOnly == true)
                {
                    col.ShowUpDown = false;
                }
                else
                {
                    col.ShowUpDown = true;
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 返回一个用复选框显示是或否的列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_width"></param>
        /// <returns></returns>
        public static DataGridViewCheckBoxXColumn getDgCol_CheckBox(string _Name, string _HeaderText, int _width)
        {
            // Editable by default; the column becomes read-only only when true is passed to the
            // full overload.
            return tGrid.getDgCol_CheckBox(_Name, _HeaderText, _width, false);
        }

        /// <summary>
        /// 返回一个用复选框显示是或否的列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_width"></param>
        /// <param name="_ReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewCheckBoxXColumn getDgCol_CheckBox(string _Name, string _HeaderText, int _width, bool _ReadOnly)
        {
            // The column starts unchecked with ThreeState off, so cells toggle between two states,
            // and CheckValue is set to "N". The width is taken as given, with no default for
            // negative values, and no background is set for editable cells.
            DataGridViewCheckBoxXColumn col = new DataGridViewCheckBoxXColumn();
            try
            {
                if (_Name == null) { _Name = ""; }
                if (_HeaderText == null) { _HeaderText = ""; }

                col.Checked = false;
                col.CheckState = CheckState.Unchecked;
                col.CheckValue = "N";
                col.DataPropertyName = _Name;
                col.HeaderText = _HeaderText;
                col.Name = _Name;
                col.ThreeState = false;
                col.Width = _width;
                col.ReadOnly = _ReadOnly;

            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 返回一个进度条列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewProgressBarXColumn getDgCol_ProgressBar(string _Name, string _HeaderText)
        {
            // Default progress column: read-only, visible and 100 wide.
            return tGrid.getDgCol_ProgressBar(_Name, _HeaderText, true, true, 100);
        }

        /// <summary>
        /// 返回一个进度条列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewProgressBarXColumn getDgCol_ProgressBar(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible, int _Width)
        {
            DataGridViewProgressBarXColumn col = new DataGridViewProgressBarXColumn();
            try
            {
                if (_Name != null)
                {
                    col.Name = _Name;
                    // A null name leaves both Name and DataPropertyName unset, so the column is
                    // not bound.
                    col.DataPropertyName = _Name;
                }

                if (_HeaderText != null) { col.HeaderText = _HeaderText; }
                // The text starts empty but visible. X2Progress_BeforeCellPaint rewrites it during
                // painting once it is attached through X2Progress_Initialize.
                col.Text = "";
                col.TextVisible = true;
                col.ReadOnly = _ReadOnly;
                col.Visible = _Visible;
                // A negative width falls back to 100.
                if (_Width >= 0)
                {
                    col.Width = _Width;
                }
                else
                {
                    col.Width = 100;
                }
                if (col.ReadOnly == false)
                {
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 返回一个用下拉框显示的列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <param name="_Width"></param>
        /// <param name="_dt">必须含fID、fName字段</param>
        /// <returns></returns>
        public static DataGridViewComboBoxExColumn getDgCol_ComboBox(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible, int _Width, System.Data.DataTable _dt)
        {
            // Same layout as getDgCol_ComboBox_Order; the two differ only in the blank first item
            // added here and the DropDownList style set there.
            DataGridViewComboBoxExColumn col = new DataGridViewComboBoxExColumn();
            try
            {
                if (_Name != null)
                {
                    col.Name = _Name;
                    col.DataPropertyName = _Name;
                    // Name, DataPropertyName and ValueMember all take the column name, so a null
                    // name leaves the column unbound.
                    col.ValueMember = _Name;
                }
                if (_HeaderText != null) { col.HeaderText = _HeaderText; }
                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                col.DropDownHeight = 106;
                col.DropDownWidth = 121;
                col.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                col.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                col.IntegralHeight = false;
                col.ItemHeight = 15;
                col.MaxDropDownItems = 15;
                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.RightToLeft = System.Windows.Forms.RightToLeft.No;
                col.ReadOnly = _ReadOnly;
                col.Visible = _Visible;
                if (_Width >= 0)
                {
                    col.Width = _Width;
                }
                else
                {
                    // A negative width falls back to 160.
                    col.Width = 160;
                }
                if (col.ReadOnly == false)
                {
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }

                // A null or empty table adds no items at all, not even the blank entry.
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    // A blank first entry is added before the table rows, which gives the user an
                    // empty choice.
                    DevComponents.DotNetBar.ComboBoxItem item0 = new DevComponents.DotNetBar.ComboBoxItem("", "");
                    col.Items.Add(item0);
                    DevComponents.DotNetBar.ComboBoxItem item;
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        // Rows whose fID or fName is null, DBNull or whitespace are skipped. A
                        // table missing either column throws, and the catch returns the column
                        // with only the items added so far.
                        if (_dt.Rows[i]["fID"] != null && _dt.Rows[i]["fID"].ToString().Trim().Length > 0 &&
                            _dt.Rows[i]["fName"] != null && _dt.Rows[i]["fName"].ToString().Trim().Length > 0)
                        {
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            // Each item's Name holds the trimmed fID and its Text holds the
                            // trimmed fName.
                            item.Name = _dt.Rows[i]["fID"].ToString().Trim();
                            item.Text = _dt.Rows[i]["fName"].ToString().Trim();
                            col.Items.Add(item);
                        }
                    }
                }
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 返回一个用下拉框显示的列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <param name="_Width"></param>
        /// <param name="_dt"></param>
        /// <returns></returns>
        public static DataGridViewComboBoxExColumn getDgCol_ComboBox_Order(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible, int _Width, System.Data.DataTable _dt)
        {
            DataGridViewComboBoxExColumn col = new DataGridViewComboBoxExColumn();
            try
            {
                if (_Name != null)
                {
                    col.Name = _Name;
                    col.DataPropertyName = _Name;
                    col.ValueMember = _Name;
                }
                if (_HeaderText != null) { col.HeaderText = _HeaderText; }
                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                col.DropDownHeight = 106;
                col.DropDownWidth = 121;
                col.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                col.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                col.IntegralHeight = false;
                col.ItemHeight = 15;
                col.MaxDropDownItems = 15;
                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.RightToLeft = System.Windows.Forms.RightToLeft.No;
                col.ReadOnly = _ReadOnly;
                col.Visible = _Visible;
                if (_Width >= 0)
                {
                    col.Width = _Width;
                }
                else
                {
                    col.Width = 160;
                }
                if (col.ReadOnly == false)
                {
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }

                // Items are filled as in getDgCol_ComboBox, but without the blank first entry.
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    DevComponents.DotNetBar.ComboBoxItem item;
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        if (_dt.Rows[i]["fID"] != null && _dt.Rows[i]["fID"].ToString().Trim().Length > 0 &&
                            _dt.Rows[i]["fName"] != null && _dt.Rows[i]["fName"].ToString().Trim().Length > 0)
                        {
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            item.Name = _dt.Rows[i]["fID"].ToString().Trim();
                            item.Text = _dt.Rows[i]["fName"].ToString().Trim();
                            col.Items.Add(item);
                        }
                    }

                    // The DropDownList style, which limits the cell to listed items, is set only
                    // when the table has rows. With a null or empty table the style stays at its
                    // default.
                    col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                }
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 返回一个用下拉框显示的列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <param name="_Width"></param>
        /// <returns></returns>
        public static DataGridViewComboBoxExColumn getDgCol_ComboBox_YesOrNo(string _Name, string _HeaderText, bool _ReadOnly, bool _Visible, int _Width)
        {
            DataGridViewComboBoxExColumn col = new DataGridViewComboBoxExColumn();
            try
            {
                if (_Name != null)
                {
                    col.Name = _Name;
                    col.DataPropertyName = _Name;
                    col.ValueMember = _Name;
                }
                if (_HeaderText != null) { col.HeaderText = _HeaderText; }
                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                col.DropDownHeight = 106;
                col.DropDownWidth = 121;
                col.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                col.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                col.IntegralHeight = false;
                col.ItemHeight = 15;
                col.MaxDropDownItems = 15;
                // DropDownList from the start, so only the two fixed items below can be chosen.
                col.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

                col.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                col.RightToLeft = System.Windows.Forms.RightToLeft.No;
                col.ReadOnly = _ReadOnly;
                col.Visible = _Visible;
                if (_Width >= 0)
                {
                    col.Width = _Width;
                }
                else
                {
                    col.Width = 160;
                }
                if (col.ReadOnly == false)
                {
                    col.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }

                // Two fixed items are built from the pairs "0"/"否" (no) and "1"/"是" (yes), in that
                // order.
                DevComponents.DotNetBar.ComboBoxItem item0 = new DevComponents.DotNetBar.ComboBoxItem("0", "否");
                col.Items.Add(item0);
                item0 = new DevComponents.DotNetBar.ComboBoxItem("1", "是");
                col.Items.Add(item0);
            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 返回一个动态列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewLabelXColumn getDgCol_LabelX(string _Name, string _HeaderText)
        {
            // Default label column: word wrap on, read-only, visible and 100 wide.
            return tGrid.getDgCol_LabelX(_Name, _HeaderText, true, true, true, 100);
        }

        /// <summary>
        /// 返回一个动态列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <returns></returns>
        public static DataGridViewLabelXColumn getDgCol_LabelX(string _Name, string _HeaderText, bool _Style)
        {
            // _Style is passed on and becomes WordWrap in the full overload.
            return tGrid.getDgCol_LabelX(_Name, _HeaderText, _Style, true, true, 100);
        }

        /// <summary>
        /// 返回一个动态列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewLabelXColumn getDgCol_LabelX(string _Name, string _HeaderText, bool _Style, bool _ReadOnly)
        {
            return tGrid.getDgCol_LabelX(_Name, _HeaderText, _Style, _ReadOnly, true, 100);
        }

        /// <summary>
        /// 返回一个动态列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <returns></returns>
        public static DataGridViewLabelXColumn getDgCol_LabelX(string _Name, string _HeaderText, bool _Style, bool _ReadOnly, bool _Visible)
        {
            return tGrid.getDgCol_LabelX(_Name, _HeaderText, _Style, _ReadOnly, _Visible, 100);
        }

        /// <summary>
        /// 返回一个动态列
        /// </summary>
        /// <param name="_Name"></param>
        /// <param name="_HeaderText"></param>
        /// <param name="_ReadOnly"></param>
        /// <param name="_Visible"></param>
        /// <returns></returns>
        public static DataGridViewLabelXColumn getDgCol_LabelX(string _Name, string _HeaderText, bool _Style, bool _ReadOnly, bool _Visible, int _Width)
        {
            // The width is applied as given, with no fallback for negative values; every shorter
            // overload passes 100.
            DataGridViewLabelXColumn col = new DataGridViewLabelXColumn();
            try
            {
                if (_Name != null)
                {
                    col.Name = _Name;
                }
                if (_HeaderText != null) { col.HeaderText = _HeaderText; }

                col.WordWrap = _Style;
                col.ReadOnly = _ReadOnly;
                col.Visible = _Visible;
                col.Width = _Width;
                col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                // Alignment NotSet leaves cell alignment to the grid's own default style.
                col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.NotSet;

            }
            catch
            {

            }

            return col;
        }

        /// <summary>
        /// 产生一个进度条
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_ProgressFiledName">某列名称</param>
        public static void X2_Initialize(ref DataGridViewX _dGrid, string _ProgressFiledName)
        {
            // Forwards to X2Progress_Initialize.
            tGrid.X2Progress_Initialize(ref _dGrid, _ProgressFiledName);
        }

        /// <summary>
        /// 产生一个进度条
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_ProgressFiledName">某列名称</param>
        public static void X2Progress_Initialize(ref DataGridViewX _dGrid, string _ProgressFiledName)
        {
            // Looks the column up by name. If it is not a DataGridViewProgressBarXColumn, the cast
            // gives null and nothing is attached.
            DataGridViewProgressBarXColumn col = _dGrid.Columns[_ProgressFiledName] as DataGridViewProgressBarXColumn;
            if (col != null)
            {
                // Each call adds the handler again, so calling this twice for one column runs the
                // handler twice per cell paint.
                col.BeforeCellPaint += new EventHandler<DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs>(X2Progress_BeforeCellPaint);
            }
        }

        /// <summary>
        /// 产生一个进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void X2Progress_BeforeCellPaint(object sender, DevComponents.DotNetBar.Controls.BeforeCellPaintEventArgs e)
        {
            DataGridViewProgressBarXColumn col = sender as DataGridViewProgressBarXColumn;
            if (col != null)
            {
                // The switch picks a colour table from col.Value: 100 gives Normal, any value
                // other than 0 or 100 gives Paused, and 0 keeps the current colour table.
                int val = col.Value;
                switch (val)
                {
                    case 0:
                        col.Text = "Not Started";
                        break;
                    case 100:
                        col.Text = "Completed";
                        col.ColorTable = DevComponents.DotNetBar.eProgressBarItemColor.Normal;
                        break;
                    default:
                        col.Text = "";
                        col.ColorTable = DevComponents.DotNetBar.eProgressBarItemColor.Paused;
                        break;
                }
                // The displayed text is set here, after the switch, as the value plus a full-width
                // percent sign: 45 gives "45％". Any value below 30 then takes the Error colour, so
                // 20 ends as Error rather than Paused, and 0 ends as Error too.
                col.Text = col.Value.ToString() + "％";
                if (col.Value < 30)
                {
                    col.ColorTable = DevComponents.DotNetBar.eProgressBarItemColor.Error;
                }
            }
        }

        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，下移
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMoveNext(ref DataGridViewX _dGrid)
        {
            // Wrapper that discards the failure message.
            try
            {
                string strMsg = "";
                tGrid.dgRowMoveNext(ref _dGrid, ref strMsg);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，下移
        /// </summary>
        /// <param name="_dGrid"></param>
        /// <param name="_msg"></param>
        public static void dgRowMoveNext(ref DataGridViewX _dGrid, ref string _msg)
        {
            try
            {
                // The message is cleared first, so an empty string after the call means no
                // exception occurred, including when the row was already last and nothing moved.
                _msg = "";
                DataGridViewRow dr = _dGrid.CurrentRow;
                // Only rows above the last one move. With 5 rows, a current row at index 2 is
                // removed and reinserted at 3, swapping places with the row below it. A grid with
                // no current row throws here, and the catch fills the message.
                if (dr.Index < _dGrid.Rows.Count - 1)
                {
                    int _int = dr.Index;
                    _dGrid.Rows.Remove(dr);
                    _dGrid.Rows.Insert(_int + 1, dr);
                    // Selecting the moved row and making its first visible cell current keeps the
                    // cursor on the row that moved, not on the row that took its old place.
                    dr.Selected = true;
                    for (int i = 0; i < _dGrid.ColumnCount; i++)
                    {
                        if (dr.Cells[i].Visible == true)
                        {
                            _dGrid.CurrentCell = dr.Cells[i];
                            break;
                        }
                    } 
                }
            }
            catch (Exception er)
            {
                // Only the exception's Message is returned, after the "失败。" prefix; nothing is
                // shown to the user here.
                _msg = "失败。" + er.Message;
            }
        }
        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，上移
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMovePrevious(ref DataGridViewX _dGrid)
        {
            try
            {
                string strMsg = "";
                // Wrapper that discards the failure message.
                tGrid.dgRowMovePrevious(ref _dGrid, ref strMsg);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，上移
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMovePrevious(ref DataGridViewX _dGrid, ref string _msg)
        {
            try
            {
                _msg = "";
                DataGridViewRow dr = _dGrid.CurrentRow;
                // Only rows below the first one move: index 3 is removed and reinserted at 2,
                // swapping places with the row above.
                if (dr.Index > 0)
                {
                    int _int = dr.Index;
                    _dGrid.Rows.Remove(dr);
                    _dGrid.Rows.Insert(_int - 1, dr);
                    dr.Selected = true;
                    for (int i = 0; i < _dGrid.ColumnCount; i++)
                    {
                        if (dr.Cells[i].Visible == true)
                        {
                            _dGrid.CurrentCell = dr.Cells[i];
                            break;
                        }
                    } 
                }
            }
            catch (Exception er)
            {
                _msg = "失败。" + er.Message;
            }
        }

        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，最顶部
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMoveFirst(ref DataGridViewX _dGrid)
        {
            try
            {
                string strMsg = "";
                // Wrapper that discards the failure message.
                tGrid.dgRowMoveFirst(ref _dGrid, ref strMsg);
            }
            catch
            {

            }
        }
        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，最顶部
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMoveFirst(ref DataGridViewX _dGrid, ref string _msg)
        {
            try
            {
                _msg = "";
                // A row already at the top is left alone. Otherwise it is removed and reinserted
                // at index 0, and the rows that were above it shift down by one, keeping their
                // order.
                if (_dGrid.CurrentRow.Index != 0)
                {
                    DataGridViewRow dr = _dGrid.CurrentRow;
                    // NewData refers to the same grid object, so the moves act on the caller's
                    // grid directly, and the assignment back to _dGrid changes nothing.
                    DataGridViewX NewData = _dGrid;
                    NewData.Rows.Remove(dr);
                    NewData.Rows.Insert(0, dr);
                    dr.Selected = true;
                    for (int i = 0; i < NewData.ColumnCount; i++)
                    {
                        if (dr.Cells[i].Visible == true)
                        {
                            NewData.CurrentCell = dr.Cells[i];
                            break;
                        }
                    }
                    _dGrid = NewData;
                }
            }
            catch (Exception er)
            {
                _msg = "失败。" + er.Message;
            }
        }

        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，最下部
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMoveLast(ref DataGridViewX _dGrid)
        {
            try
            {
                string strMsg = "";
                // Wrapper that discards the failure message.
                tGrid.dgRowMoveLast(ref _dGrid, ref strMsg);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 网格行在保持其顺序与相对值的情况下，最下部
        /// </summary>
        /// <param name="_dGrid"></param>
        public static void dgRowMoveLast(ref DataGridViewX _dGrid, ref string _msg)
        {
            try
            {
                _msg = "";
                // A row already at the bottom is left alone.
                if (_dGrid.CurrentRow.Index < _dGrid.Rows.Count - 1)
                {
                    DataGridViewRow dr = _dGrid.CurrentRow;
                    // Same shared-reference pattern as in dgRowMoveFirst: NewData and _dGrid are
                    // one grid.
                    DataGridViewX NewData = _dGrid;
                    NewData.Rows.Remove(dr);
                    // After Remove the count is one less, so inserting at Rows.Count puts the row
                    // at the end. With 5 rows and the current row at index 1, the count drops to 4
                    // and the row is inserted at index 4.
                    NewData.Rows.Insert(_dGrid.Rows.Count, dr);
                    dr.Selected = true;
                    for (int i = 0; i < NewData.ColumnCount; i++)
                    {
                        if (dr.Cells[i].Visible == true)
                        {
                            NewData.CurrentCell = dr.Cells[i];
                            break;
                        }
                    }
                    _dGrid = NewData;
                }
            }
            catch (Exception er)
            {
                // Failures, such as a grid without a current row, are reported only through _msg.
                _msg = "失败。" + er.Message;
            }
        }
    }
}
