/*
 * Provides a column filter editor for a ReportBase, with two tabs. The simple tab lists each
 * distinct value of one column with its row count and a check box. The advanced tab lets the user
 * build rows of bracket, field, relation, value and logic. The host sets ContextReport and
 * FilterColumn, then calls LoadData with the rows to count, which fills both grids. The apply
 * button turns the checks or the rows into a condition string, records simple-tab choices in the
 * report's three parallel history lists, and passes the condition to FilterCurrentResult or
 * Filter. Closing always goes through end(), which closes the Owner.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drarelin;
using Drarelin.Library;
using Drarelin.Controls;

namespace Drarelin
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox; it is built in code, given
    /// an owner, and filled through LoadData.
    /// </summary>
    [ToolboxItem(false)]
    public class FilterPopup : UserControl
    {
        /// <summary>
        /// Container that end() closes; only a PopupToolStripDropDown or frmFilterDlg owner is
        /// closed, and any other owner is left open.
        /// </summary>
        private Control _Owner;
        /// <summary>
        /// Placeholder shown while textBox1 holds no typed keyword; handlers compare against this
        /// exact string, leading space included, to tell placeholder from input.
        /// </summary>
        private string _KeyWord;
        /// <summary>
        /// True until the first real edit of textBox1, which snapshots report1 into _dtblList; it
        /// stays false afterwards, so every later keyword filters that same snapshot.
        /// </summary>
        private bool _NeedInitialFilterList;
        /// <summary>
        /// Snapshot of report1's detail rows with columns 显示, 数据, 一致 at indexes 0 to 2;
        /// doFilterData matches keywords against index 1.
        /// </summary>
        private System.Data.DataTable _dtblList;
        /// <summary>
        /// Set while LoadData writes check values, so report1_CellValueChanged ignores them.
        /// </summary>
        private bool bEvents;
        /// <summary>
        /// Re-entrancy guard: report1_CellValueChanged writes other 显示 cells, which raise the event
        /// again; while this is true those nested calls return at once.
        /// </summary>
        private bool bChanged;
        /// <summary>
        /// Simple-tab grid with columns 选择, 显示, 数据, 一致 in that order, so Cells[1], [2] and [3] are
        /// check, value and count.
        /// </summary>
        public Report report1;
        private TabControl tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button btnOk;
        private Button btnCancel;
        /// <summary>
        /// Advanced-tab grid; each detail row is one clause, and column 0 (选择) is skipped when the
        /// condition is built.
        /// </summary>
        private Report rptReport2;
        /// <summary>
        /// Read only by doGetConditionString for string columns; keyword matching in doFilterData
        /// ignores it.
        /// </summary>
        private CheckBox chkNoCaseSensetive;
        private Button btnSet;
        private ReportBase ob;
        private IContainer components;
        private Label lbFilterText;
        public System.Windows.Forms.TextBox textBox1;
        public Control Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }
        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportBase ContextReport
        {
            get { return ob; }
            set { ob = value; }
        }

        /// <summary>
        /// Column whose distinct values are listed; its ColumnName keys the history lookup, the
        /// DataRow lookup in LoadData and the generated condition.
        /// </summary>
        private Column _FilterColumn;

        public Column FilterColumn
        {
            get { return this._FilterColumn; }
            set { this._FilterColumn = value; }
        }

        /// <summary>
        /// Only sets the placeholder and snapshot flag; the grids stay empty until LoadData runs.
        /// </summary>
        public FilterPopup()
        {
            _KeyWord = " (输入关键字)";
            _NeedInitialFilterList = true;
            this.InitializeComponent();
        }
        public FilterPopup(Control owner):this()
        {
            _Owner = owner;
        }
        /// <summary>
        /// Passes an empty condition to ContextReport.Filter and closes; this method itself does
        /// not touch the history lists.
        /// </summary>
        private void btnSet_Click(object a, System.EventArgs b)
        {
            this.ContextReport.Filter(string.Empty);
            end();
        }
        private void textBox1_TextChanged(object a, System.EventArgs b)
        {
            textBox1.ForeColor = textBox1.Text == this._KeyWord ? Color.DimGray : Color.Black;
            if (textBox1.Text != this._KeyWord)
            {
                // The snapshot is taken once, so later keywords narrow the full list rather than
                // the previous result.
                if (this._NeedInitialFilterList)
                {
                    this._NeedInitialFilterList = false;
                    // The table's columns are created on first use only; later snapshots just
                    // clear its rows.
                    if (_dtblList == null)
                    {
                        _dtblList = new DataTable();
                        _dtblList.Columns.Add("显示", typeof(int));
                        _dtblList.Columns.Add("数据", typeof(string));
                        _dtblList.Columns.Add("一致", typeof(int));
                    }
                    else
                    {
                        _dtblList.Clear();
                    }

                    foreach (Row  row in report1.Rows)
                    {
                        if (row.Band == Band.Detail)
                        {
                            // Cells 1 to 3 are 显示, 数据 and 一致; cell 0 (选择) is not copied.
                            _dtblList.Rows.Add(row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value);
                        }
                    }
                }
                // An empty string, as produced when Enter clears the placeholder, makes
                // doFilterData rebind the full snapshot.
                this.doFilterData(Helpers.GetDataTableFromDataSource(_dtblList, string.Empty), textBox1.Text);
            }
        }
        /// <summary>
        /// Clearing the placeholder raises TextChanged with an empty string, which is what first
        /// takes the snapshot.
        /// </summary>
        private void textBox1_Enter(object a, System.EventArgs b)
        {
            if (textBox1.Text == this._KeyWord)
            {
                textBox1.Text = string.Empty;
            }
        }
        /// <summary>
        /// Restores the placeholder when the box is left empty; TextChanged then sees the
        /// placeholder and only recolours.
        /// </summary>
        private void textBox1_Leave(object a, System.EventArgs b)
        {
            if (textBox1.Text == string.Empty)
            {
                textBox1.Text = this._KeyWord;
            }
        }
        /// <summary>
        /// Rebinds report1 to the rows of a whose 数据 value contains b, or to the whole snapshot
        /// when b is empty, then rewrites the total shown in row 0.
        /// </summary>
        private void doFilterData(System.Data.DataTable a, string b)
        {
            if (a == null) return;
            if (string.IsNullOrEmpty(b))
            {

                report1.DataBind(_dtblList);
            }
            else
            {
                // Matching upper-cases both sides, so keyword "ab" matches "xAbY".
                bool bNoCaseSensetive = true;
                // Index 1 is the 数据 column of the snapshot table.
                int _colIndex = 1;
                if (!this._NeedInitialFilterList)
                {
                    System.Data.DataTable _localTable = report1.DataSource as DataTable;
                    if (_localTable != null)
                    {
                        _localTable.Dispose();
                    }
                }
                // A copy cleared of rows keeps the snapshot's schema; matching rows are added back
                // and bound to report1.
                using (DataTable temp = a.Copy())
                {
                    temp.Clear();
                    if (_colIndex < 0 || _colIndex >= temp.Columns.Count) return;
                    int iSelectedRows = -1;
                    foreach (DataRow r in a.Rows)
                    {
                        object objValue = r[_colIndex];
                        if (objValue != DBNull.Value)
                        {
                            if ((bNoCaseSensetive && objValue.ToString().ToUpper().Contains(b.ToUpper())) ||
                                (!bNoCaseSensetive && objValue.ToString().Contains(b)))
                            {
                                temp.Rows.Add(r.ItemArray);
                                if (iSelectedRows == -1) iSelectedRows = 0;
                            }
                        }
                    }
                    report1.DataBind(temp);
                }
            }
            // Sums cell 3 (一致) over the rows now shown. Example: values "abc" (2) and "ABD" (3)
            // with keyword "ab" give "数据 5 条"; keyword "c" gives "数据 2 条".
            int count = 0;
            foreach (Row row in report1.Rows)
            {
                if (row.Band == Band.Detail)
                {
                    count += int.Parse(row.Cells[3].Value.ToString());
                }
            }
            report1[0, "一致"].Value = "数据 " + count.ToString() + " 条";
        }

        /// <summary>
        /// Apply handler: the selected tab decides how the condition is built, and a validation
        /// error shows a message and returns without closing.
        /// </summary>
        private void btnCancel_Click(object a, System.EventArgs b)
        {
            string condition = string.Empty;
            string sError = string.Empty;

            // _td is indexed like ContextReport.Columns; the type lookups below find a column by
            // name and use its position i.
            List<ColumnValueType> _td = this.ContextReport.GetColumnValueTypes();
            ColumnValueType _cvt = ColumnValueType.String;
            if (tabControl.SelectedIndex == 0)
            {
                #region "简易条件设置"
                if (FilterColumn != null && !string.IsNullOrEmpty(FilterColumn.ColumnName))
                {
                    List<string> _strList = new List<string>();
                    // The typed keyword itself becomes one of the values, unless the box shows the
                    // placeholder.
                    string _str = textBox1.Text == this._KeyWord ? string.Empty : textBox1.Text;
                    if (!string.IsNullOrEmpty(_str))
                    {
                        _strList.Add(_str);
                    }

                    int _idxChecked = report1.GetColumnIndex("显示");
                    int _idxValue = report1.GetColumnIndex("数据");
                    foreach (Row row in report1.Rows)
                    {
                        if (row.Band == Band.Detail)
                        {
                            Cell cell = row.Cells[_idxChecked];
                            if (Helpers.CheckedTrueOrFalse(cell.Value))
                            {
                                Cell cellValue = row.Cells[_idxValue];
                                if (cellValue.IsNullValue)
                                {
                                    // Null values are passed on as a marker that
                                    // doGetConditionString turns into its own clause.
                                    _strList.Add("##DBNull##");
                                }
                                else
                                {
                                    _strList.Add(cellValue.FormatValue);
                                }
                            }
                        }
                    }
                    condition = doGetConditionString(_strList, _td);
                    // FilterColumnHistory, FilterVaules and filterValues are parallel lists
                    // holding the column, its chosen values (read by LoadData to re-check boxes)
                    // and its condition; they are added to, replaced and removed at the same
                    // index.
                    int index = this.ContextReport.FilterColumnHistory.IndexOf(FilterColumn);
                    if (index >= 0)
                    {
                        if (string.IsNullOrEmpty(condition))
                        {
                            this.ContextReport.FilterColumnHistory.RemoveAt(index);
                            this.ContextReport.FilterVaules.RemoveAt(index);
                            this.ContextReport.filterValues.RemoveAt(index);
                            foreach (Row row in this.ContextReport.HeaderRows)
                            {
                                foreach (Cell cell in row.Cells)
                                {
                                    cell.Invalidate();
                                }
                            }
                            // Stands in for the empty condition, so the non-empty check below
                            // still calls FilterCurrentResult after the column's entry has been
                            // removed.
                            condition = "//#";
                        }
                        else
                        {
                            this.ContextReport.FilterColumnHistory[index] = FilterColumn;
                            this.ContextReport.FilterVaules[index] = _strList;
                            this.ContextReport.filterValues[index] = condition;
                        }
                    }
                    else
                    {
                        // A column not yet in history is appended to all three lists, even when
                        // its condition is empty.
                        this.ContextReport.FilterColumnHistory.Add(FilterColumn);
                        this.ContextReport.FilterVaules.Add(_strList);
                        this.ContextReport.filterValues.Add(condition);
                    }
                }
                #endregion
            }
            else
            {
                #region "高级条件设置"
                // Counts accepted clauses; it only decides whether a newline goes before the next
                // one.
                int index = 0;
                foreach (Row row in rptReport2.Rows)
                {
                    if (row.Band == Band.Detail)
                    {
                        string C1 = string.Empty;
                        string C2 = string.Empty;
                        string C3 = string.Empty;
                        string C4 = string.Empty;
                        string C5 = string.Empty;
                        string C6 = string.Empty;
                        sError = string.Empty;

                        // Starts at 1 to skip the 选择 column.
                        for (int i = 1; i < this.rptReport2.ColumnCount; i++)
                        {
                            Cell _c = row.Cells[i];
                            switch (rptReport2.Columns[i].ColumnName)
                            {
                                case "括号1":
                                    // An empty optional cell uses continue, which moves the for
                                    // loop to the next column. An empty required cell sets sError
                                    // and breaks only the switch, and the check after the switch
                                    // then stops scanning the row.
                                    if (_c.IsNullValue || string.IsNullOrEmpty(_c.Value.ToString())) continue;
                                    C1 = _c.Value.ToString();
                                    break;
                                case "字段":
                                    if (_c.IsNullValue || string.IsNullOrEmpty(_c.Value.ToString())) { sError = "第[" + _c.RowIndex + "]行，请选择有效的字段。"; break; }
                                    C2 = _c.Value.ToString();
                                    break;
                                case "关系":
                                    if (_c.IsNullValue || string.IsNullOrEmpty(_c.Value.ToString())) { sError = "第[" + _c.RowIndex + "]行，请选择有效的关系。"; break; }
                                    C3 = _c.Value.ToString();
                                    break;
                                case "值":
                                    if (_c.IsNullValue || string.IsNullOrEmpty(_c.Value.ToString())) { sError = "第[" + _c.RowIndex + "]行，请输入有效的值。"; break; }
                                    C4 = _c.Value.ToString();
                                    break;
                                case "逻辑":
                                    if (_c.IsNullValue || string.IsNullOrEmpty(_c.Value.ToString())) continue;
                                    C5 = _c.Value.ToString();
                                    break;
                                case "括号2":
                                    if (_c.IsNullValue || string.IsNullOrEmpty(_c.Value.ToString())) continue;
                                    C6 = _c.Value.ToString();
                                    break;
                                default:
                                    continue;
                            }
                            if (!string.IsNullOrEmpty(sError)) break;
                        }
                        string cond = C1 + C2 + C3 + C4 + C5 + C6;
                        // A fully blank row drops any error and adds nothing, so unused rows among
                        // the ten added by LoadData are ignored.
                        if (string.IsNullOrEmpty(cond))
                        {
                            sError = string.Empty;  // 为空也没关系
                        }
                        else
                        {
                            // Breaks the row loop with the error still set; it is shown below.
                            if (!string.IsNullOrEmpty(sError)) break;
                            if (index > 0) condition += Environment.NewLine;

                            // If no column matches C2, _cvt keeps the previous row's type, or
                            // String for the first row.
                            for (int i = 0; i < this.ContextReport.ColumnCount; i++)
                            {
                                if (this.ContextReport.Columns[i].ColumnName == C2)
                                {
                                    _cvt = _td[i];
                                    break;
                                }
                            }
                            // A null test is written as is, without type-specific quoting.
                            if (C3 == "属于" && C4 == "##DBNull##")
                            {
                                condition += C1 + "[" + C2 + "] " + C3+ " " + C4 + C5 + C6;
                            }
                            else
                            {
                                switch (_cvt)
                                {
                                    case ColumnValueType.Number:
                                        if (C3.Contains("compare_with"))
                                        {
                                            sError = "数值类型不能执行结果截取运算。";
                                            break;
                                        }
                                        // Example: C1 "(", C2 "Qty", C3 ">", C4 "5", C5 "And"
                                        // gives "([Qty] > 5 And".
                                        condition += C1 + "[" + C2 + "] " + C3 + " " + C4 + " " + C5 + C6;
                                        break;
                                    case ColumnValueType.DateTime:
                                        if (C3.Contains("compare_with"))
                                        {
                                            sError = "时间类型不能执行结果截取运算。";
                                            break;
                                        }
                                        // Date values are wrapped in # delimiters directly after
                                        // the relation.
                                        condition += C1 + "[" + C2 + "] " + C3 + "#" + C4 + "#" + C5 + C6;
                                        break;
                                    case ColumnValueType.String:
                                        if (C3.Contains("compare_with"))
                                        {
                                            // compare_with escapes the value with EscapeLikeValue
                                            // and appends a comma; other relations only double
                                            // quotes, so C2 "Name", C3 "=", C4 "it's" gives
                                            // "[Name] ='it''s'".
                                            condition += C1 + "[" + C2 + "] " + C3 + "'" + EscapeLikeValue(C4) + "'," + C5 + C6;
                                        }
                                        else
                                        {
                                            condition += C1 + "[" + C2 + "] " + C3 + "'" + EscapeQuotes(C4) + "'" + C5 + C6;
                                        }
                                        break;
                                }
                            }
                            if (!string.IsNullOrEmpty(sError)) break;
                            index++;
                        }
                    }
                }
                #endregion
            }
            // Validation errors leave the popup open so the rows can be corrected.
            if (!string.IsNullOrEmpty(sError))
            {
                MessageBox.Show(sError, "您的设置出现错误。", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }



            try
            {
                // The simple tab passes the condition to FilterCurrentResult, the advanced tab to
                // Filter; an empty condition applies nothing.
                if (!string.IsNullOrEmpty(condition))
                {
                    if (tabControl.SelectedIndex == 0)
                        this.ContextReport.FilterCurrentResult(condition);
                    else
                        this.ContextReport.Filter(condition);
                }
            }
            catch (Exception ex)
            {
                // Errors from applying are reported with the stack trace, and the popup still
                // closes afterwards.
                sError = ex.Message + Environment.NewLine + ex.StackTrace;
            }
            finally
            {
                if (!string.IsNullOrEmpty(sError))
                {
                    MessageBox.Show(sError, "您的设置出现错误。", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            end();
        }
        /// <summary>
        /// Doubles each single quote, so "it's" becomes "it''s"; null or empty input is returned
        /// unchanged.
        /// </summary>
        private string EscapeQuotes(string a)
        {
            if (string.IsNullOrEmpty(a)) return a;
            a = a.Replace("'", "''");
            return a;
        }
        /// <summary>
        /// Rewrites five characters one by one and copies the rest: "'" to "''", "[" to "[[", "%"
        /// to "##", "*" to "%%", "^" to "!#". Example: "50%*" becomes "50##%%".
        /// </summary>
        private string EscapeLikeValue(string a)
        {
            if (string.IsNullOrEmpty(a)) return a;
            string s = string.Empty;
            foreach (char c in a)
            {
                string t = c.ToString();
                if (t == "'")
                    s += "''";
                else if (t == "[")
                    s += "[[";
                else if (t == "%")
                    s += "##";
                else if (t == "*")
                    s += "%%";
                else if (t == "^")
                    s += "!#";
                else
                    s += t;
            }
            return s;
        }
        /// <summary>
        /// Builds one clause per value for FilterColumn, typed by the column's entry in tds, and
        /// joins them with " or " plus a newline; an empty list gives an empty string.
        /// </summary>
        private string doGetConditionString(List<string> values,List<ColumnValueType> tds)
        {
            ColumnValueType cvt = ColumnValueType.String;
            string Condition = string.Empty;
            for (int i = 0; i < this.ContextReport.ColumnCount; i++)
            {
                if (this.ContextReport.Columns[i].ColumnName == FilterColumn.ColumnName)
                {
                    cvt = tds[i];
                    break;
                }
            }
            foreach (string _item in values)
            {
                if (_item == "##DBNull##")
                {
                    // The null clause uses the bare column name, without the brackets the other
                    // clauses use.
                    Condition = Condition + (string.IsNullOrEmpty(Condition) ? string.Empty : " or " + Environment.NewLine) + FilterColumn.ColumnName + " u ''";
                }
                else
                {
                    switch (cvt)
                    {
                        case ColumnValueType.Number:
                            // Example: a Number column Qty with values "3" and "7" gives "[Qty] =
                            // 3 or", newline, "[Qty] = 7".
                            Condition = Condition + (string.IsNullOrEmpty(Condition) ? string.Empty : " or " + Environment.NewLine) + "[" + FilterColumn.ColumnName + "] = " + _item;
                            break;
                        case ColumnValueType.DateTime:
                            Condition = Condition + (string.IsNullOrEmpty(Condition) ? string.Empty : " or " + Environment.NewLine) + "[" + FilterColumn.ColumnName + "] = #" + _item + "#";
                            break;
                        case ColumnValueType.String:
                            // With the box checked, string values use the u operator and
                            // EscapeLikeValue; otherwise they use = and EscapeQuotes.
                            if (chkNoCaseSensetive.Checked)
                            {
                                Condition = Condition + (string.IsNullOrEmpty(Condition) ? string.Empty : " or " + Environment.NewLine) + "[" + FilterColumn.ColumnName + "] u '" + EscapeLikeValue(_item) + "'";
                            }
                            else
                            {
                                Condition = Condition + (string.IsNullOrEmpty(Condition) ? string.Empty : " or " + Environment.NewLine) + "[" + FilterColumn.ColumnName + "] = '" + EscapeQuotes(_item) + "'";
                            }
                            break;
                    }
                }
            }
            return Condition;            
        }
        /// <summary>
        /// This button is captioned 取 消 and only closes, applying nothing.
        /// </summary>
        private void btnOk_Click(object a, System.EventArgs b)
        {
            end();
        }
        /// <summary>
        /// Fills both tabs for FilterColumn from dtblFilter; ContextReport must be set first, since
        /// Generate2 and the history lookup read it.
        /// </summary>
        public void LoadData(System.Data.DataTable dtblFilter)
        {
            bEvents = true;
            textBox1.Text = this._KeyWord;
            // The advanced grid is prepared before the early returns, so it is usable even when no
            // value list can be built.
            Generate2();
            for (int i = 1; i <= 10; i++)
            {
                this.rptReport2.AddRow(Band.Detail);
            }
            if (FilterColumn == null) return;
            if (string.IsNullOrEmpty(FilterColumn.ColumnName)) return;
            if (dtblFilter == null) return;
            List<object> _dataSource = new List<object>();
            List<int> vint = new List<int>();
            // Counts distinct values in order of first appearance; IndexOf compares with Equals,
            // so boxed values equal by value merge. Example: 3, 3, 5 gives rows 3 (2) and 5 (1).
            foreach (DataRow r in dtblFilter.Rows)
            {
                object value = r[FilterColumn.ColumnName];
                int _index = _dataSource.IndexOf(value);
                if (_index >= 0)
                {
                    vint[_index]++;
                }
                else
                {
                    _dataSource.Add(value);
                    vint.Add(1);
                }
            }
            // IsOpeningFile and IsAutoSizing are saved, forced true during the bulk add and
            // restored in finally; EndRefresh and AutoSizeColumn run only when the restored
            // IsOpeningFile is false.
            bool _bReportReaderOnly = report1.IsOpeningFile;
            report1.IsOpeningFile = true;
            bool _bReportReadonly = report1.IsAutoSizing;
            report1.IsAutoSizing = true;
            string error = string.Empty;
            try
            {
                int index = this.ContextReport.FilterColumnHistory.IndexOf(FilterColumn);
                for (int i = 0; i < _dataSource.Count; i++)
                {
                    object obj = _dataSource[i];
                    int rowIndex = report1.AddRow(Band.Detail);
                    report1[rowIndex, "数据"].Value = obj;
                    report1[rowIndex, "一致"].Value = vint[i];
                    if (index >= 0 && !Helpers.IsNullValue(obj))
                    {
                        // Pre-checks a value when its ToString text is in the list btnCancel_Click
                        // saved for this column; null values are never pre-checked.
                        if (this.ContextReport.FilterVaules[index].IndexOf(obj.ToString()) >= 0)
                        {
                            report1[rowIndex, "显示"].Value = 1;
                        }
                        else
                        {
                            report1[rowIndex, "显示"].Value = 0;
                        }
                    }
                    else
                    {
                        report1[rowIndex, "显示"].Value = 0;
                    }
                }
                report1.Sort("数据");
                // Row 0 gets the input row count, which equals the sum of all 一致 counts.
                report1[0, "一致"].Value = "数据 " + dtblFilter.Rows.Count.ToString() + " 条";
                lbFilterText.Text = "设定查询的列 " + FilterColumn.ColumnName;
            }
            catch (Exception ex)
            {
                error = ex.Message + Environment.NewLine + ex.StackTrace;
            }
            finally
            {
                this.bEvents = false;
                report1.IsOpeningFile = _bReportReaderOnly;
                if (!report1.IsOpeningFile) report1.EndRefresh();
                report1.IsAutoSizing = _bReportReadonly;
                if (!report1.IsOpeningFile) report1.AutoSizeColumn("COLUMN_KEY", true);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageBox.Show(error, "您的设置出现错误。", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Registers the drop-down lists under names matching the DataSourceName of rptReport2's
        /// detail cells; the field list holds only visible ContextReport columns.
        /// </summary>
        private void Generate2()
        {
            DataTable dtblTitle = new DataTable();
            dtblTitle.Columns.Add("括号1", typeof(string));
            dtblTitle.Rows.Add(new object[] { "" });
            dtblTitle.Rows.Add(new object[] { "(" });
            dtblTitle.Rows.Add(new object[] { "((" });
            dtblTitle.Rows.Add(new object[] { "(((" });
            this.rptReport2.CellDataSource.Add(new CellDataSource("dataSourceTitle1", dtblTitle, null, "括号1", "括号1"));

            DataTable dtblTitle2 = new DataTable();
            dtblTitle2.Columns.Add("括号2", typeof(string));
            dtblTitle2.Rows.Add(new object[] { "" });
            dtblTitle2.Rows.Add(new object[] { ")" });
            dtblTitle2.Rows.Add(new object[] { "))" });
            dtblTitle2.Rows.Add(new object[] { ")))" });
            this.rptReport2.CellDataSource.Add(new CellDataSource("dataSourceTitle2", dtblTitle2, null, "括号2", "括号2"));

            DataTable dtblOperator = new DataTable();
            dtblOperator.Columns.Add("关系", typeof(string));
            dtblOperator.Rows.Add(new object[] { "属于" });
            dtblOperator.Rows.Add(new object[] { "=" });
            dtblOperator.Rows.Add(new object[] { ">" });
            dtblOperator.Rows.Add(new object[] { "<" });
            dtblOperator.Rows.Add(new object[] { ">=" });
            dtblOperator.Rows.Add(new object[] { "<=" });
            dtblOperator.Rows.Add(new object[] { "<>" });
            dtblOperator.Rows.Add(new object[] { "compare_with" });
            dtblOperator.Rows.Add(new object[] { "结果截取 contains" });
            this.rptReport2.CellDataSource.Add(new CellDataSource("dataSourceWhat", dtblOperator, null, "关系", "关系"));

            DataTable dtblPoss = new DataTable();
            dtblPoss.Columns.Add("逻辑", typeof(string));
            dtblPoss.Rows.Add(new object[] { "" });
            dtblPoss.Rows.Add(new object[] { "And" });
            dtblPoss.Rows.Add(new object[] { "Or" });
            this.rptReport2.CellDataSource.Add(new CellDataSource("dataSourcePoss", dtblPoss, null, "逻辑", "逻辑"));

            DataTable dtblAll = new DataTable();
            dtblAll.Columns.Add("字段", typeof(string));
            foreach (Column col in this.ContextReport.Columns)
            {
                if (col.Visible)
                    dtblAll.Rows.Add(col.ColumnName);
            }
            this.rptReport2.CellDataSource.Add(new CellDataSource("dataSourceField", dtblAll, null, "字段", "字段"));
        }
        /// <summary>
        /// Closes the owner only when it is one of the two known container types; any other owner
        /// stays open.
        /// </summary>
        private void end()
        {
            PopupToolStripDropDown tool = this.Owner as PopupToolStripDropDown;
            if (tool != null)
                tool.Close();
            frmFilterDlg frmDatas = this.Owner as frmFilterDlg;
            if (frmDatas != null)
                frmDatas.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnOk is captioned 取 消 and btnCancel 过滤条件设置 (apply), and the footer
        /// link cell holding "##newrow##" is what rptReport2_CellClick looks for.
        /// </summary>
        private void InitializeComponent()
        {
            Column column1 = new Column();
            Column column2 = new Column();
            Column column3 = new Column();
            Column column4 = new Column();
            Row row1 = new Row();
            Cell cell1 = new Cell();
            Cell cell2 = new Cell();
            Cell cell3 = new Cell();
            Cell cell4 = new Cell();
            Row row2 = new Row();
            Cell cell5 = new Cell();
            Cell cell6 = new Cell();
            Cell cell7 = new Cell();
            Cell cell8 = new Cell();
            Column column5 = new Column();
            Column column6 = new Column();
            Column column7 = new Column();
            Column column8 = new Column();
            Column column9 = new Column();
            Column column10 = new Column();
            Column column11 = new Column();
            Row row3 = new Row();
            Cell cell9 = new Cell();
            Cell cell10 = new Cell();
            Cell cell11 = new Cell();
            Cell cell12 = new Cell();
            Cell cell13 = new Cell();
            Cell cell14 = new Cell();
            Cell cell15 = new Cell();
            Row row4 = new Row();
            Cell cell16 = new Cell();
            Cell cell17 = new Cell();
            Cell cell18 = new Cell();
            Cell cell19 = new Cell();
            Cell cell20 = new Cell();
            Cell cell21 = new Cell();
            Cell cell22 = new Cell();
            Row row5 = new Row();
            Cell cell23 = new Cell();
            Cell cell24 = new Cell();
            Cell cell25 = new Cell();
            Cell cell26 = new Cell();
            Cell cell27 = new Cell();
            Cell cell28 = new Cell();
            Cell cell29 = new Cell();
            this.lbFilterText = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkNoCaseSensetive = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.report1 = new Report();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rptReport2 = new Report();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptReport2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFilterText
            // 
            this.lbFilterText.Location = new System.Drawing.Point(18, 13);
            this.lbFilterText.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFilterText.Name = "lbFilterText";
            this.lbFilterText.Size = new System.Drawing.Size(166, 22);
            this.lbFilterText.TabIndex = 0;
            this.lbFilterText.Text = "设定查询的列 {0}";
            this.lbFilterText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.ItemSize = new System.Drawing.Size(104, 30);
            this.tabControl.Location = new System.Drawing.Point(-3, -3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(634, 459);
            this.tabControl.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbFilterText);
            this.tabPage1.Controls.Add(this.chkNoCaseSensetive);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.report1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(626, 421);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "简易条件设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkNoCaseSensetive
            // 
            this.chkNoCaseSensetive.AutoSize = true;
            this.chkNoCaseSensetive.Checked = true;
            this.chkNoCaseSensetive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoCaseSensetive.Location = new System.Drawing.Point(476, 15);
            this.chkNoCaseSensetive.Name = "chkNoCaseSensetive";
            this.chkNoCaseSensetive.Size = new System.Drawing.Size(137, 19);
            this.chkNoCaseSensetive.TabIndex = 3;
            this.chkNoCaseSensetive.Text = "不区分大小写查找";
            this.chkNoCaseSensetive.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(189, 13);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(279, 25);
            this.textBox1.TabIndex = 2;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // report1
            // 
            this.report1.AllowUserToResizeColumns = false;
            this.report1.AllowUserToResizeRows = false;
            this.report1.BackColor = System.Drawing.Color.White;
            column1.CellValueType = ColumnValueType.Number;
            column1.ColumnName = "选择";
            column1.Width = 60;
            column2.CellValueType = ColumnValueType.Number;
            column2.ColumnName = "显示";
            column2.Width = 60;
            column3.ColumnName = "数据";
            column3.Width = 360;
            column4.CellValueType = ColumnValueType.Number;
            column4.ColumnName = "一致";
            column4.Width = 90;
            this.report1.Columns.AddRange(new Column[] {
            column1,
            column2,
            column3,
            column4});
            cell1.Alignment = System.Drawing.StringAlignment.Center;
            cell1.BorderStyle = CellBorderStyle.None;
            cell1.FormulaExpression = "NativeValue";
            cell2.BorderStyle = CellBorderStyle.None;
            cell2.CellDrawMode = CellDrawMode.CheckBox;
            cell2.DataField = "显示";
            cell2.ReadOnly = false;
            cell3.BorderStyle = CellBorderStyle.None;
            cell3.DataField = "数据";
            cell4.Alignment = System.Drawing.StringAlignment.Center;
            cell4.BorderStyle = CellBorderStyle.None;
            cell4.DataField = "一致";
            row1.Cells.AddRange(new Cell[] {
            cell1,
            cell2,
            cell3,
            cell4});
            this.report1.DetailRows.AddRange(new Row[] {
            row1});
            this.report1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.report1.ForeColor = System.Drawing.SystemColors.ControlText;
            cell5.Alignment = System.Drawing.StringAlignment.Center;
            cell5.BorderStyle = CellBorderStyle.Bottom;
            cell5.CellDrawMode = CellDrawMode.Ribbon;
            cell5.Value = "选择";
            cell6.BorderStyle = CellBorderStyle.Bottom;
            cell6.CellDrawMode = CellDrawMode.CheckBoxRibbon;
            cell6.ReadOnly = false;
            cell7.BorderStyle = CellBorderStyle.Bottom;
            cell7.CellDrawMode = CellDrawMode.Ribbon;
            cell7.Value = "该列数据";
            cell8.Alignment = System.Drawing.StringAlignment.Center;
            cell8.BorderStyle = CellBorderStyle.Bottom;
            cell8.CellDrawMode = CellDrawMode.Ribbon;
            cell8.Value = "记录数";
            row2.Cells.AddRange(new Cell[] {
            cell5,
            cell6,
            cell7,
            cell8});
            this.report1.HeaderRows.AddRange(new Row[] {
            row2});
            this.report1.IsExpandBackground = false;
            this.report1.Location = new System.Drawing.Point(15, 48);
            this.report1.Margin = new System.Windows.Forms.Padding(4);
            this.report1.Name = "report1";
            this.report1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.report1.ReadOnly = false;
            this.report1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.report1.ShowFixedLine = false;
            this.report1.ShowSeriesHeader = false;
            this.report1.Size = new System.Drawing.Size(593, 355);
            this.report1.TabIndex = 1;
            this.report1.Text = "";
            this.report1.CellValueChanged += new System.EventHandler<CellValueChangedEventArgs>(this.report1_CellValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.rptReport2);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(626, 421);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "高级条件设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rptReport2
            // 
            this.rptReport2.AllowOrder = false;
            this.rptReport2.AllowUserToResizeColumns = false;
            this.rptReport2.AllowUserToResizeRows = false;
            this.rptReport2.BackColor = System.Drawing.Color.White;
            this.rptReport2.BorderColor = System.Drawing.Color.Transparent;
            column5.CellValueType = ColumnValueType.Number;
            column5.ColumnName = "选择";
            column5.Width = 50;
            column6.ColumnName = "括号1";
            column6.Width = 70;
            column7.ColumnName = "字段";
            column7.Width = 131;
            column8.ColumnName = "关系";
            column8.Width = 70;
            column9.ColumnName = "值";
            column9.Width = 130;
            column10.ColumnName = "逻辑";
            column10.Width = 70;
            column11.ColumnName = "括号2";
            column11.Width = 70;
            this.rptReport2.Columns.AddRange(new Column[] {
            column5,
            column6,
            column7,
            column8,
            column9,
            column10,
            column11});
            cell9.Alignment = System.Drawing.StringAlignment.Center;
            cell9.FormulaExpression = "NativeValue";
            cell10.Alignment = System.Drawing.StringAlignment.Center;
            cell10.DataSourceName = "dataSourceTitle1";
            cell10.EditType = typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer);
            cell10.FormulaExpression = "";
            cell10.ReadOnly = false;
            cell11.Alignment = System.Drawing.StringAlignment.Center;
            cell11.DataSourceName = "dataSourceField";
            cell11.EditType = typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer);
            cell11.ReadOnly = false;
            cell12.Alignment = System.Drawing.StringAlignment.Center;
            cell12.DataSourceName = "dataSourceWhat";
            cell12.EditType = typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer);
            cell12.ReadOnly = false;
            cell13.Alignment = System.Drawing.StringAlignment.Center;
            cell13.DataSourceName = "dataSourceNull";
            cell13.ReadOnly = false;
            cell14.Alignment = System.Drawing.StringAlignment.Center;
            cell14.DataSourceName = "dataSourcePoss";
            cell14.EditType = typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer);
            cell14.ReadOnly = false;
            cell15.Alignment = System.Drawing.StringAlignment.Center;
            cell15.DataSourceName = "dataSourceTitle2";
            cell15.EditType = typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer);
            cell15.ReadOnly = false;
            row3.Cells.AddRange(new Cell[] {
            cell9,
            cell10,
            cell11,
            cell12,
            cell13,
            cell14,
            cell15});
            this.rptReport2.DetailRows.AddRange(new Row[] {
            row3});
            this.rptReport2.FixedFooterRowsToBottom = true;
            this.rptReport2.Font = new System.Drawing.Font("宋体", 9F);
            cell16.Alignment = System.Drawing.StringAlignment.Center;
            cell16.BorderStyle = CellBorderStyle.None;
            cell17.BorderStyle = CellBorderStyle.None;
            cell18.BorderStyle = CellBorderStyle.None;
            cell19.BorderStyle = CellBorderStyle.None;
            cell20.BorderStyle = CellBorderStyle.None;
            cell21.Alignment = System.Drawing.StringAlignment.Center;
            cell21.BorderStyle = CellBorderStyle.None;
            cell21.ForeColor = System.Drawing.Color.Blue;
            cell22.Alignment = System.Drawing.StringAlignment.Center;
            cell22.BorderStyle = CellBorderStyle.None;
            cell22.CellDrawMode = CellDrawMode.Link;
            cell22.ForeColor = System.Drawing.Color.Blue;
            cell22.Value = "##newrow##";
            row4.Cells.AddRange(new Cell[] {
            cell16,
            cell17,
            cell18,
            cell19,
            cell20,
            cell21,
            cell22});
            this.rptReport2.FooterRows.AddRange(new Row[] {
            row4});
            this.rptReport2.ForeColor = System.Drawing.SystemColors.ControlText;
            cell23.Alignment = System.Drawing.StringAlignment.Center;
            cell23.CellDrawMode = CellDrawMode.Ribbon;
            cell23.Value = "选择";
            cell24.Alignment = System.Drawing.StringAlignment.Center;
            cell24.CellDrawMode = CellDrawMode.Ribbon;
            cell24.Value = "括号";
            cell25.Alignment = System.Drawing.StringAlignment.Center;
            cell25.CellDrawMode = CellDrawMode.Ribbon;
            cell25.Value = "字段";
            cell26.Alignment = System.Drawing.StringAlignment.Center;
            cell26.CellDrawMode = CellDrawMode.Ribbon;
            cell26.Value = "关系";
            cell27.Alignment = System.Drawing.StringAlignment.Center;
            cell27.CellDrawMode = CellDrawMode.Ribbon;
            cell27.Value = "值";
            cell28.Alignment = System.Drawing.StringAlignment.Center;
            cell28.CellDrawMode = CellDrawMode.Ribbon;
            cell28.Value = "逻辑";
            cell29.Alignment = System.Drawing.StringAlignment.Center;
            cell29.CellDrawMode = CellDrawMode.Ribbon;
            cell29.Value = "括号";
            row5.Cells.AddRange(new Cell[] {
            cell23,
            cell24,
            cell25,
            cell26,
            cell27,
            cell28,
            cell29});
            this.rptReport2.HeaderRows.AddRange(new Row[] {
            row5});
            this.rptReport2.IsExpandBackground = false;
            this.rptReport2.Location = new System.Drawing.Point(15, 23);
            this.rptReport2.Margin = new System.Windows.Forms.Padding(4);
            this.rptReport2.Name = "rptReport2";
            this.rptReport2.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.rptReport2.ReadOnly = false;
            this.rptReport2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rptReport2.ShowFixedLine = false;
            this.rptReport2.ShowSeriesHeader = false;
            this.rptReport2.Size = new System.Drawing.Size(593, 388);
            this.rptReport2.TabIndex = 5;
            this.rptReport2.Text = "rptReport2";
            this.rptReport2.CellClick += new System.EventHandler<CellEventArgs>(this.rptReport2_CellClick);
            this.rptReport2.CellBeginEdit += new System.EventHandler<CellBeginEditEventArgs>(this.rptReport2_CellBeginEdit);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(498, 468);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 29);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "取 消";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(388, 469);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "过滤条件设置";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSet
            // 
            this.btnSet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSet.Location = new System.Drawing.Point(34, 469);
            this.btnSet.Margin = new System.Windows.Forms.Padding(4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(100, 29);
            this.btnSet.TabIndex = 7;
            this.btnSet.Text = "清除设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // FilterPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FilterPopup";
            this.Size = new System.Drawing.Size(628, 512);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rptReport2)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Keeps the header check box in row 0 and the detail check boxes of 显示 in step.
        /// </summary>
        private void report1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Cell.OwningColumn.ColumnName == "显示")
            {
                if (bEvents) return;
                if (bChanged) return;
                bChanged = true;
                report1.BeginUpdate();
                // Checking the header sets every detail row to 1 or 0; the nested change events
                // stop at the bChanged guard.
                if (e.Cell.OwningRow.Band == Band.Header)
                {
                    bool isChecked = Helpers.CheckedTrueOrFalse(e.Cell.Value);
                    foreach (Row row in report1.Rows)
                    {
                        if (row.Band == Band.Detail)
                            row.Cells[e.Cell.ColumnIndex].Value = isChecked ? 1 : 0;
                    }
                }
                if (e.Cell.OwningRow.Band == Band.Detail)
                {
                    int rc = 0, rp = 0;
                    foreach (Row row in report1.Rows)
                    {
                        if (row.Band == Band.Detail)
                        {
                            if (Helpers.CheckedTrueOrFalse(row.Cells[e.Cell.ColumnIndex].Value)) rp++;
                            rc++;
                        }
                    }
                    // Header becomes 0 when none are checked, 1 when all are, and 2 for a partial
                    // selection: with 3 rows and 2 checked, rp is 2 and rc is 3, so it is 2.
                    if (rp == 0)
                    {
                        report1[0, e.Cell.ColumnIndex].Value = 0;
                    }
                    else if (rc == rp)
                    {
                        report1[0, e.Cell.ColumnIndex].Value = 1;
                    }
                    else
                    {
                        report1[0, e.Cell.ColumnIndex].Value = 2;
                    }
                }
                report1.EndUpdate();
                bChanged = false;
            }
        }

        /// <summary>
        /// The footer link clears the condition grid and adds ten blank rows, as LoadData does.
        /// </summary>
        private void rptReport2_CellClick(object sender, CellEventArgs e)
        {
            if (e.Cell == null) return;
            if (e.Cell.OwningRow.Band == Band.Footer && !e.Cell.IsNullValue)
            {
                if (e.Cell.Value.ToString() == "##newrow##")
                {
                    this.rptReport2.ReSet();
                    for (int i = 1; i <= 10; i++)
                    {
                        this.rptReport2.AddRow(Band.Detail);
                    }
                }
            }
        }

        /// <summary>
        /// Makes combo-box editors in detail rows open their list as soon as editing starts.
        /// </summary>
        private void rptReport2_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            if (e.Cell.OwningRow.Band == Band.Detail)
            {
                Drarelin.Editer.ReportComboBoxOnlyReadEditer editer = e.Editer as Drarelin.Editer.ReportComboBoxOnlyReadEditer;
                if (editer != null)
                {
                    editer.IsAutoOpenListBox = true;
                }
            }
        }
    }
}
