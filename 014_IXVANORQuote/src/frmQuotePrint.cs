/*
 * Builds a report-picking dialog for a project quote and then produces the chosen report. On load,
 * LoadDate finds the project from the quote when needed and fills the template, report,
 * project-attribute and room lists from the database and from the public fields the caller sets
 * before showing the form. It prints at once when every list offers a single choice.
 * btnPrint_Click reads those selections and builds a SQL filter fragment plus two lists of string
 * arrays: header key/value pairs and extra detail rows. It passes them to the report manager and
 * opens a preview window with the result. PrjQuoteID and M_QuoteID are shared between prints, so a
 * quote swap done for one report is undone when any other report is printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELVATRA.Common;
using IXVANOR.BLL;
using IXVANOR.Print;
using IXVANOR.Print.rptDrarelin;
using BELVATRA.Model;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace IXVANOR.Quote
{
    public partial class frmQuotePrint : Office2007Form
    {
        /// <summary>
        /// Parent report group. LoadDate lists the tblReportData rows whose fpid equals it, and
        /// btnPrint_Click uses it to pick the price type, the extra rows and which quote filter is
        /// added. Several checks call Equals on it directly, so those calls need it to be non-null.
        /// </summary>
        public string ReportPID = "";
        /// <summary>
        /// Filter fragment that starts with " and ". LoadDate replaces it with a project filter
        /// once PrjID is known, and btnPrint_Click copies it into obligeSQL before adding more
        /// conditions.
        /// </summary>
        public string sqlWhere = "";

        /// <summary>
        /// Project key; when it is empty, LoadDate takes it from the quote record named by
        /// PrjQuoteID.
        /// </summary>
        public string PrjID = "";
        /// <summary>
        /// Quote key used in most filters. btnPrint_Click may replace it for one report with the
        /// project's item_sd quote and keeps the original in M_QuoteID.
        /// </summary>
        public string PrjQuoteID="";
        /// <summary>
        /// Comma-separated report IDs to offer, each looked up in tblReportData. The value
        /// PrjOut_List lets the form open without a quote ID.
        /// </summary>
        public string DefaultPrintReportID;
        /// <summary>
        /// Comma-separated tags from add, del, item and zc that replace the default
        /// project-attribute entries. The exact value add,del also stops btnPrint_Click from adding
        /// the quote filter.
        /// </summary>
        public string DefaultPrjTypeTag;
        /// <summary>
        /// Holds the caller's PrjQuoteID while it is replaced for the Quote_PrjItem_SD_A4_W_1
        /// report; an empty value means no swap has happened.
        /// </summary>
        private string M_QuoteID = "";
        public frmQuotePrint()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null becomes an empty string, so the concatenations below never receive
        /// null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        private void frmReportPrint_Load(object sender, EventArgs e)
        {
            try
            {
                // Styling failures are ignored so that the lists still load.
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx5);
            }
            catch { }

            // Runs after styling and may close the form itself when inputs are missing or no
            // report is found.
            LoadDate();
        }
        /// <summary>
        /// Fills the selectors in this order: project key, templates, reports, rooms, project
        /// attributes. The room and attribute steps depend on PrjID and ReportPID being settled
        /// first. Any exception ends loading silently and leaves whatever was already filled.
        /// </summary>
        private void LoadDate()
        {
            try
            {
                // A quote ID is required unless no default report is given or the default is
                // PrjOut_List; a blank or whitespace-only ID closes the form.
                if (DefaultPrintReportID != null && !DefaultPrintReportID.Equals("PrjOut_List"))
                {
                    if (PrjQuoteID == null || PrjQuoteID.Trim().Length < 1)
                    {
                        tMessage.ShowMsg_Exclamation("参数不正确");
                        this.Close();
                        return;
                    }
                }
                tblPrjQuote eQuote;
                // Takes the project from the quote when the caller passed only the quote ID. An
                // unknown quote leaves PrjID empty, and the next check closes the form.
                if (PrjID == null || PrjID.Trim().Length < 1)
                {
                    eQuote = tdb.bllPrjQuote.GetModel(PrjQuoteID);
                    if (eQuote != null)
                    {
                        PrjID = eQuote.fPrjID;
                    }
                }
                if (PrjID == null || PrjID.Trim().Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("参数不正确");
                    this.Close();
                    return;
                }
                //工程报价模板
                tUtils.LoadListCmb("PRINT_TYPE", "", ref cmbPrintTemplate);
                // Preselects the first template. An empty list leaves nothing selected, which
                // btnPrint_Click then rejects.
                if (cmbPrintTemplate.Items != null && cmbPrintTemplate.Items.Count >= 1)
                {
                    cmbPrintTemplate.SelectedIndex = 0;
                }
                //报表名称
                cmbPrintReport.Items.Clear();
                ComboBoxItem item = null;

                // Each ID in the comma list that has a tblReportData row is added as "title（name）"
                // with the row ID as Name; IDs without a row are skipped. SelectedItem ends on the
                // last one added, but SelectedIndex = 0 further down picks the first.
                if (DefaultPrintReportID != null && DefaultPrintReportID.Trim().Length > 0)
                {
                    string[] arrReportIDs = DefaultPrintReportID.Split(',');
                    if (arrReportIDs != null && arrReportIDs.Length > 0)
                    {
                        foreach (string PrjItemType in arrReportIDs)
                        {
                            tblReportData eReportData = tdb.bllReportData.GetModel(PrjItemType);
                            if (eReportData != null)
                            {
                                item = new ComboBoxItem();
                                item.Name = eReportData.fID;
                                item.Text = eReportData.fPrintTitle + "（" + eReportData.fReportName + "）";
                                cmbPrintReport.Items.Add(item);
                                cmbPrintReport.SelectedItem = item;
                            }
                        }
                    }
                }
                // Reports that belong to ReportPID are added after any defaults, sorted by fSort
                // and then by name. For Quote_TC, a second statement in the same batch returns, as
                // a second table, the package type (fcommet) of the quote referenced by this
                // quote's ftag.
                if (ReportPID != null && ReportPID.Trim().Length > 0)
                {
                    string pzsName = "";
                    DataTable dtyzs = null;
                    string sqlySql = @"select fID as 报表ID,fPrintTitle+'('+fReportName+')' as 报表名称 from tblReportData 
                                             where fSyncRecordStatus>-1 and fpid='" + SqlText(ReportPID.Trim())
                                     + "' and fIsReport='1'  order by fSort,fReportName";
                    if (ReportPID.Equals("Quote_TC"))
                    {
                        sqlySql = sqlySql + @" select fcommet as 套餐类型 from tblprjquote where fprjquoteid = 
                                            (select ftag from tblprjquote where fSyncRecordStatus>-1 and fprjquoteid='" + SqlText(PrjQuoteID.Trim()) + "')";
                    }
                    DataSet dysy = tdb.dbSQLRemote.Query(sqlySql);
                    if (ReportPID.Equals("Quote_TC"))
                    {
                        // For Quote_TC the package type comes from the first row of the second
                        // result table. If that table is empty, the indexer throws and the outer
                        // catch ends loading.
                        dtyzs = dysy.Tables[1];
                        pzsName = dtyzs.Rows[0]["套餐类型"].ToString();
                    }
                    dtyzs = null;

                    DataTable dt = dysy.Tables[0];
                    item = null;

                    // Under Quote_TC the title page and the two goods-group reports are always
                    // kept. Other reports are kept only if they match the package type: type 2
                    // keeps Quote_TC_PrjItemA4_W_QYS, type 3 keeps W_4 and W_5, and any other
                    // value keeps W_2 and W_3. For example, with type 3 a row
                    // Quote_TC_PrjItemA4_W_2 is skipped. Other ReportPID values keep every row.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (ReportPID.Equals("Quote_TC") && !dt.Rows[i]["报表ID"].ToString().Equals("Quote_Title_PageTC")
                            && !dt.Rows[i]["报表ID"].ToString().Equals("Quote_PrjGoodsGroupA4TC")
                            && !dt.Rows[i]["报表ID"].ToString().Equals("Quote_PrjGoodsGroupA4TC_HZ"))
                        {
                            if (pzsName.Equals("2"))
                            {
                                if (!dt.Rows[i]["报表ID"].ToString().Equals("Quote_TC_PrjItemA4_W_QYS"))
                                {
                                    continue;
                                }
                            }
                            else if (pzsName.Equals("3"))
                            {
                                if (!dt.Rows[i]["报表ID"].ToString().Equals("Quote_TC_PrjItemA4_W_4") && !dt.Rows[i]["报表ID"].ToString().Equals("Quote_TC_PrjItemA4_W_5"))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!dt.Rows[i]["报表ID"].ToString().Equals("Quote_TC_PrjItemA4_W_2")
                                 && !dt.Rows[i]["报表ID"].ToString().Equals("Quote_TC_PrjItemA4_W_3"))
                                {
                                    continue;
                                }
                            }
                        }
                        item = new ComboBoxItem();
                        item.Name = dt.Rows[i]["报表ID"].ToString();
                        item.Text = dt.Rows[i]["报表名称"].ToString();
                        cmbPrintReport.Items.Add(item);
                    }
                }
                // When neither source produced a report, the user is told and the form closes.
                if (cmbPrintReport.Items.Count < 1)
                {
                    tMessage.ShowMsg_Exclamation("未找到相关报表。");
                    this.Close();
                    return;
                }
                // Starts on the first report, whichever default was selected above.
                cmbPrintReport.SelectedIndex = 0;
                if (sqlWhere == null)
                {
                    sqlWhere = "";
                }

                if (PrjID != null && PrjID.Trim().Length > 0)
                {
                    // Replaces, rather than extends, any filter the caller set. PrjID is always
                    // non-empty here because of the check above.
                    sqlWhere = " and tblPrjInfo.fPrjID='" + SqlText(PrjID.Trim()) + "' ";
                    // When the form's Tag is ZCZJ, the goods rows are also limited to this quote.
                    if (Tag != null && Tag.Equals("ZCZJ"))
                    {
                        sqlWhere = sqlWhere + " and tblPrjGoodsQuote.fPrjQuoteID='" + SqlText(PrjQuoteID) + "'";
                    }
                    cmbHouse.Items.Clear();
                    // The room selector is offered only when ReportPID is exactly Quote; this
                    // Equals is case-sensitive. For other groups it stays hidden.
                    if (ReportPID.Equals("Quote"))
                    {

                        string houseSql = "";
                        // If any house row is tied to this quote, rooms come from this quote's
                        // items. Otherwise they come from house rows that have no quote ID, across
                        // all items of the project.
                        string sqlHouse = "select distinct fPrjQuoteID from tblPrjHouse where fSyncRecordStatus>=0 and fPrjID='"
                                          + SqlText(PrjID.Trim()) + "' and fPrjQuoteID='" + SqlText(PrjQuoteID.Trim()) + "'";
                        DataTable dtHouse = tdb.dbSQLRemote.Query(sqlHouse).Tables[0];
                        if (dtHouse != null && dtHouse.Rows.Count > 0)
                        {
                            houseSql = @"SELECT DISTINCT tblPrjItem.fPrjHouseID, tblPrjItem.fHouseName
                                FROM tblPrjItem INNER JOIN tblPrjHouse ON tblPrjHouse.fHouseName = tblPrjItem.fHouseName
                                WHERE tblPrjItem.fSyncRecordStatus>=0 and tblPrjHouse.fSyncRecordStatus>=0 and
                                  tblPrjItem.fPrjID='" + SqlText(PrjID.Trim()) + "' and tblPrjItem.fPrjQuoteID='" + SqlText(PrjQuoteID.Trim()) + "'";
                        }
                        else
                        {
                            houseSql = @"SELECT DISTINCT tblPrjItem.fPrjHouseID, tblPrjItem.fHouseName
                                FROM tblPrjItem INNER JOIN tblPrjHouse ON tblPrjHouse.fHouseName = tblPrjItem.fHouseName
                                WHERE tblPrjItem.fSyncRecordStatus>=0 and tblPrjHouse.fSyncRecordStatus>=0 and 
                                  tblPrjItem.fPrjID='" + SqlText(PrjID.Trim()) + "' and (tblPrjHouse.fPrjQuoteID is null or tblPrjHouse.fprjquoteid ='')";
                        }

                        // The first entry, 所有房间, has an empty Name, and btnPrint_Click treats an
                        // empty Name as no room filter. Rows with a blank room name are skipped,
                        // and the selector appears only when the query returned rows.
                        DataTable dtHouseList = tdb.dbSQLRemote.Query_dt(houseSql);
                        if (dtHouseList != null && dtHouseList.Rows.Count > 0)
                        {
                            //所有房间
                            item = new ComboBoxItem();
                            item.Name = "";
                            item.Text = "所有房间";
                            cmbHouse.Items.Add(item);
                            cmbHouse.SelectedItem = item;
                            for (int i = 0; i < dtHouseList.Rows.Count; i++)
                            {
                                if (dtHouseList.Rows[i]["fHouseName"] != null && dtHouseList.Rows[i]["fHouseName"].ToString().Trim().Length > 0)    //房间
                                {
                                    item = new ComboBoxItem();
                                    item.Name = dtHouseList.Rows[i]["fHouseName"].ToString().Trim();
                                    item.Text = dtHouseList.Rows[i]["fHouseName"].ToString().Trim();
                                    cmbHouse.Items.Add(item);
                                }
                            }
                            labHouse.Visible = true;
                            cmbHouse.Visible = true;

                        }

                    }
                    else
                    {
                        labHouse.Visible = false;
                        cmbHouse.Visible = false;
                    }

                }
                //项目属性
                cmbPrjTypeTag.Items.Clear();
                // Caller-supplied tags replace the defaults. add and del keep their names as
                // filter values, while item and zc both map to an empty Name. Blank entries are
                // skipped, and any other non-empty tag still adds an entry with no Name or Text.
                if (DefaultPrjTypeTag != null && DefaultPrjTypeTag.Trim().Length > 0)
                {
                    string[] arrTags = DefaultPrjTypeTag.Split(',');
                    if (arrTags != null && arrTags.Length > 0)
                    {
                        bool hasZjTag = true;
                        bool hasJsTag = true;
                        bool hasDefaultTag = true;
                        foreach (string PrjItemType in arrTags)
                        {
                            if (PrjItemType != null && PrjItemType.Trim().Length > 0)
                            {
                                item = new ComboBoxItem();
                                if (hasZjTag && PrjItemType.Equals("add"))
                                {
                                    item.Name = "add";
                                    item.Text = "增加项目";
                                }
                                else if (hasJsTag && PrjItemType.Equals("del"))
                                {
                                    item.Name = "del";
                                    item.Text = "减少项目";
                                }
                                else if (hasDefaultTag && PrjItemType.Equals("item"))
                                {
                                    item.Name = "";
                                    item.Text = "预算项目";
                                }
                                else if (hasDefaultTag && PrjItemType.Equals("zc"))
                                {
                                    item.Name = "";
                                    item.Text = "主材预算";
                                }
                                cmbPrjTypeTag.Items.Add(item);
                            }
                        }
                    }
                }
                else
                {
                    // Without caller tags there is one entry with an empty Name, labelled by
                    // ReportPID; e.g. Quote_Goods gives 主材预算.
                    item = new ComboBoxItem();
                    item.Name = "";
                    item.Text = "预算项目";
                    if (ReportPID.Equals("Quote_Goods", StringComparison.CurrentCultureIgnoreCase) || ReportPID.Equals("Quote_Goods_Cost", StringComparison.CurrentCultureIgnoreCase))
                    {
                        item.Text = "主材预算";
                    }
                    else if (ReportPID.Equals("Quote_TC", StringComparison.CurrentCultureIgnoreCase))
                    {
                        item.Text = "套餐预算";
                    }
                    else if (ReportPID.Equals("Quote_Water", StringComparison.CurrentCultureIgnoreCase))
                    {
                        item.Text = "水电预算";
                    }
                    else if (ReportPID.Equals("Quote_Goods_RZ", StringComparison.CurrentCultureIgnoreCase))
                    {
                        item.Text = "软装预算";
                    }
                    cmbPrjTypeTag.Items.Add(item);
                    // For the Quote group, add and del entries follow only when the project has
                    // added or removed items.
                    if (PrjID != null && PrjID.Trim().Length > 0 && ReportPID.Equals("Quote", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (tdb.bllPrjItemMgr.IsPrjItemAdd(PrjID))
                        {
                            item = new ComboBoxItem();
                            item.Name = "add";
                            item.Text = "增加项目";
                            cmbPrjTypeTag.Items.Add(item);
                        }
                        if (tdb.bllPrjItemMgr.IsPrjItemDel(PrjID))
                        {
                            item = new ComboBoxItem();
                            item.Name = "del";
                            item.Text = "减少项目";
                            cmbPrjTypeTag.Items.Add(item);
                        }
                    }
                }
                // Selects the first attribute only if nothing is selected yet.
                if (cmbPrjTypeTag.SelectedItem == null && cmbPrjTypeTag.Items.Count >= 1)
                {
                    cmbPrjTypeTag.SelectedIndex = 0;
                }
                //如果 项目属性，报表，房间，模块，报表模板最开始的时候都只有一个选择，直接打印报表
                if (cmbPrintTemplate.Items != null && cmbPrintTemplate.Items.Count == 1
                    && cmbPrintReport.Items != null && cmbPrintReport.Items.Count == 1
                    && cmbPrjTypeTag.Items != null && cmbPrjTypeTag.Items.Count == 1)
                {
                    if (cmbHouse.Visible == false || (cmbHouse.Items != null && cmbHouse.Items.Count == 1 && cmbHouse.SelectedItem != null))
                    {
                        cmbPrintTemplate.SelectedItem = cmbPrintTemplate.Items[0];
                        cmbPrintReport.SelectedItem = cmbPrintReport.Items[0];
                        cmbPrjTypeTag.SelectedItem = cmbPrjTypeTag.Items[0];
                        btnPrint_Click(null, null);
                        this.Close();
                    }
                }
            }
            catch { }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Checks the three selections, builds the filter and extra data for the chosen report,
        /// asks the report manager for the report and shows it in a preview window. Any exception
        /// is swallowed by the catch, and the buttons are enabled again at the end.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //打印模板
                string templeID = "";
                string errmsg = "";
                // A template with an empty Name counts as no choice.
                ComboBoxItem item = tDotNetBar.CmbSelect(cmbPrintTemplate, "", cmbPrintTemplate.Text);
                if (item == null || item.Name.Trim().Length < 1)
                {
                    cmbPrintTemplate.Focus();
                    tMessage.MsgTip(cmbPrintTemplate, "请选择打印模板。"); return;
                }
                templeID = item.Name.Trim();

                //打印报表
                string reportPID = "";
                item = tDotNetBar.CmbSelect(cmbPrintReport, "", cmbPrintReport.Text);
                if (item == null || item.Name.Trim().Length < 1)
                {
                    cmbPrintReport.Focus();
                    tMessage.MsgTip(cmbPrintReport, "请选择打印报表。"); return;
                }
                reportPID = item.Name.Trim();
                // This report is printed from the project's item_sd quote instead. The caller's
                // quote ID is kept in M_QuoteID, PrjQuoteID takes the matching quote, and the
                // report actually generated is Water_PrjGoodsA4_H_1. If no quote matches or its ID
                // is empty, the method stops here.
                if (reportPID.Equals("Quote_PrjItem_SD_A4_W_1"))//试点取水电的最新报表
                {
                    M_QuoteID = PrjQuoteID;
                    // When the project has several item_sd quotes, only the first row returned is
                    // used.
                    string sql = "select fPrjQuoteID from tblPrjQuote where fSyncRecordStatus>-1 and fPrjID='" + SqlText(PrjID) + "' and fquotetypeid='item_sd'";
                    DataTable dt = tdb.dbSQLRemote.Query(sql).Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (!dt.Rows[0]["fPrjQuoteID"].ToString().Equals(""))
                        {
                            PrjQuoteID = dt.Rows[0]["fPrjQuoteID"].ToString();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("未找到相关数据。");
                            return;
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("未找到相关数据。");
                        return;
                    }
                    reportPID = "Water_PrjGoodsA4_H_1";
                }
                else if (!M_QuoteID.Equals(""))
                {
                    PrjQuoteID = M_QuoteID;
                }
                //项目属性
                string prjTypeTag = "";
                item = tDotNetBar.CmbSelect(cmbPrjTypeTag, "", cmbPrjTypeTag.Text);
                // Unlike template and report, an attribute with an empty Name is accepted; it
                // means no attribute filter.
                if (item == null)
                {
                    cmbPrjTypeTag.Focus();
                    tMessage.MsgTip(cmbPrjTypeTag, "请选择项目属性。"); return;
                }
                prjTypeTag = item.Name.Trim();

                // The buttons are disabled only after validation passes, so the early returns
                // above leave them enabled.
                btnPrint.Enabled = false;
                btnExit.Enabled = false;

                tblReportData eReportData = null;
                DataTable dtPrint = null;
                // Header values for the report, each a two-element key/value pair.
                List<string[]> dBaseSet = new List<string[]>();//数据集（主数据）
                // Extra detail rows, each nine strings. Index 7 carries the page flag: 2 for items
                // outside the package, 4 for other prices.
                List<string[]> dList = new List<string[]>();//明细数据集
                bool isAllHouse = true;
                // Works on a copy, so sqlWhere itself stays the project filter across repeated
                // prints.
                string obligeSQL = sqlWhere;
                //房间搜索
                if (cmbHouse.Visible && cmbHouse.SelectedItem != null)
                {
                    ComboBoxItem cmbItemHouse = (ComboBoxItem)cmbHouse.SelectedItem;
                    if (cmbItemHouse.Text != null && cmbItemHouse.Text.Trim().Length > 0
                        && cmbItemHouse.Name != null && cmbItemHouse.Name.Trim().Length > 0)
                    {
                        obligeSQL = obligeSQL + " and tblPrjItem.fHouseName='" + SqlText(cmbItemHouse.Text.Trim()) + "' ";
                        isAllHouse = false;
                    }
                }
                if (ReportPID != null && ReportPID.Trim().Length > 0)
                {
                    // Extra rows and header values are built only when printing all rooms and
                    // ReportPID is one of the quote groups listed.
                    if (isAllHouse)
                    {
                        if (ReportPID.Equals("Quote", StringComparison.CurrentCultureIgnoreCase)
                            || ReportPID.Equals("Quote_Goods", StringComparison.CurrentCultureIgnoreCase)
                            || ReportPID.Equals("Quote_Goods_Cost", StringComparison.CurrentCultureIgnoreCase)
                            || ReportPID.Equals("Quote_TC", StringComparison.CurrentCultureIgnoreCase)
                            || ReportPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase)
                            || ReportPID.Equals("Quote_Goods_RZ", StringComparison.CurrentCultureIgnoreCase)
                            || ReportPID.Equals("Quote_Water", StringComparison.CurrentCultureIgnoreCase))
                        {
                            //报价类型
                            string priceType = "PRICE_TYPE_01";
                            // The price type selects which tblPrjPriceList rows are read below.
                            // Quote_Goods and Quote_Goods_Cost give 02, Quote_TC and Quote_Fab
                            // give 06, Quote_Goods_RZ gives 07, Quote_Water gives 10, and Quote
                            // stays at 01.
                            if (ReportPID.Equals("Quote_Goods", StringComparison.CurrentCultureIgnoreCase) || ReportPID.Equals("Quote_Goods_Cost", StringComparison.CurrentCultureIgnoreCase))
                            {
                                priceType = "PRICE_TYPE_02";
                            }
                            else if (ReportPID.Equals("Quote_TC", StringComparison.CurrentCultureIgnoreCase) || ReportPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase))
                            {
                                priceType = "PRICE_TYPE_06";
                            }
                            else if (ReportPID.Equals("Quote_Goods_RZ", StringComparison.CurrentCultureIgnoreCase) || ReportPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase))
                            {
                                priceType = "PRICE_TYPE_07";
                            }
                            else if (ReportPID.Equals("Quote_Water", StringComparison.CurrentCultureIgnoreCase))
                            {
                                priceType = "PRICE_TYPE_10";
                            }
                            //如果是套餐报价类型需要把套餐外的项目打印出来
                            if (ReportPID.Equals("Quote_TC", StringComparison.CurrentCultureIgnoreCase) || ReportPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // For package quotes the main filter is narrowed to this quote's
                                // items that have a room. For the _HZ report it is narrowed
                                // instead to goods of this quote's items.
                                if (reportPID.Equals("Quote_PrjGoodsGroupA4TC_HZ"))
                                {
                                    obligeSQL = obligeSQL + " and tblPrjQuote.fprjquoteid = '" + SqlText(PrjQuoteID)
                                                + "' and tblPrjItemGoods.fitemid in (select  fitemid from  tblPrjItem where fSyncRecordStatus>=0 and fPrjID='" + SqlText(PrjID) + "' and fprjquoteid = '" + SqlText(PrjQuoteID) + "') ";
                                }
                                else
                                {
                                    obligeSQL = obligeSQL + " and tblPrjItem.fprjquoteid = '" + SqlText(PrjQuoteID) + "' and (tblPrjItem.fprjhouseid <> '' and tblPrjItem.fprjhouseid is not null) ";
                                }
                                // Items of this quote with neither a room ID nor a room name are
                                // the ones outside the package and become 套餐外项目 rows.
                                List<tblPrjItem> eTcPrjItemList = tdb.bllPrjItem.GetModelList(" fPrjID='" + SqlText(PrjID) + "' and fPrjQuoteID='" + SqlText(PrjQuoteID) + "' and ( fprjhouseid is null  or fprjhouseid = '' ) and ( fhousename is null or fhousename = '') ");
                                if (eTcPrjItemList != null && eTcPrjItemList.Count > 0)
                                {
                                    string obSql = "";
                                    string obWhere = "";
                                    foreach (tblPrjItem ePT in eTcPrjItemList)
                                    {
                                        if (ePT != null)
                                        {
                                            // For the goods-group report the item IDs are gathered
                                            // into an IN list, and their goods are queried below.
                                            // For every other report each item becomes one detail
                                            // row with name, unit, quantity, unit price, total
                                            // price and note.
                                            if (reportPID.Equals("Quote_PrjGoodsGroupA4TC"))
                                            {
                                                if (!obSql.Equals(""))
                                                {
                                                    obSql = obSql + ",";
                                                }
                                                obSql = obSql + "'" + SqlText(ePT.fItemID) + "'";
                                                if (obWhere.Equals(""))
                                                {
                                                    obWhere = " fSyncRecordStatus>=0 AND (fHouseName is null or fHouseName = '') and fPrjQuoteID ='" + SqlText(ePT.fPrjQuoteID) + "' and fPrjID ='" + SqlText(ePT.fPrjID) + "' and fItemID in ";
                                                }
                                            }
                                            else
                                            {
                                                string[] strTCW = new string[9] { 
                                                    "套餐外项目",
                                                    ePT.fItemName ,
                                                    ePT.fUnit,
                                                    ePT.fPrjNum.ToString(),
                                                    "",
                                                    "",
                                                    "",
                                                    "2",//分页标志
                                                    this.PrjID
                                                };
                                                // Quote_Fab puts the management prices in the price
                                                // columns; the other groups use the normal price
                                                // fields.
                                                if (ReportPID.Equals("Quote_Fab", StringComparison.CurrentCultureIgnoreCase))
                                                {
                                                    strTCW[4] = ePT.fMgrPrice + "";
                                                    strTCW[5] = ePT.fPrjMgrPrice + "";
                                                }
                                                else
                                                {
                                                    strTCW[4] = ePT.fPrice + "";
                                                    strTCW[5] = ePT.fPrjPrice + "";
                                                }
                                                strTCW[6] = Utils.ObjToStr(ePT.fTxt, "");
                                                dList.Add(strTCW);
                                            }
                                        }
                                    }
                                    // Example: items A and B give obSql 'A','B' and a WHERE clause
                                    // ending in fItemID in ('A','B'). The quote and project
                                    // conditions in that clause come from the first item only.
                                    if (reportPID.Equals("Quote_PrjGoodsGroupA4TC") && !obSql.Equals(""))
                                    {
                                        obWhere = obWhere + " (" + obSql + ")";
                                        // Goods are grouped by brand, name, unit, spec and note.
                                        // fTxt is converted to varchar(8000) so it can be grouped.
                                        // Every quantity is summed within a group, so equal
                                        // quantities each count: for example 3, 3 and 5 add up
                                        // to 11.
                                        string dataSql = @"select fPinPai as 品牌,fGoodsName AS 材料名称,fUnit,
fSpec as 规格, sum(dbo.tblPrjItemGoods.fPrjNumberGoods) as 总数量,
 convert(varchar(8000),tblPrjItemGoods.fTxt) as fTxt from tblprjitemgoods where " + obWhere + " group by fPinPai,fGoodsName,fUnit,fSpec, convert(varchar(8000),tblPrjItemGoods.fTxt)";
                                        DataTable dtdd = tdb.dbSQLRemote.Query_dt(dataSql);
                                        // Each grouped goods row becomes a detail row. Its column
                                        // order differs from the item rows above: brand, unit,
                                        // name, spec, total, note.
                                        for (int i = 0; i < dtdd.Rows.Count; i++)
                                        {
                                            string[] strTCW = new string[9] { 
                                                    "套餐外项目",
                                                     dtdd.Rows[i]["品牌"].ToString(),
                                                    dtdd.Rows[i]["fUnit"].ToString(),
                                                    dtdd.Rows[i]["材料名称"].ToString(),
                                                    dtdd.Rows[i]["规格"].ToString(),
                                                    dtdd.Rows[i]["总数量"].ToString(),
                                                    dtdd.Rows[i]["fTxt"].ToString(),
                                                    "2",//分页标志
                                                    this.PrjID
                                                };
                                            dList.Add(strTCW);
                                        }
                                    }
                                }
                                else
                                {
                                    // With no items outside the package, one blank row with page
                                    // flag 2 is still added.
                                    string[] strTCW = new string[9] { 
                                                    "套餐外项目",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "",
                                                    "2",//分页标志
                                                    ""
                                                };
                                    dList.Add(strTCW);
                                }

                            }

                            //其它报价
                            string[] strO = new string[2] { "PRJ_QUOTE_OATHER_PRICE", "" };
                            List<tblPrjPriceList> listPr = tdb.bllPrjPriceList.GetModelList(" fPrjID='" + SqlText(PrjID) + "' and  fPrjQuoteID='" + SqlText(PrjQuoteID) + "' and fPriceTypeID='" + priceType + "' order by fSort ");
                            if (listPr != null && listPr.Count > 0)
                            {
                                foreach (tblPrjPriceList eTAOPrice in listPr)
                                {
                                    if (eTAOPrice != null)
                                    {
                                        if (strO[1].Length > 0)
                                        {
                                            strO[1] = strO[1] + "　　";    //2个全角空格
                                        }
                                        strO[1] = strO[1] + eTAOPrice.fPriceName + "：" + eTAOPrice.fDecimal;
                                        string[] strTC = new string[9] { 
                                            "",
                                            eTAOPrice.fPriceName ,
                                            "",
                                            "",
                                            "",
                                            eTAOPrice.fDecimal.ToString(),
                                            Utils.ObjToStr(eTAOPrice.fTxt, ""),
                                            "4",//分页标志
                                            "小计："
                                        };
                                        // Column 0 holds the group label: 2 for the two FL
                                        // reports, 2.其它 for water prices and 其它 otherwise.
                                        if (reportPID.Equals("Quote_PrjItemA4_FLCL") || reportPID.Equals("Quote_PrjItemA4_FLTJ"))
                                        {
                                            strTC[0] = "2";
                                        }
                                        else
                                        {
                                            if (priceType.Equals("PRICE_TYPE_10"))
                                            {
                                                strTC[0] = "2.其它";
                                            }
                                            else
                                            {
                                                strTC[0] = "其它";
                                            }
                                        }
                                        dList.Add(strTC);
                                    }
                                }
                            }
                            // The header pair is added even when there are no price rows; its
                            // value is then empty.
                            dBaseSet.Add(strO);


                            // Package quotes add further header pairs from the quote and project
                            // records. A pair whose source value is zero or less keeps a null
                            // value.
                            if (ReportPID.Equals("Quote_TC", StringComparison.CurrentCultureIgnoreCase))
                            {

                                string[] strTC = new string[2];
                                strTC[0] = "fTCPrice";
                                // The quote and project records are used without null checks. A
                                // missing record throws, and the catch ends printing.
                                tblPrjQuote eQuote = tdb.bllPrjQuote.GetModel(PrjQuoteID);
                                if (eQuote.fTaoCanMoney > 0)
                                {
                                    strTC[1] = eQuote.fTaoCanMoney + "";
                                }
                                dBaseSet.Add(strTC);
                                string[] strTC1 = new string[2];
                                strTC1[0] = "fYSName";
                                strTC1[1] = eQuote.fQuoteName;
                                dBaseSet.Add(strTC1);
                                string[] strTC2 = new string[2];
                                strTC2[0] = "fMJi";
                                tblPrjInfo ePr = tdb.bllPrjInfo.GetModel(PrjID);
                                strTC2[1] = ePr.fArea + "";
                                dBaseSet.Add(strTC2);
                                string[] strTC3 = new string[2];
                                strTC3[0] = "fTCtol";
                                strTC3[1] = eQuote.fTcPrice + "";
                                dBaseSet.Add(strTC3);
                                string[] strTC4 = new string[2];
                                strTC4[0] = "fTCName";
                                // The package name comes from the quote referenced by this quote's
                                // fTag; no match leaves the value null.
                                string errSql = "select fQuoteName from tblPrjQuote where fPrjQuoteID='" + SqlText(eQuote.fTag) + "'";
                                DataTable dtTcName = tdb.dbSQLRemote.Query(errSql).Tables[0];
                                if (dtTcName != null && dtTcName.Rows.Count > 0)
                                {
                                    strTC4[1] = dtTcName.Rows[0]["fQuoteName"].ToString();
                                }
                                dBaseSet.Add(strTC4);
                                string[] strTC5 = new string[2];
                                strTC5[0] = "fMaxArea";
                                if (eQuote.fMaxArea > 0)
                                {
                                    strTC5[1] = eQuote.fMaxArea + "";
                                }
                                dBaseSet.Add(strTC5);
                                string[] strTC6 = new string[2];
                                strTC6[0] = "fCCArea";
                                // Excess area is filled only when a maximum exists and is
                                // exceeded, e.g. area 120 with maximum 100 gives 20.
                                if (eQuote.fMaxArea > 0 && ePr.fArea > eQuote.fMaxArea)
                                {
                                    strTC6[1] = ePr.fArea - eQuote.fMaxArea + "";
                                }
                                dBaseSet.Add(strTC6);
                                string[] strTC7 = new string[2];
                                strTC7[0] = "fbeyArea";
                                if (eQuote.fbeyArea > 0)
                                {
                                    strTC7[1] = eQuote.fbeyArea + "";
                                }
                                dBaseSet.Add(strTC7);
                                string[] strTC8 = new string[2];
                                strTC8[0] = "fbeyHJMoney";
                                if (eQuote.fbeyHJMoney > 0)
                                {
                                    strTC8[1] = eQuote.fbeyHJMoney + "";
                                }
                                dBaseSet.Add(strTC8);
                                string[] strTC9 = new string[2];
                                strTC9[0] = "fTCHJMoney";
                                // The package total falls back to fTcPrice when fTCHJMoney is zero
                                // or less.
                                if (eQuote.fTCHJMoney > 0)
                                {
                                    strTC9[1] = eQuote.fTCHJMoney + "";
                                }
                                else
                                {
                                    strTC9[1] = eQuote.fTcPrice + "";
                                }
                                dBaseSet.Add(strTC9);
                            }
                        }
                    }
                    // For Quote and Quote_Water the item filter is tied to the current quote,
                    // unless the attribute list is exactly add,del; in that case the quote
                    // condition is left out.
                    if (ReportPID.Equals("Quote_Water", StringComparison.CurrentCultureIgnoreCase) || ReportPID.Equals("Quote", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (DefaultPrjTypeTag != "add,del")
                        {
                            obligeSQL = obligeSQL + " and tblPrjItem.fprjquoteid = '" + SqlText(PrjQuoteID) + "' ";
                        }
                    }
                    if (ReportPID.Equals("Quote_Goods", StringComparison.CurrentCultureIgnoreCase)
                        || ReportPID.Equals("Quote_Goods_Cost", StringComparison.CurrentCultureIgnoreCase)
                        )
                    {
                        // Goods groups tie goods to the quote in the same way, and they also leave
                        // the condition out for the PrjOut_List report.
                        if (DefaultPrjTypeTag != "add,del"
                            && !reportPID.Equals("PrjOut_List"))
                        {
                            obligeSQL = obligeSQL + " and tblPrjGoodsQuote.fprjquoteid = '" + SqlText(PrjQuoteID) + "' ";
                        }
                    }
                }

                bool suc = false;
                // Goods groups, including Quote_Goods_RZ, go through getTemplateReport_QuoteGoods,
                // and all other groups go through getTemplateReport_Quote. Either call fills
                // eReportData and dtPrint by reference. When it returns false, errmsg is shown to
                // the user.
                if (ReportPID.Equals("Quote_Goods", StringComparison.CurrentCultureIgnoreCase)
                    || ReportPID.Equals("Quote_Goods_RZ", StringComparison.CurrentCultureIgnoreCase)
                    || ReportPID.Equals("Quote_Goods_Cost", StringComparison.CurrentCultureIgnoreCase)
                    )
                {
                    suc = tdb.bllReportDataMgr.getTemplateReport_QuoteGoods(templeID, reportPID, ref eReportData, ref dtPrint, obligeSQL, dBaseSet, dList, prjTypeTag, ref errmsg);
                    // dtPrint is passed to tUtils.dtAddImg with the template ID on both paths,
                    // before suc is checked.
                    tUtils.dtAddImg(ref dtPrint, templeID);
                }
                else
                {
                    suc = tdb.bllReportDataMgr.getTemplateReport_Quote(templeID, reportPID, ref eReportData, ref dtPrint, obligeSQL, dBaseSet, dList, prjTypeTag, ref errmsg);
                    tUtils.dtAddImg(ref dtPrint, templeID);
                }

                if (suc)
                {
                    // Each successful print opens a new preview window carrying the project, icon
                    // and template.
                    frmPrintView fpv = new frmPrintView();

                    fpv.PrjID = PrjID;
                    fpv.Icon = this.Icon;

                    fpv.TempleID = templeID;
                    fpv.LoadReportData(eReportData, dtPrint, false, false);
                    // The QYS report also opens a second preview for Quote_TC_PrjItemA4_W_QYC with
                    // the same filter and data lists. eReportData and dtPrint are reused for it
                    // after the first preview has loaded its data.
                    if (reportPID.Equals("Quote_TC_PrjItemA4_W_QYS"))
                    {
                        suc = tdb.bllReportDataMgr.getTemplateReport_Quote(templeID, "Quote_TC_PrjItemA4_W_QYC", ref eReportData, ref dtPrint, obligeSQL, dBaseSet, dList, prjTypeTag, ref errmsg);
                        tUtils.dtAddImg(ref dtPrint, templeID);
                        if (suc)
                        {
                            frmPrintView fpv1 = new frmPrintView();

                            fpv1.PrjID = PrjID;
                            fpv1.Icon = this.Icon;

                            fpv1.TempleID = templeID;
                            fpv1.LoadReportData(eReportData, dtPrint, false, false);
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation(errmsg);
                }
            }
            catch { }
            // Reached after success, failure or a swallowed exception, so the buttons come back
            // whenever they were disabled.
            btnPrint.Enabled = true;
            btnExit.Enabled = true;
        }
    }
}
