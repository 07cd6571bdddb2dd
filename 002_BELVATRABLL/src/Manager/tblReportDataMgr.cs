/*
 * Builds DataTables for printed reports from configuration rows. A tblReportData record supplies
 * the base query fSql1, its trailing text fSqlOrderBy1, a parent group fPID, a tag and a print
 * title. The tblList rows of one template (matched on fListTypeNb) become extra string columns
 * with fixed default text. Each getTemplateReport variant loads both, appends the caller's filters
 * and runs the query; the quote variants can also insert rows built by the caller. Each variant
 * then adds the template columns and the caller or title columns, and hands back the table and
 * report through ref parameters and a message through _msg. Exceptions are caught and reported as
 * false plus a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using BELVATRA.Common;
namespace BELVATRA.BLL.Manager
{
    public class tblReportDataMgr : MarshalByRefObject
    {
        /// <summary>
        /// Template configuration rows; each row's fName, fTag and fTxt describe one extra column.
        /// </summary>
        tblList bllList = new tblList();
        /// <summary>
        /// Report definitions holding the SQL text, parent group, tag, print title and report name.
        /// </summary>
        tblReportData bllReportData = new tblReportData();
        /// <summary>
        /// Goods-type rows, read only by the recursive goods-type filter.
        /// </summary>
        tblGoodsType bllType = new tblGoodsType();

        /// <summary>
        /// 报表数据
        /// </summary>
        public tblReportDataMgr()
        {

        }
        /// <summary>
        /// 订制报表
        /// </summary>
        /// <returns></returns>
        public bool getTemplateReport(string _TemplateID, string _ReportID, ref BELVATRA.Model.tblReportData _modReport, ref DataTable _dt, string _sqlWhere, List<string[]> _AddFileds, ref string _msg)
        {
            string sql = "";
            bool r = false;
            try
            {
                // _msg is cleared first, so a true result carries an empty message.
                _msg = "";
                if (_TemplateID == null || _ReportID == null || _TemplateID.Trim().Length < 1 || _ReportID.Trim().Length < 1)
                {
                    _msg = "参数不完整。";
                    return r;
                }

                // Template rows are looked up by list type number, and the report row by its own
                // ID.
                List<BELVATRA.Model.tblList> _lst = bllList.GetModelList(" fListTypeNb='" + _TemplateID.Replace("'", "''") + "' ");

                _modReport = bllReportData.GetModel(_ReportID);
                // A missing template list only sets a message and does not return; the report
                // check that follows can overwrite that message.
                if (_lst == null)
                {
                    _msg = "未找到模板信息。";
                }

                if (_modReport == null)
                {
                    _msg = "未找到报表信息。";
                    return r;
                }
                if (_modReport.fSql1 != null && _modReport.fSql1.Trim().Length > 0)
                {
                    // The final SQL is plain concatenation: fSql1 + _sqlWhere + fSqlOrderBy1.
                    // fSql1 must end where _sqlWhere can follow it directly, and fSqlOrderBy1 must
                    // carry its own ORDER BY keyword.
                    sql = _modReport.fSql1;
                    if (_sqlWhere != null)
                    {
                        sql += _sqlWhere;
                    }
                    if (_modReport.fSqlOrderBy1 != null)
                    {
                        sql += _modReport.fSqlOrderBy1;
                    }
                    _dt = DbHelperSQL.Query_dt(sql);
                    // An empty result counts as failure here, before any columns are added.
                    if (_dt == null || _dt.Rows.Count < 1)
                    {
                        _msg = "未找到相关数据。";
                        return r;
                    }
                    foreach (BELVATRA.Model.tblList r1 in _lst)
                    {
                        if (r1.fName != null && r1.fName.Trim().Length > 0)
                        {
                            // Template rows tagged "img" get no column; every other named row
                            // becomes a string column whose default value is its fTxt.
                            if (r1.fTag == null || r1.fTag.Equals("img") == false)
                            {
                                DataColumn _clu = new DataColumn();
                                _clu.DataType = typeof(string);
                                _clu.ColumnName = r1.fName;
                                if (r1.fTxt != null)
                                {
                                    _clu.DefaultValue = r1.fTxt;
                                }
                                // Adding a column whose name already exists in the query result
                                // throws DuplicateNameException, which the outer catch turns into
                                // a false result.
                                _dt.Columns.Add(_clu);
                            }
                        }
                    }
                    if (_AddFileds != null && _AddFileds.Count > 0)
                    {
                        foreach (string[] strs in _AddFileds)
                        {
                            // A caller column needs exactly two non-blank strings, name then
                            // default value. Both are trimmed, and malformed entries are skipped
                            // without error.
                            if (strs != null && strs.Length == 2 && strs[0] != null && strs[1] != null && strs[0].Trim().Length > 0 && strs[1].Trim().Length > 0)
                            {
                                DataColumn _clu2 = new DataColumn();
                                _clu2.DataType = typeof(string);
                                _clu2.ColumnName = strs[0].Trim();
                                if (strs[1] != null)
                                {
                                    _clu2.DefaultValue = strs[1].Trim();
                                }
                                _dt.Columns.Add(_clu2);
                            }
                        }
                    }
                    r = true;
                }
                else
                {
                    // An empty fSql1 returns false with a configuration message.
                    _msg = "报表配置不正确。";
                }
            }
            catch (Exception ex)
            {
                _msg = "获取数据失败。" + ex.Message;

                r = false;
            }
            return r;
        }

        /// <summary>
        /// 订制预算报表
        /// </summary>
        /// <returns></returns>
        public bool getTemplateReport_Quote(string _TemplateID, string _ReportID, ref BELVATRA.Model.tblReportData _modReport, ref DataTable _dt, string _sqlWhere, List<string[]> _AddFileds, List<string[]> _AddRows, string _PrjTypeTag, ref string _msg)
        {
            string sql = "";
            bool r = false;
            try
            {
                _msg = "";
                if (_TemplateID == null || _ReportID == null || _TemplateID.Trim().Length < 1 || _ReportID.Trim().Length < 1)
                {
                    _msg = "参数不完整。";
                    return r;
                }

                List<BELVATRA.Model.tblList> _lst = bllList.GetModelList(" fListTypeNb='" + _TemplateID.Replace("'", "''") + "' ");

                _modReport = bllReportData.GetModel(_ReportID);
                if (_lst == null)
                {
                    _msg = "未找到模板信息。";
                }

                if (_modReport == null)
                {
                    _msg = "未找到报表信息。";
                    return r;
                }
                if (_modReport.fSql1 != null && _modReport.fSql1.Trim().Length > 0)
                {
                    // A null filter becomes empty so the type-tag clauses below can be appended to
                    // it.
                    if (_sqlWhere == null)
                    {
                        _sqlWhere = "";
                    }
                    // The two cost reports are exempt from the tag filter. For every other report,
                    // a non-blank _PrjTypeTag selects tblPrjItem rows with that tag. A blank tag
                    // selects untagged rows (empty or NULL), tested on tblPrjItemGoods for
                    // Quote_PrjGoodsGroupA4TC_HZ and on tblPrjItem otherwise.
                    if (!_ReportID.Equals("Quote_PrjGoods_Cost_MgrA4_H_1") && !_ReportID.Equals("Quote_PrjGoods_CostA4_H_1"))
                    {
                        if (_PrjTypeTag != null && _PrjTypeTag.Trim().Length > 0)
                        {
                            _sqlWhere = _sqlWhere + " and tblPrjItem.fPrjTypeTag='" + _PrjTypeTag.Trim().Replace("'", "''") + "' ";
                        }
                        else if (_ReportID.Equals("Quote_PrjGoodsGroupA4TC_HZ"))
                        {
                            _sqlWhere += " and (tblPrjItemGoods.fPrjTypeTag='' or tblPrjItemGoods.fPrjTypeTag is null) ";
                        }
                        else
                        {
                            _sqlWhere += " and (tblPrjItem.fPrjTypeTag='' or tblPrjItem.fPrjTypeTag is null) ";
                        }
                    }

                    sql = _modReport.fSql1;
                    if (_sqlWhere != null)
                    {
                        sql += _sqlWhere;
                    }
                    if (_modReport.fSqlOrderBy1 != null)
                    {
                        sql += _modReport.fSqlOrderBy1;
                    }
                    // Four report IDs keep only their configured ordering; every other report gets
                    // ' order by tblPrjItem.fHouseName' appended directly after fSqlOrderBy1.
                    if (!_ReportID.Equals("Quote_PrjItemA4_FLCL") && !_ReportID.Equals("Quote_PrjItemA4_FLTJ") && !_ReportID.Equals("Quote_TC_PrjItemA4_W_QYS") && !_ReportID.Equals("Quote_PrjGoodsGroupA4TC_HZ"))
                    {
                        sql += " order by tblPrjItem.fHouseName";
                    }
                    _dt = DbHelperSQL.Query_dt(sql);
                    // Unlike getTemplateReport, an empty result fails only when _AddRows is null;
                    // when the caller passes rows, processing continues with the empty table.
                    if (_dt == null || _dt.Rows.Count < 1)
                    {
                        if (_AddRows == null)
                        {
                            _msg = "未找到相关数据。";
                            return r;
                        }
                    }
                    // Caller rows are inserted only when three conditions hold: the report is not
                    // one of the two quantity-statistics reports, its fPID is one of four quote
                    // groups (compared case-insensitively), and its fTag is null, blank or "1".
                    if (!_ReportID.Equals("Quote_PrjItemA4_FLTJ") && !_ReportID.Equals("Quote_TC_PrjItemA4_W_QYS"))//非分量统计
                    {
                        if (_modReport.fPID.Equals("Quote_Water", StringComparison.CurrentCultureIgnoreCase) || _modReport.fPID.Equals("Quote", StringComparison.CurrentCultureIgnoreCase) || _modReport.fPID.Equals("Quote_TC", StringComparison.CurrentCultureIgnoreCase) || _modReport.fPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (_modReport.fTag == null || _modReport.fTag.Trim().Equals("") || _modReport.fTag.Equals("1"))
                            {
                                if (_AddRows != null && _AddRows.Count > 0)
                                {
                                    string pName = "";
                                    string cName = "";
                                    string adds = "";
                                    string smanName = "";

                                    // For Quote_PrjGoodsGroupA4TC, the project header is fetched
                                    // once from tblPrjInfo, using element 8 of the first caller
                                    // row as fPrjID, and is then copied into every inserted row.
                                    // If the project is not found, the header fields stay empty
                                    // strings.
                                    if (_ReportID.Equals("Quote_PrjGoodsGroupA4TC"))
                                    {
                                        string[] strP = _AddRows[0];
                                        string str_p = @"select fPrjName as 工程名称,fClientName as 客户名称,fAdd as 地址,fSJSUserName as 设计师
                                                                    from tblPrjInfo where fPrjID='" + (strP[8] ?? "").Replace("'", "''") + "'";
                                        DataTable _dtP = DbHelperSQL.Query_dt(str_p);
                                        if (_dtP != null&&_dtP .Rows.Count>0)
                                        {
                                            pName = _dtP.Rows[0]["工程名称"].ToString();
                                            cName = _dtP.Rows[0]["客户名称"].ToString();
                                            adds = _dtP.Rows[0]["地址"].ToString();
                                            smanName = _dtP.Rows[0]["设计师"].ToString();
                                        }

                                    }
                                        // Each caller row is a string array whose positions map to
                                        // columns. A row that fails (missing column, short array,
                                        // unconvertible value) is skipped by the inner catch, and
                                        // the remaining rows continue.
                                        for (int i = 0; i < _AddRows.Count; i++)
                                        {
                                            try
                                            {
                                                string[] _strs = _AddRows[i];
                                                DataRow _ro = _dt.NewRow();
                                                if (_ReportID.Equals("Quote_PrjGoodsGroupA4TC"))
                                                {
                                                    // Rows whose first element equals this literal are
                                                    // dropped for this report only.
                                                    if (_strs[0].Equals("其它"))
                                                    {
                                                        continue;
                                                    }
                                                    _ro["fHouseName"] = _strs[0];
                                                    _ro["工程名称"] = pName;
                                                    _ro["客户名称"] = cName;
                                                    _ro["地址"] = adds;
                                                    _ro["设计师"] = smanName;
                                     
                                    
                                                    // Index use for this report: 0 goes to fHouseName, 2
                                                    // to fUnit and 6 to fTxt, while 1, 3, 4, 5 and 7 go
                                                    // to the report's aliased columns.
                                                    _ro["fUnit"] = _strs[2];
                                                    _ro["fTxt"] = _strs[6];
                                                    _ro["房间类别"] = _strs[7];
                                                    _ro["品牌"] = _strs[1];
                                                    _ro["材料名称"] = _strs[3];
                                                    _ro["规格"] = _strs[4];
                                                    _ro["总数量"] = _strs[5];
                                                }
                                                else
                                                {
                                                    // Default mapping: 0 house name, 1 item name, 2
                                                    // unit, 3 quantity, 4 and 5 prices, 6 fTxt, and 7
                                                    // room type only for the listed W reports. The two
                                                    // sort columns receive copies of the house and item
                                                    // names.
                                                    _ro["fHouseName"] = _strs[0];
                                                    _ro["fItemName"] = _strs[1];
                                                    if (!_ReportID.Equals("Quote_PrjItemA4_FLCL"))
                                                    {
                                                        _ro["fItemNameSort"] = _strs[1];
                                                        _ro["fHouseNameSort"] = _strs[0];
                                                    }
                                                    else
                                                    {
                                                        // Quote_PrjItemA4_FLCL has no sort columns and
                                                        // copies the total from the first queried row. With
                                                        // no queried rows this throws, and the caller row is
                                                        // skipped.
                                                        _ro["总计"] = _dt.Rows[0]["总计"].ToString();
                                                    }
                                                    _ro["fUnit"] = _strs[2];
                                                    // Empty quantity or price strings leave the cell at
                                                    // its default instead of writing an empty string.
                                                    if (!_strs[3].Equals(""))
                                                    {
                                                        _ro["fPrjNum"] = _strs[3];
                                                    }
                                                    // Quote_Fab rows write positions 4 and 5 to the
                                                    // management price columns without the empty-string
                                                    // check used for the other groups.
                                                    if (_modReport.fPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase))
                                                    {
                                                        _ro["fMgrPrice"] = _strs[4];
                                                        _ro["fPrjMgrPrice"] = _strs[5];
                                                    }
                                                    else
                                                    {
                                                        if (!_strs[4].Equals(""))
                                                        {
                                                            _ro["fPrice"] = _strs[4];
                                                        }
                                                        if (!_strs[5].Equals(""))
                                                        {
                                                            _ro["fPrjPrice"] = _strs[5];
                                                        }
                                                    }
                                                    _ro["fTxt"] = _strs[6];
                                                    if (_ReportID.Equals("Quote_TC_PrjItemA4_W_2") || _ReportID.Equals("Quote_TC_PrjItemA4_W_3") || _ReportID.Equals("Quote_TC_PrjItemA4_W_4") || _ReportID.Equals("Quote_TC_PrjItemA4_W_5") || _ReportID.Equals("Quote_TC_PrjItemA4_W_1") || _ReportID.Equals("Quote_TC_PrjItemA4_W_QYC"))
                                                    {
                                                        _ro["房间类别"] = _strs[7];
                                                    }
                                                }
                                                // These rows are added before the template columns
                                                // below exist, so those columns are created on a
                                                // table that already holds them.
                                                _dt.Rows.Add(_ro);
                                            }
                                            catch
                                            {

                                            }
                                        }
                                }
                            }
                        }
                    }

                    foreach (BELVATRA.Model.tblList r1 in _lst)
                    {
                        if (r1.fName != null && r1.fName.Trim().Length > 0)
                        {
                            if (r1.fTag == null || r1.fTag.Equals("img") == false)
                            {
                                DataColumn _clu = new DataColumn();
                                _clu.DataType = typeof(string);
                                _clu.ColumnName = r1.fName;
                                // For add or del quotes, the PRINT_QUOTE_ITEM_TXT column takes its
                                // text from the PRINT_QUOTE_ITEM_ADD row of the same list type.
                                // Only the in-memory r1 is changed.
                                if ("add".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase) || "del".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (r1.fName.Equals("PRINT_QUOTE_ITEM_TXT"))
                                    {
                                        string _str_tt = "select ftxt from tbllist where fSyncRecordStatus>-1 and fName='PRINT_QUOTE_ITEM_ADD' and fListTypeNb='" + (r1.fListTypeNb ?? "").Replace("'", "''") + "'";
                                        DataTable _dt_tt = DbHelperSQL.Query_dt(_str_tt);
                                        if (_dt_tt != null && _dt_tt.Rows.Count > 0)
                                        {
                                            r1.fTxt = Utils.ObjToStr(_dt_tt.Rows[0]["ftxt"], "");
                                        }
                                    }
                                }
                                if (r1.fTxt != null)
                                {
                                    _clu.DefaultValue = r1.fTxt;
                                }
                                _dt.Columns.Add(_clu);
                            }
                        }
                    }
                    // The braces below are not part of this if, so the title column is always
                    // built. When the caller passed a list, the fPrintTitle entry is added to that
                    // same list, and the list grows by one entry on each call.
                    if (_AddFileds == null)
                        _AddFileds = new List<string[]>();
                    {
                        string[] sts = new string[2];
                        sts[0] = "fPrintTitle";
                        // The title is the report's fPrintTitle or a fixed default, with an add or
                        // del suffix chosen case-insensitively; tag "ADD" gets the add suffix.
                        if (_modReport.fPrintTitle != null && _modReport.fPrintTitle.Trim().Length > 0)
                        {
                            sts[1] = _modReport.fPrintTitle;
                        }
                        else
                        {
                            sts[1] = "装修预算明细";
                        }
                        if ("add".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase))
                        {
                            sts[1] += "（增加项目）";
                        }
                        else if ("del".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase))
                        {
                            sts[1] += "（减少项目）";
                        }
                        _AddFileds.Add(sts);
                        if (_AddFileds != null && _AddFileds.Count > 0)
                        {
                            foreach (string[] strs in _AddFileds)
                            {
                                // Only a non-null name is required here. Blank names or null
                                // values are not filtered out as in getTemplateReport, and a null
                                // value leaves the column without a default.
                                if (strs != null && strs.Length == 2 && strs[0] != null)
                                {
                                    DataColumn _clu2 = new DataColumn();
                                    _clu2.DataType = typeof(string);
                                    _clu2.ColumnName = strs[0].Trim();
                                    if (strs[1] != null)
                                    {
                                        _clu2.DefaultValue = strs[1].Trim();
                                    }
                                    _dt.Columns.Add(_clu2);
                                }
                            }
                        }
                        r = true;
                    }
                }
                else
                {
                    // An empty fSql1 returns false with a configuration message.
                    _msg = "报表配置不正确。";
                }
            }
            catch (Exception ex)
            {
                _msg = "获取数据失败。" + ex.Message;

                r = false;
            }
            return r;
        }

        /// <summary>
        /// 订制预算主材报表
        /// </summary>
        /// <returns></returns>
        public bool getTemplateReport_QuoteGoods(string _TemplateID, string _ReportID, ref BELVATRA.Model.tblReportData _modReport, ref DataTable _dt, string _sqlWhere, List<string[]> _AddFileds, List<string[]> _AddRows, string _PrjTypeTag, ref string _msg)
        {
            string sql = "";
            bool r = false;
            try
            {
                _msg = "";
                if (_TemplateID == null || _ReportID == null || _TemplateID.Trim().Length < 1 || _ReportID.Trim().Length < 1)
                {
                    _msg = "参数不完整。";
                    return r;
                }

                List<BELVATRA.Model.tblList> _lst = bllList.GetModelList(" fListTypeNb='" + _TemplateID.Replace("'", "''") + "' ");

                _modReport = bllReportData.GetModel(_ReportID);
                if (_lst == null)
                {
                    _msg = "未找到模板信息。";
                }

                if (_modReport == null)
                {
                    _msg = "未找到报表信息。";
                    return r;
                }
                if (_modReport.fSql1 != null && _modReport.fSql1.Trim().Length > 0)
                {
                    if (_sqlWhere == null)
                    {
                        _sqlWhere = "";
                    }
                    // A non-blank tag filters main-material quotes by fQuoteTypeID = 'zc_' + tag,
                    // so tag "add" gives 'zc_add'. There is no untagged fallback as in the item
                    // quote.
                    if (_PrjTypeTag != null && _PrjTypeTag.Trim().Length > 0)
                    {
                        _sqlWhere = _sqlWhere + " and tblPrjQuote.fQuoteTypeID='zc_" + _PrjTypeTag.Trim().Replace("'", "''") + "' ";
                    }
                    sql = _modReport.fSql1;
                    if (_sqlWhere != null)
                    {
                        sql += _sqlWhere;
                    }
                    if (_modReport.fSqlOrderBy1 != null)
                    {
                        sql += _modReport.fSqlOrderBy1;
                    }

                    _dt = DbHelperSQL.Query_dt(sql);
                    // An empty result always fails here, even when caller rows were passed.
                    if (_dt == null || _dt.Rows.Count < 1)
                    {

                        _msg = "未找到相关数据。";
                        return r;

                    }
                    // Caller rows are inserted only for fPID Quote_Goods or Quote_Goods_RZ with
                    // fTag null, "1" or empty. Positions 0 to 6 map to house, goods name, unit,
                    // number, average price, price and fTxt; position 7 is read only when present.
                    if (_modReport.fPID.Equals("Quote_Goods", StringComparison.CurrentCultureIgnoreCase) || _modReport.fPID.Equals("Quote_Goods_RZ", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (_modReport.fTag == null || _modReport.fTag.Equals("1") || _modReport.fTag.Equals(""))
                        {
                            if (_AddRows != null && _AddRows.Count > 0)
                            {
                                for (int i = 0; i < _AddRows.Count; i++)
                                {
                                    try
                                    {
                                        string[] _strs = _AddRows[i];
                                        DataRow _ro = _dt.NewRow();
                                        _ro["fHouseName"] = _strs[0];
                                        _ro["fGoodsName"] = _strs[1];
                                        _ro["fUnit"] = _strs[2];
                                        if (_strs[3] != null && !_strs[3].Equals(""))
                                        {
                                            _ro["fNumber"] = _strs[3];
                                        }
                                        if (_strs[4] != null && !_strs[4].Equals(""))
                                        {
                                            _ro["fPriceAvg"] = _strs[4];
                                        }
                                        if (_strs[5] != null && !_strs[5].Equals(""))
                                        {
                                            _ro["fPrice"] = _strs[5];
                                        }
                                        _ro["fTxt"] = _strs[6];
                                        if (_strs.Length > 7)
                                            _ro["房间类别"] = _strs[7];
                                        _dt.Rows.Add(_ro);
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                    }

                    foreach (BELVATRA.Model.tblList r1 in _lst)
                    {
                        if (r1.fName != null && r1.fName.Trim().Length > 0)
                        {
                            // Template rows tagged "img" add no column.
                            if (r1.fTag != null && r1.fTag.Equals("img"))
                            {
                                DataColumn _cluX = new DataColumn();
                            }
                            else
                            {
                                DataColumn _clu = new DataColumn();
                                _clu.DataType = typeof(string);
                                _clu.ColumnName = r1.fName;
                                if ("add".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase) || "del".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // For add or del, the PRINT_QUOTE_GOODS_TXT column reuses the
                                    // PRINT_QUOTE_ITEM_ADD text of the same list type.
                                    if (r1.fName.Equals("PRINT_QUOTE_GOODS_TXT"))
                                    {
                                        string _str_tt = "select ftxt from tbllist where fSyncRecordStatus>-1 and fName='PRINT_QUOTE_ITEM_ADD' and fListTypeNb='" + (r1.fListTypeNb ?? "").Replace("'", "''") + "'";
                                        DataTable _dt_tt = DbHelperSQL.Query_dt(_str_tt);
                                        if (_dt_tt != null && _dt_tt.Rows.Count > 0)
                                        {
                                            r1.fTxt = Utils.ObjToStr(_dt_tt.Rows[0]["ftxt"], "");
                                        }
                                    }
                                }
                                if (r1.fTxt != null)
                                {
                                    _clu.DefaultValue = r1.fTxt;
                                }
                                _dt.Columns.Add(_clu);
                            }
                        }
                    }
                    // As in the item quote, the block that follows always runs and appends
                    // fPrintTitle to the caller's list.
                    if (_AddFileds == null)
                        _AddFileds = new List<string[]>();
                    {
                        string[] sts = new string[2];
                        sts[0] = "fPrintTitle";
                        if (_modReport.fPrintTitle != null && _modReport.fPrintTitle.Trim().Length > 0)
                        {
                            sts[1] = _modReport.fPrintTitle;
                        }
                        else
                        {
                            sts[1] = "主材预算明细";
                        }
                        if ("add".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase))
                        {
                            sts[1] += "（增加主材）";
                        }
                        else if ("del".Equals(_PrjTypeTag, StringComparison.CurrentCultureIgnoreCase))
                        {
                            sts[1] += "（减少主材）";
                        }
                        _AddFileds.Add(sts);
                        if (_AddFileds != null && _AddFileds.Count > 0)
                        {
                            foreach (string[] strs in _AddFileds)
                            {
                                // An entry needs a non-blank name and a non-null value.
                                if (strs != null && strs.Length == 2 && strs[0] != null && strs[1] != null && strs[0].Trim().Length > 0)
                                {
                                    DataColumn _clu2 = new DataColumn();
                                    _clu2.DataType = typeof(string);
                                    _clu2.ColumnName = strs[0].Trim();
                                    if (strs[1] != null)
                                    {
                                        _clu2.DefaultValue = strs[1].Trim();
                                    }
                                    _dt.Columns.Add(_clu2);
                                }
                            }
                        }
                        r = true;
                    }
                }
                else
                {
                    _msg = "报表配置不正确。";
                }
            }
            catch (Exception ex)
            {
                _msg = "获取数据失败。" + ex.Message;

                r = false;
            }
            return r;
        }

        /// <summary>
        /// 订制其它类型报表
        /// </summary>
        /// <returns></returns>
        public bool getTemplateReport_Other(string _TemplateID, string _ReportID, ref DataTable _dt, ref BELVATRA.Model.tblReportData _modReport, string _sqlAdd, string _sqlWhere, ref string _msg, string _M_GOODS_TYPE, string _TypeID)
        {

            string sql = "";
            bool r = false;
            try
            {
                // Null IDs throw here and end in the catch, which puts the full exception text
                // into _msg. _msg is not cleared on entry in this method.
                if (_TemplateID.Equals("") || _ReportID.Equals(""))
                {
                    _msg = "报表指定不完整。";
                    return r;
                }

                List<BELVATRA.Model.tblList> _lst = bllList.GetModelList(" fListTypeNb='" + _TemplateID.Replace("'", "''") + "' ");

                _modReport = bllReportData.GetModel(_ReportID);
                // Unlike the quote methods, a missing template list returns false immediately.
                if (_lst == null)
                {
                    _msg = "未找到模板信息。";
                    return r;
                }

                if (_modReport == null)
                {
                    _msg = "未找到报表信息。";
                    return r;
                }

                if (_modReport.fSql1 != null && _modReport.fSql1.Trim().Length > 0)
                {
                    // For Storage_inoutList, _sqlWhere is the whole statement and fSql1 only has
                    // to be non-empty. _sqlAdd, the goods filter and fSqlOrderBy1 are all ignored.
                    if (_ReportID.Equals("Storage_inoutList"))
                    {
                        sql = _sqlWhere;
                    }
                    else
                    {
                        // The placeholder includes its leading comma, so _sqlAdd must supply its
                        // own, e.g. ', a.fX AS X'. An empty _sqlAdd simply removes the
                        // placeholder.
                        sql = _modReport.fSql1.Replace(",[sqlAdd]", _sqlAdd);
                        sql += _sqlWhere;
                        if (!_M_GOODS_TYPE.Equals(""))
                        {
                            // The goods-type filter is switched on by _M_GOODS_TYPE but rooted at
                            // _TypeID. With a blank _TypeID the clause is 'and (1<>1 )', and no
                            // rows match.
                            sql += " and (1<>1 " + getTypeIDList(_M_GOODS_TYPE, _TypeID) + ")";
                        }


                        sql += _modReport.fSqlOrderBy1;
                    }
                    // There is no empty-result check here. When fPrintTitle is blank, the title
                    // fallback below reads the first row, so an empty result throws and the method
                    // returns false.
                    _dt = DbHelperSQL.Query_dt(sql);

                    foreach (BELVATRA.Model.tblList r1 in _lst)
                    {
                        if (r1.fName != null && r1.fName.Trim().Length > 0)
                        {
                            if (r1.fTag == null || r1.fTag.Equals("img") == false)
                            {
                                DataColumn _clu = new DataColumn();
                                _clu.DataType = typeof(string);
                                _clu.ColumnName = r1.fName;
                                if (r1.fTxt != null)
                                {
                                    _clu.DefaultValue = r1.fTxt;
                                }
                                _dt.Columns.Add(_clu);
                            }
                        }
                    }

                    List<string[]> _addFild = new List<string[]>();
                    {
                        string[] sts = new string[2];
                        sts[0] = "fPrintTitle";
                        if (_modReport.fPrintTitle != null && _modReport.fPrintTitle.Trim().Length > 0)
                        {
                            sts[1] = _modReport.fPrintTitle;
                        }
                        else
                        {
                            // The fallback title comes from the first row's PRINT_QUOTE_TITLE
                            // column, which may be a query column or one of the template columns
                            // just added.
                            sts[1] = Utils.ObjToStr(_dt.Rows[0]["PRINT_QUOTE_TITLE"], "");
                        }
                        _addFild.Add(sts);
                    }
                    foreach (string[] strs in _addFild)
                    {
                        if (strs != null && strs.Length == 2 && strs[0] != null)
                        {
                            DataColumn _clu2 = new DataColumn();
                            _clu2.DataType = typeof(string);
                            _clu2.ColumnName = strs[0].Trim();
                            if (strs[1] != null)
                            {
                                _clu2.DefaultValue = strs[1].Trim();
                            }
                            _dt.Columns.Add(_clu2);
                        }
                    }

                    // A blank fSql1 skips this branch, returning false with _msg unchanged.
                    r = true;
                }
            }
            catch (Exception e)
            {
                _msg = e.ToString();
            }

            return r;
        }
        /// <summary>
        /// 与服务端共享代码
        /// </summary>
        /// <param name="_GOODS_TYPE"></param>
        /// <param name="_TypeID"></param>
        /// <returns></returns>
        public string getTypeIDList(string _GOODS_TYPE, string _TypeID)
        {

            string _TypeList = "";
            try
            {
                // A blank _TypeID gives "", which makes the caller's '1<>1' clause match nothing.
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {


                    _TypeList = " or (tblGoodsInfo.fGoodsTypeID = '" + _TypeID.Replace("'", "''") + "')";

                    string _str = "";
                    // Children are found through fPGoodsTypeID. When _GOODS_TYPE is set, every
                    // level is also limited to that fGTListID, so descendants of a child in
                    // another list are never reached. Root R with one child S in the same list
                    // gives ' or (...='R') or (...='S')'.
                    _str = "  fPGoodsTypeID='" + _TypeID.Replace("'", "''") + "' ";
                    if (_GOODS_TYPE != null && _GOODS_TYPE.Trim().Length > 0)
                    {
                        _str += "  and fGTListID='" + _GOODS_TYPE.Replace("'", "''") + "'  ";
                    }
                    // A null list or a lookup error lands in the catch, which returns the clauses
                    // built so far.
                    List<BELVATRA.Model.tblGoodsType> _lst = bllType.GetModelList(_str);

                    foreach (BELVATRA.Model.tblGoodsType mod in _lst)
                    {
                        _TypeList += getTypeIDList(_GOODS_TYPE, mod.fGoodsTypeID);
                    }

                }
            }
            catch
            {
            }
            return _TypeList;
        }




        /// <summary>
        /// 按ID返回打印抬头
        /// </summary>
        /// <param name="_id">ID</param>
        /// <returns></returns>
        public string getIdToPrintTitle(string _id)
        {
            string result = "";
            try
            {
               // Returns "" for an unknown ID or an error, and null when the report's fPrintTitle
               // is null.
               BELVATRA.Model.tblReportData _mod= bllReportData.GetModel(_id);
               if(_mod!=null)
               {
                   result=_mod.fPrintTitle;
               }
            }
            catch
            {

            }
            return result;
        }
        /// <summary>
        /// 按ID返回报表名称
        /// </summary>
        /// <param name="_id">ID</param>
        /// <returns></returns>
        public string getIdToReportName(string _id)
        {
            string result = "";
            try
            {
                // Same pattern as getIdToPrintTitle but reads fReportName, so it can likewise
                // return null.
                BELVATRA.Model.tblReportData _mod = bllReportData.GetModel(_id);
                if (_mod != null)
                {
                    result = _mod.fReportName;
                }
            }
            catch
            {

            }
            return result;
        }


	}
}
