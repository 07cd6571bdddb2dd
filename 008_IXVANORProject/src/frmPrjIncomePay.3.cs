/*
 * Fills this form's labels, numeric and date inputs and grids for the project held in m_prjID when
 * the form loads. One batched SQL string of SELECT statements goes to tdb.dbSQLRemote.Query. The
 * result tables are read back by position into locals, into the fields tffbxs and m_PIPGuid, and
 * into the formula table m_sygs, whose name texts also supply label tooltips. The locals then
 * drive the controls: quote figures and saved figures are shown, and the 预算类型 value chooses which
 * controls are hidden, disabled, moved or relabelled. The field m_ctzdjs is 1 while this happens
 * and becomes 0 just before txtPIPfbMoney_Validating is run directly, and a Tag of "ck" finally
 * turns the form view-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using IXVANOR.BLL;
using BELVATRA.Common;
using DevComponents.DotNetBar;

namespace IXVANOR.Project
{
    public partial class frmPrjIncomePay : Office2007Form
    {
        #region 窗口初始化

        /// <summary>
        /// Handler for the form's Load event. It reads nothing from its arguments; its inputs are
        /// the fields m_prjID and Tag, plus whatever the database returns for that project.
        /// </summary>
        private void frmPrjIncomePay_Load(object sender, EventArgs e)
        {
            #region 窗体初始化

            // Everything after this point sits in one try block. The first exception skips all
            // later steps and leaves the form partly filled. Examples are a name column without a
            // colon, or a date that Convert.ToDateTime cannot parse.
            try
            {
                // Grid styling is applied here, before ShowDgPrjSR, ShowDgXMJLBK and ShowdgGYSBK
                // fill the grids near the end. Each grid is passed by reference to
                // tUtils.LoadStyle_grid.
                tUtils.LoadStyle_grid(ref dgPrjSR);
                tUtils.LoadStyle_grid(ref dgXMJLBK);
                tUtils.LoadStyle_grid(ref dgGYSBK);
                tUtils.LoadStyle_grid(ref dgQTFY);

                // 初始化
                m_ctzdjs = 1;

                #region 全局变量初始化(如公式等)

                // m_sygs is rebuilt on every load with two string columns, 名称 and 公式. Their
                // default of an empty string means a new row never holds DBNull in either column.
                // Rows are added only when a saved tblprjincomepay row exists further down.
                m_sygs = new DataTable();
                DataColumn dcNew = new DataColumn();
                dcNew.DataType = Type.GetType("System.String");
                dcNew.ColumnName = "名称";
                dcNew.DefaultValue = "";
                m_sygs.Columns.Add(dcNew);
                dcNew = new DataColumn();
                dcNew.DataType = Type.GetType("System.String");
                dcNew.ColumnName = "公式";
                dcNew.DefaultValue = "";
                m_sygs.Columns.Add(dcNew);

                #endregion

                #region 变量声明

                // Every value read from the database lands in one of these locals first. Strings
                // start empty and numbers start at zero, so when m_prjID is empty or a result
                // table has no rows, the display code below works on those starting values.
                string ff_PrjAdd = "";
                string fQDDateTime = "";
                string fClientName = "";
                string fClientTel = "";
                string fHXName = "";
                string fArea = "";
                string fYWUserName = "";
                string fJSUserName = "";
                string fItemMgrID = "";
                string fItemMgrName = "";
                decimal fDiYaMonery = 0;
                string fKGDate = "";
                string fJGDate = "";
                string fPrjMgrName = "";
                string fFrjMgrPartName = "";
                int dans = 0;
                decimal fsd_qdmoney = 0;
                decimal fsd_ysmoney = 0;
                decimal fsd_fbmoney = 0;
                decimal fzc_ysmoney = 0;
                decimal fzc_qdmoney = 0;
                decimal fzck_ysmoney = 0;
                decimal fzck_qdmoney = 0;
                decimal fzcj_ysmoney = 0;
                decimal fzcj_qdmoney = 0;
                decimal fzdk_ysmoney = 0;
                decimal fzdk_qdmoney = 0;
                decimal fysmoney = 0;
                decimal fqdmoney = 0;
                decimal tao_fbmoney = 0;
                decimal ftaocanmoney = 0;
                string fywtpzname = "";
                decimal fzj_jemoney = 0;
                decimal fzj_fbmoney = 0;
                decimal fjs_jemoney = 0;
                decimal fjs_fbmoney = 0;
                decimal fothmoney = 0;
                decimal fothsubmoney = 0;

                // 收入支出
                string fPIPNb = "";  // 收入支出
                string fPIPSJSdm = "";  // 收入支出
                string fPIPzb = "";  // 收入支出
                string fPIPzbMoney = "";  // 收入支出
                string fPIPYSDate = "";  // 收入支出
                string fPIPSJJGDate = "";  // 收入支出
                string fPIPYQDate = "";  // 收入支出
                string fPIPKHQRYQS = "";  // 收入支出
                string fPIPfbMoney = "";  // 收入支出
                string fPIPdsMoney = "";  // 收入支出
                string fPIPjlbtMoney = "";  // 收入支出
                string fPIPSDMoney = "";  // 收入支出
                string fPIPSDFBMoney = "";  // 收入支出
                string fPIPZCZJMoney = "";  // 收入支出
                string fPIPZCJSMoney = "";  // 收入支出
                string fPIPMJS = "";  // 收入支出
                string fPIPMJZJMoney = "";  // 收入支出
                string fPIPMJZJCBMoney = "";  // 收入支出
                string fPIPYSZMoney = "";  // 收入支出
                string fPIPYSWSMoney = "";  // 收入支出
                string fPIPYBZMoney = "";  // 收入支出
                string fPIPYBWBMoney = "";  // 收入支出
                string fPIPBKXEMoney = "";  // 收入支出
                string fPIPSpar_1 = "";  // 收入支出
                string fPIPSpar_2 = "";  // 收入支出
                string fPIPGCHJYSMoney = "";  // 收入支出
                string fPIPGCHJSSMoney = "";  // 收入支出
                string fPIPJLHJYBMoney = "";  // 收入支出
                string fPIPJLHJSBMoney = "";  // 收入支出
                string fPIPXEWBMoney = "";  // 收入支出
                string fPIPGYSSBMoney = "";  // 收入支出

                // These fields stay as text until display. The two SL ones are parsed with
                // StrToInt and the others with StrToDobule, each only when non-empty.
                string fPIPGZFDJ = ""; // 工资发
                string fPIPGZFSL = ""; // 工资发
                string fPIPGZFZJ = ""; // 工资发
                string fPIPMPDJ = ""; // 罚
                string fPIPMPSL = ""; // 罚
                string fPIPMPZJ = ""; // 罚
                string fPIPWXMoney = "";
                string fPIPWYJMoney = "";
                string fPIPWYTS = "";
                string fPIPWYZJ = "";
                string fPIPFKMoney = "";
                string fPIPFKMemo = "";
                string fPIPJSJEMoney = ""; // 收入支出
                // sql collects every SELECT into a single batch. Each statement is appended with a
                // leading space so it stays separated from the one before it.
                string sql = "";

                #endregion

                #region 显示 初始信息

                // With an empty project ID the whole batch is skipped, yet the label and input
                // code below still runs, so the form opens with blank fields.
                if (!m_prjID.Equals(""))
                {
                    // Single quotes are doubled because the ID is placed inside quoted literals in
                    // every statement of the batch; an ID of ab'c becomes ab''c.
                    string prjID = m_prjID.Replace("'", "''");

                    #region sql语句拼装
                    // 工程信息
                    sql += " select tblprjinfo.fprjid as '工程ID',tblprjinfo.ffbxs as 工程发包系数,tblprjinfo.fadd as 工程地址,"
                        + @"
                        tblprjinfo.fQDDateTime as 签单日期,tblprjinfo.fClientName as 客户姓名,tblprjinfo.ftel as 客户电话,
                        tblprjinfo.fHXName as 户型,tblprjinfo.fArea as 面积,tblprjinfo.fYWUserName as 业务员,
                        tblprjinfo.fSJSUserName as 设计师,tblprjinfo.fItemMgrID as '项目经理ID',tblprjinfo.fItemMgrName as 项目经理,tblprjinfo.fKGDate as 开工日期,
                        tblprjinfo.fJGDate as 竣工日期,tblprjinfo.fPrjMgrName as 工程监理,twfpart.fpartname as 监理部门
                        from tblprjinfo left join twfuserinfo on tblprjinfo.fPrjMgrID=twfuserinfo.fUserid
                        left join twfpart on twfuserinfo.fpartid=twfpart.fpartid "
                        + @"
                        where tblprjinfo.fSyncRecordStatus>-1 and tblprjinfo.fprjid='" + prjID + "'";

                    // 单数
                    sql += @" select count(fprjid) as 单数 from tblprjinfo where fSyncRecordStatus>-1 and fprjid='" + prjID + @"'";

                    // 水电
                    sql += @" select fqdmoney as 水电签单,(case fsumprice when 0 then fqdmoney else fsumprice end)as 水电预算 from tblprjquote 
                        where fSyncRecordStatus>-1 and fywstatelistid>='STATE_4' and fquotetypeid='item_sd' and fprjid='" + prjID + @"'";

                    // 主材
                    sql += @" select fSumPrice as 主材预算,fQDMoney as 主材签单,
                        ((case fQDMoney when 0 then 0 else fQDMoney end)/(case fsumprice when 0 then 1 else fsumprice end)) as 折扣 from tblprjquote 
                        where fSyncRecordStatus>-1 and fywstatelistid>='STATE_4' and fquotetypeid='zc' and fprjid='" + prjID + @"'";

                    // 主材增加
                    sql += @" select fqdmoney as 主材增加签单,(case fsumprice when 0 then fqdmoney else fsumprice end)as 主材增加预算 from tblprjquote 
                        where fSyncRecordStatus>-1 and fywstatelistid>='STATE_4' and fquotetypeid='zc_add' and fprjid='" + prjID + @"'";

                    // 主材减少
                    sql += @" select fqdmoney as 主材减少签单,(case fsumprice when 0 then fqdmoney else fsumprice end)as 主材减少预算 from tblprjquote 
                        where fSyncRecordStatus>-1 and fywstatelistid>='STATE_4' and fquotetypeid='zc_del' and fprjid='" + prjID + @"'";

                    // 人工
                    sql += @" select fSumPrice as 预算金额,fQDMoney as 签单金额, fTaoCanMoney as 套餐单价,fFbPrice as 发包金额,
                        ((case fQDMoney when 0 then 0 else fQDMoney end)/(case fsumprice when 0 then 1 else fsumprice end)) as 折扣,
                        (case ftag_1 when 1 then '套餐' else '普装' end) as 预算类型 from tblprjquote 
                        where fSyncRecordStatus>-1  and fquotetypeid='item' and fprjid='" + prjID + @"'";

                    // 人工增加
                    sql += @" select fqdmoney as 增加签单,(case fsumprice when 0 then fqdmoney else fsumprice end)as 增加预算 
                        from tblprjquote where fSyncRecordStatus>-1 and fywstatelistid>='STATE_4' and fquotetypeid='item_add' and fprjid='" + prjID + @"'";

                    // 人工减少
                    sql += @" select fqdmoney as 减少签单,(case fsumprice when 0 then fqdmoney else fsumprice end)as 减少预算 
                        from tblprjquote where fSyncRecordStatus>-1 and fywstatelistid>='STATE_4' and fquotetypeid='item_del' and fprjid='" + prjID + @"'";

                    // 其他费用
                    sql += @" select sum(fdecimal) as 其它费用,sum(convert(decimal(9,2),(case fprjtypetag when '' then '0' else fprjtypetag end))) as 其他补贴 
                        from tblPrjPriceList where fSyncRecordStatus>-1 and fprjquoteid in (
                        select fprjquoteid from tblprjquote where fSyncRecordStatus>-1 and  fywstatelistid>='STATE_4' 
                        and fprjid='" + prjID + @"' and fquotetypeid in ('item','item_add','item_del'))";

                    // 收入支出
                    sql += @" select fPIPGuid,fPIPNb,fPIPSJSdm,convert(int,fPIPzb) as fPIPzb,fPIPzbMoney,fPIPYSDate,
                        fPIPSJJGDate,fPIPYQDate,convert(int,fPIPKHQRYQS) as fPIPKHQRYQS,fPIPfbMoney,fPIPdsMoney,
                        fPIPjlbtMoney,fPIPSDMoney,fPIPSDFBMoney,fPIPZCZJMoney,fPIPZCJSMoney,
                        fPIPMJS,fPIPMJZJMoney,fPIPMJZJCBMoney,fPIPYSZMoney,fPIPYSWSMoney,
                        fPIPYBZMoney,fPIPYBWBMoney,fPIPBKXEMoney,fPIPGCHJYSMoney,fPIPGCHJSSMoney,
                        fPIPJLHJYBMoney,fPIPJLHJSBMoney,fPIPXEWBMoney,fPIPGYSSBMoney,fPIPGZFDJ,
                        convert(int,fPIPGZFSL) as fPIPGZFSL,fPIPGZFZJ,fPIPMPDJ,convert(int,fPIPMPSL) as fPIPMPSL,fPIPMPZJ,
                        fPIPWXMoney,fPIPWYJMoney,convert(int,fPIPWYTS) as fPIPWYTS,fPIPWYZJ,fPIPFKMoney,
                        fPIPFKMemo,fPIPJSJEMoney,
                        fPIPYSZMoneyGS,fPIPYSZName,fPIPYSWSMoneyGS,fPIPYSWSName,
                        fPIPYBZMoneyGS,fPIPYBZName,fPIPYBWBMoneyGS,fPIPYBWBName,
                        fPIPWXMoneyGS,fPIPWXName,fPIPWYJMoneyGS,fPIPWYJName,
                        fPIPJSJEMoneyGS,fPIPJSJEName,fPIPBKXEMoneyGS,fPIPBKXEName,
                        fPIPBKJGGS,fPIPBKJGName,(case ISNULL(fPIPSpar_1,'') when '' then '35' else fPIPSpar_1 end) as fPIPSpar_1,fPIPSpar_2 from tblprjincomepay where fSyncRecordStatus>-1 and fPrjID='" + prjID + "'";

                    // 其它信息
                    sql += " select twfuserinfo.ftag as 风险抵押金 from tblprjinfo left join twfuserinfo on tblprjinfo.fitemmgrid=twfuserinfo.fUserid where tblprjinfo.fPrjID='" + prjID + "'";

                    // Appended last, so its result table comes after all the tables read below and
                    // changes none of their positions.
                    sql += @" select sum( fMoney ) from tblPrjOtherCharge where fSyncRecordStatus>-1 and ftype='1' and fPrjID='" + prjID + @"' ";

                    #endregion

                    // The whole batch runs in one call, and the DataSet holds one table per SELECT
                    // in append order: 0 project row, 1 count, 2 item_sd quote, 3 zc, 4 zc_add, 5
                    // zc_del, 6 item, 7 item_add, 8 item_del, 9 price-list sums, 10 saved
                    // tblprjincomepay row, 11 manager ftag. Adding or moving a statement shifts
                    // every index used below.
                    DataSet ds = tdb.dbSQLRemote.Query(sql);

                    #region 获取表信息

                    // Only row 0 of each table is read; if several quotes of one type match the
                    // project, the later rows are ignored.
                    int index = 0;

                    DataTable dt = null;

                    // 工程信息
                    dt = ds.Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // tffbxs is a field, not a local. It must be set here before tables 2, 7
                        // and 8 are read, because those blocks multiply by it. With no project row
                        // it keeps whatever value it held before this load.
                        tffbxs = Utils.StrToDecimal(dt.Rows[index]["工程发包系数"].ToString(), 0);
                        ff_PrjAdd = dt.Rows[index]["工程地址"].ToString();
                        fQDDateTime = dt.Rows[index]["签单日期"].ToString();
                        fClientName = dt.Rows[index]["客户姓名"].ToString();
                        fClientTel = dt.Rows[index]["客户电话"].ToString();
                        fHXName = dt.Rows[index]["户型"].ToString();
                        fArea = dt.Rows[index]["面积"].ToString();
                        fYWUserName = dt.Rows[index]["业务员"].ToString();
                        fJSUserName = dt.Rows[index]["设计师"].ToString();
                        // fItemMgrID is needed by the second count query in the table 1 block, so
                        // table 0 must be read first.
                        fItemMgrID = dt.Rows[index]["项目经理ID"].ToString();
                        fItemMgrName = dt.Rows[index]["项目经理"].ToString();
                        fKGDate = dt.Rows[index]["开工日期"].ToString();
                        fJGDate = dt.Rows[index]["竣工日期"].ToString();
                        fPrjMgrName = dt.Rows[index]["工程监理"].ToString();
                        fFrjMgrPartName = dt.Rows[index]["监理部门"].ToString();
                    }

                    // 单数
                    dt = null;
                    // Table 1 is a count and always holds one row, so this block runs whenever the
                    // batch ran. The number shown comes from a second query counting live projects
                    // (fSyncRecordStatus > -1) that share this project's fItemMgrID. If table 0
                    // had no row, the ID is empty and the query counts projects whose fItemMgrID
                    // is an empty string.
                    dt = ds.Tables[1];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        sql = " select count(fprjid) as 单数 from tblprjinfo where fSyncRecordStatus>-1 and fItemMgrID='" + fItemMgrID.Replace("'", "''") + "'";
                        DataTable dt2 = tdb.dbSQLRemote.Query_dt(sql);
                        // The second query's first row holds the count; StrToInt is given 0 as its
                        // default.
                        dans = Utils.StrToInt(dt2.Rows[index]["单数"].ToString(), 0);
                    }

                    // 水电
                    dt = null;
                    // In SQL, 水电预算 is fsumprice, or fqdmoney when fsumprice is 0. Like most quote
                    // queries in the batch, it keeps only quotes whose fywstatelistid sorts at or
                    // after 'STATE_4' as a string.
                    dt = ds.Tables[2];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fsd_qdmoney = Utils.ObjToDecimal(dt.Rows[index]["水电签单"].ToString(), 0);
                        fsd_ysmoney = Utils.ObjToDecimal(dt.Rows[index]["水电预算"].ToString(), 0);
                        // fsd_fbmoney is the item_sd signed amount times tffbxs, rounded to two
                        // places: 10000 at a coefficient of 0.65 gives 6500.00. The product passes
                        // through double for rounding and then back to decimal.
                        fsd_fbmoney = Utils.ObjToDecimal(tUtils.Round(Utils.ObjToDouble(fsd_qdmoney * tffbxs, 0), 2), 2);
                    }

                    // 主材
                    dt = null;
                    dt = ds.Tables[3];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fzc_qdmoney = Utils.ObjToDecimal(dt.Rows[index]["主材签单"].ToString(), 0);
                        fzc_ysmoney = Utils.ObjToDecimal(dt.Rows[index]["主材预算"].ToString(), 0);
                        // The SQL 折扣 column is fQDMoney divided by fsumprice, with 1 as the
                        // divisor when fsumprice is 0. Here it is scaled to a percentage: 8532
                        // over 10000 gives 0.8532, then 85.32, shown later with a % sign. A zero
                        // budget makes the result the signed amount itself times 100.
                        fzdk_ysmoney = Utils.ObjToDecimal(tUtils.Round(Utils.StrToDobule(dt.Rows[index]["折扣"].ToString(), 0) * 100, 2), 0);
                    }

                    // 主材增加
                    dt = null;
                    // zc_add and zc_del follow the same SQL rule as item_sd: the 预算 column falls
                    // back to fqdmoney when fsumprice is 0.
                    dt = ds.Tables[4];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fzck_qdmoney = Utils.ObjToDecimal(dt.Rows[index]["主材增加签单"].ToString(), 0);
                        fzck_ysmoney = Utils.ObjToDecimal(dt.Rows[index]["主材增加预算"].ToString(), 0);
                    }

                    // 主材减少
                    dt = null;
                    dt = ds.Tables[5];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fzcj_qdmoney = Utils.ObjToDecimal(dt.Rows[index]["主材减少签单"].ToString(), 0);
                        fzcj_ysmoney = Utils.ObjToDecimal(dt.Rows[index]["主材减少预算"].ToString(), 0);
                    }

                    // 人工
                    dt = null;
                    // The item quote also decides 预算类型: SQL returns 套餐 when ftag_1 is 1 and 普装
                    // otherwise. With no item quote, fywtpzname stays empty and neither layout
                    // branch below runs.
                    dt = ds.Tables[6];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fysmoney = Utils.ObjToDecimal(dt.Rows[index]["预算金额"].ToString(), 0);
                        fqdmoney = Utils.ObjToDecimal(dt.Rows[index]["签单金额"].ToString(), 0);
                        // tao_fbmoney is the quote's fFbPrice. It is the first value placed in
                        // txtPIPfbMoney, and a non-empty saved fPIPfbMoney replaces it later.
                        tao_fbmoney = Utils.ObjToDecimal(dt.Rows[index]["发包金额"].ToString(), 0);
                        // Same percentage scaling as the zc discount on table 3, so a ratio of
                        // 0.92 becomes 92.
                        fzdk_qdmoney = Utils.StrToDecimal(tUtils.Round(Utils.StrToDobule(dt.Rows[index]["折扣"].ToString(), 0) * 100, 2), 0);
                        ftaocanmoney = Utils.ObjToDecimal(dt.Rows[index]["套餐单价"].ToString(), 0);
                        fywtpzname = dt.Rows[index]["预算类型"].ToString();
                    }

                    // 人工增加
                    dt = null;
                    dt = ds.Tables[7];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fzj_jemoney = Utils.ObjToDecimal(dt.Rows[index]["增加签单"].ToString(), 0);
                        fzj_fbmoney = Utils.ObjToDecimal(dt.Rows[index]["增加预算"].ToString(), 0);
                        // fzj_fbmoney first holds 增加预算 and is then replaced by that amount times
                        // tffbxs, rounded to two places: 2000 at 0.7 gives 1400.00.
                        fzj_fbmoney = Utils.ObjToDecimal(tUtils.Round(Utils.ObjToDouble(fzj_fbmoney * tffbxs, 0), 2), 2);
                    }

                    // 人工减少
                    dt = null;
                    dt = ds.Tables[8];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        fjs_jemoney = Utils.ObjToDecimal(dt.Rows[index]["减少签单"].ToString(), 0);
                        fjs_fbmoney = Utils.ObjToDecimal(dt.Rows[index]["减少预算"].ToString(), 0);
                        // Same two-step computation for the item_del quote: 减少预算 is overwritten
                        // with its product by tffbxs, rounded to two places.
                        fjs_fbmoney = Utils.ObjToDecimal(tUtils.Round(Utils.ObjToDouble(fjs_fbmoney * tffbxs, 0), 2), 2);
                    }

                    // 其它费用
                    dt = null;
                    dt = ds.Tables[9];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Table 9 is an aggregate, so it returns one row even when no price-list
                        // rows match; the sums are then NULL, and DBNull.ToString() yields an
                        // empty string that is handed to ObjToDecimal with 0 as its default. In
                        // SQL, 其他补贴 turns an empty fprjtypetag into '0' before converting it to
                        // decimal(9,2), and both sums cover price lists of item, item_add and
                        // item_del quotes only.
                        fothmoney = Utils.ObjToDecimal(dt.Rows[index]["其它费用"].ToString(), 0);
                        fothsubmoney = Utils.ObjToDecimal(dt.Rows[index]["其他补贴"].ToString(), 0);
                    }

                    // 收入支出
                    dt = null;
                    // Table 10 is the saved record for the project. Several columns are cast to
                    // int in SQL so that whole numbers reach the count inputs. fPIPSpar_1 comes
                    // back as '35' when it is NULL or empty.
                    dt = ds.Tables[10];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // m_PIPGuid is assigned only when a saved row exists; without one it keeps
                        // its earlier value.
                        m_PIPGuid = dt.Rows[index]["fPIPGuid"].ToString();
                        fPIPNb = dt.Rows[index]["fPIPNb"].ToString();
                        fPIPSJSdm = dt.Rows[index]["fPIPSJSdm"].ToString();
                        fPIPzb = dt.Rows[index]["fPIPzb"].ToString();
                        fPIPzbMoney = dt.Rows[index]["fPIPzbMoney"].ToString();
                        fPIPYSDate = dt.Rows[index]["fPIPYSDate"].ToString();
                        fPIPSJJGDate = dt.Rows[index]["fPIPSJJGDate"].ToString();
                        fPIPYQDate = dt.Rows[index]["fPIPYQDate"].ToString();
                        fPIPKHQRYQS = dt.Rows[index]["fPIPKHQRYQS"].ToString();
                        fPIPfbMoney = dt.Rows[index]["fPIPfbMoney"].ToString();
                        fPIPdsMoney = dt.Rows[index]["fPIPdsMoney"].ToString();
                        fPIPjlbtMoney = dt.Rows[index]["fPIPjlbtMoney"].ToString();
                        fPIPSDMoney = dt.Rows[index]["fPIPSDMoney"].ToString();
                        fPIPSDFBMoney = dt.Rows[index]["fPIPSDFBMoney"].ToString();
                        fPIPZCZJMoney = dt.Rows[index]["fPIPZCZJMoney"].ToString();
                        fPIPZCJSMoney = dt.Rows[index]["fPIPZCJSMoney"].ToString();
                        fPIPMJS = dt.Rows[index]["fPIPMJS"].ToString();
                        fPIPMJZJMoney = dt.Rows[index]["fPIPMJZJMoney"].ToString();
                        fPIPMJZJCBMoney = dt.Rows[index]["fPIPMJZJCBMoney"].ToString();
                        fPIPYSZMoney = dt.Rows[index]["fPIPYSZMoney"].ToString();
                        fPIPYSWSMoney = dt.Rows[index]["fPIPYSWSMoney"].ToString();
                        fPIPYBZMoney = dt.Rows[index]["fPIPYBZMoney"].ToString();
                        fPIPYBWBMoney = dt.Rows[index]["fPIPYBWBMoney"].ToString();
                        fPIPBKXEMoney = dt.Rows[index]["fPIPBKXEMoney"].ToString();
                        fPIPSpar_1 = dt.Rows[index]["fPIPSpar_1"].ToString();
                        // fPIPSpar_2 goes unchanged into txtPIPCKXEMoney further down.
                        fPIPSpar_2 = dt.Rows[index]["fPIPSpar_2"].ToString();
                        fPIPGCHJYSMoney = dt.Rows[index]["fPIPGCHJYSMoney"].ToString();
                        fPIPGCHJSSMoney = dt.Rows[index]["fPIPGCHJSSMoney"].ToString();
                        fPIPJLHJYBMoney = dt.Rows[index]["fPIPJLHJYBMoney"].ToString();
                        fPIPJLHJSBMoney = dt.Rows[index]["fPIPJLHJSBMoney"].ToString();
                        fPIPXEWBMoney = dt.Rows[index]["fPIPXEWBMoney"].ToString();
                        fPIPGYSSBMoney = dt.Rows[index]["fPIPGYSSBMoney"].ToString();

                        fPIPGZFDJ = dt.Rows[index]["fPIPGZFDJ"].ToString(); // 工资发
                        fPIPGZFSL = dt.Rows[index]["fPIPGZFSL"].ToString();
                        fPIPGZFZJ = dt.Rows[index]["fPIPGZFZJ"].ToString();
                        fPIPMPDJ = dt.Rows[index]["fPIPMPDJ"].ToString();
                        fPIPMPSL = dt.Rows[index]["fPIPMPSL"].ToString();
                        fPIPMPZJ = dt.Rows[index]["fPIPMPZJ"].ToString();
                        fPIPWXMoney = dt.Rows[index]["fPIPWXMoney"].ToString();
                        fPIPWYJMoney = dt.Rows[index]["fPIPWYJMoney"].ToString();
                        fPIPWYTS = dt.Rows[index]["fPIPWYTS"].ToString();
                        fPIPWYZJ = dt.Rows[index]["fPIPWYZJ"].ToString();
                        fPIPFKMoney = dt.Rows[index]["fPIPFKMoney"].ToString();
                        fPIPFKMemo = dt.Rows[index]["fPIPFKMemo"].ToString();
                        fPIPJSJEMoney = dt.Rows[index]["fPIPJSJEMoney"].ToString();

                        // The nine blocks below share one ToolTip instance and append rows to
                        // m_sygs in a fixed order: YSZ, YSWS, YBZ, YBWB, WX, WYJ, JSJE, BKXE,
                        // BKJG.
                        DataRow dr = null;
                        ToolTip t = new ToolTip();
                        string[] gs = null;

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPYSZMoneyGS"].ToString();
                        // Each name column is split on ':'. The part before the first colon
                        // becomes 名称, and the part after it, up to any second colon, becomes the
                        // label's tooltip, so 'A:B' gives 名称 A and tooltip B. A name with no colon
                        // has no gs[1] and throws, which ends the load in the catch block.
                        gs = dt.Rows[index]["fPIPYSZName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPYSZMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPYSWSMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPYSWSName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPYSWSMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPYBZMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPYBZName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPYBZMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPYBWBMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPYBWBName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPYBWBMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPWXMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPWXName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPWXMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPWYJMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPWYJName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPWYJMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPJSJEMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPJSJEName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPJSJEMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        dr["公式"] = dt.Rows[index]["fPIPBKXEMoneyGS"].ToString();
                        gs = dt.Rows[index]["fPIPBKXEName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        t.SetToolTip(lblPIPBKXEMoney, gs[1].ToString());
                        m_sygs.Rows.Add(dr);

                        dr = m_sygs.NewRow();
                        // The BKJG pair only adds a row to m_sygs and sets no tooltip, so its name
                        // text needs no colon.
                        dr["公式"] = dt.Rows[index]["fPIPBKJGGS"].ToString();
                        gs = dt.Rows[index]["fPIPBKJGName"].ToString().Split(':');
                        dr["名称"] = gs[0].ToString();
                        m_sygs.Rows.Add(dr);

                        // txtPIPCKXEMoney gets a fixed formula text as its tooltip rather than one
                        // from the database, and only when a saved row exists.
                        t.SetToolTip(txtPIPCKXEMoney, "实收金额*发包系数*出库限额比列");
                    }

                    // 其它信息
                    dt = null;
                    dt = ds.Tables[11];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Table 11 joins the project to the user row named by fitemmgrid and reads
                        // that user's ftag into fDiYaMonery.
                        fDiYaMonery = Utils.ObjToDecimal(dt.Rows[index]["风险抵押金"].ToString(), 0);
                    }

                    #endregion
                } 
                #endregion

                #region 显示标签初始信息

                // 预算类型
                if (fywtpzname.Equals("普装"))
                {
                    // For 普装, the eight controls below are hidden and four money inputs are
                    // disabled. Those four are filled from quote figures further down instead of
                    // saved values.
                    labelX36.Visible = false;
                    lblPIPTCDJ.Visible = false;
                    labelX43.Visible = false;
                    txtfPIPMJS.Visible = false;
                    labelX42.Visible = false;
                    txtPIPMJZJMoney.Visible = false;
                    labelX49.Visible = false;
                    txtPIPMJZJCBMoney.Visible = false;

                    txtPIPSDMoney.Enabled = false;
                    txtPIPSDFBMoney.Enabled = false;
                    txtPIPZCZJMoney.Enabled = false;
                    txtPIPZCJSMoney.Enabled = false;
                }
                else if (fywtpzname.Equals("套餐"))
                {
                    // For 套餐, the six zc controls are hidden, three captions are rewritten and two
                    // controls move to fixed coordinates. The four money inputs stay enabled and
                    // are filled from the saved row.
                    labelX30.Visible = false;
                    lblPIPZCYSMoney.Visible = false;
                    labelX31.Visible = false;
                    lblPIPZCZKMoney.Visible = false;
                    labelX32.Visible = false;
                    lblPIPZCQDMoney.Visible = false;
                    labelX33.Text = "套餐签单：";
                    labelX34.Text = "套餐折扣：";
                    labelX35.Text = "套餐预算：";
                    labelX36.Location = new Point(442, 131);
                    lblPIPTCDJ.Location = new Point(500, 131);
                }
                if (!fywtpzname.Equals(""))
                {
                    // Text values are wrapped in <u> tags for display. An empty value sets the
                    // label to an empty string, so no bare tags remain.
                    lblPIPIsTCPZ.Text = "<u>" + fywtpzname + "</u>";
                }
                else
                {
                    lblPIPIsTCPZ.Text = "";
                }

                // dans is an int, so Equals(0) matches a count of 0, and that case leaves the
                // label blank.
                if (!dans.Equals(0))
                {
                    lblPIPDS.Text = "<u>" + dans + "</u>";
                }
                else
                {
                    lblPIPDS.Text = "";
                }

                if (!ff_PrjAdd.Equals(""))
                {
                    lblPIPGCDZ.Text = "<u>" + ff_PrjAdd + "</u>";
                }
                else
                {
                    lblPIPGCDZ.Text = "";
                }

                if (!fQDDateTime.Equals(""))
                {
                    lblPIPQDDate.Text = "<u>" + fQDDateTime + "</u>";
                }
                else
                {
                    lblPIPQDDate.Text = "";
                }

                if (!fClientName.Equals(""))
                {
                    lblPIPKHName.Text = "<u>" + fClientName + "</u>";
                }
                else
                {
                    lblPIPKHName.Text = "";
                }

                if (!fClientTel.Equals(""))
                {
                    lblPIPKHTel.Text = "<u>" + fClientTel + "</u>";
                }
                else
                {
                    lblPIPKHTel.Text = "";
                }

                if (!fHXName.Equals(""))
                {
                    lblPIPHX.Text = "<u>" + fHXName + "</u>";
                }
                else
                {
                    lblPIPHX.Text = "";
                }

                if (!fArea.Equals(""))
                {
                    lblPIPMJ.Text = "<u>" + fArea + "</u>";
                }
                else
                {
                    lblPIPMJ.Text = "";
                }

                if (!fYWUserName.Equals(""))
                {
                    lblPIPYWY.Text = "<u>" + fYWUserName + "</u>";
                }
                else
                {
                    lblPIPYWY.Text = "";
                }

                if (!fJSUserName.Equals(""))
                {
                    lblPIPSJS.Text = "<u>" + fJSUserName + "</u>";
                }
                else
                {
                    lblPIPSJS.Text = "";
                }

                if (!fDiYaMonery.Equals(""))
                {
                    lblPIPFXDYMoney.Text = "<u>" + fDiYaMonery + "</u>";
                }
                else
                {
                    lblPIPFXDYMoney.Text = "";
                }

                if (!fItemMgrName.Equals(""))
                {
                    lblPIPXMJL.Text = "<u>" + fItemMgrName + "</u>";
                }
                else
                {
                    lblPIPXMJL.Text = "";
                }

                if (!fPrjMgrName.Equals(""))
                {
                    lblPIPXJ.Text = "<u>" + fPrjMgrName + "</u>";
                }
                else
                {
                    lblPIPXJ.Text = "";
                }

                if (!fFrjMgrPartName.Equals(""))
                {
                    lblPIPXJBM.Text = "<u>" + fFrjMgrPartName + "</u>";
                }
                else
                {
                    lblPIPXJBM.Text = "";
                }

                #endregion       

                #region 收入支出

                // These two text boxes take the saved strings directly, empty or not.
                txtPIPNb.Text = fPIPNb;
                txtPIPSJSdm.Text = fPIPSJSdm;

                // From here on, inputs fed from the saved row follow one rule. A non-empty string
                // is parsed into Value; an empty one sets Text to null instead of putting 0 in
                // Value.
                if (!fPIPzb.Equals(""))
                {
                    txtPIPzb.Value = Utils.StrToInt(fPIPzb, 0);
                }
                else
                {
                    txtPIPzb.Text = null;
                }

                if (!fPIPzbMoney.Equals(""))
                {
                    txtPIPzbMoney.Value = Utils.StrToDobule(fPIPzbMoney, 0);
                }
                else
                {
                    txtPIPzbMoney.Text = null;
                }

                #region 日期类型

                // The project start and finish dates come from the project row and are shown as
                // they were returned, without parsing.
                if (!fKGDate.Equals(""))
                {
                    lblPIPKGDate.Text = "<u>" + fKGDate + "</u>";
                }
                else
                {
                    lblPIPKGDate.Text = "";
                }

                if (!fJGDate.Equals(""))
                {
                    lblPIPJGDate.Text = "<u>" + fJGDate + "</u>";
                }
                else
                {
                    lblPIPJGDate.Text = "";
                }

                // The term is only computed when both dates are present.
                if (!fKGDate.Equals("") && !fJGDate.Equals(""))
                {
                    // The term counts whole days between the two dates and drops part days. A
                    // start at noon and a finish 90 days later at 08:00 gives 89. A finish before
                    // the start gives a negative count, and text that Convert.ToDateTime cannot
                    // parse throws into the catch block.
                    TimeSpan ts = Convert.ToDateTime(fJGDate) - Convert.ToDateTime(fKGDate);

                    int i = ts.Days;

                    lblPIPGCQX.Text = "<u>" + i.ToString() + "</u>";
                }
                else
                {
                    lblPIPGCQX.Text = "";
                }

                if (!fPIPYSDate.Equals(""))
                {
                    // Date inputs receive the stored string as Text rather than a parsed value.
                    txtPIPYSDate.Text = fPIPYSDate;
                }
                else
                {
                    txtPIPYSDate.Text = null;
                }

                if (!fPIPSJJGDate.Equals(""))
                {
                    txtPIPSJJGDate.Text = fPIPSJJGDate;
                }
                else
                {
                    txtPIPSJJGDate.Text = null;
                }

                if (!fPIPYQDate.Equals(""))
                {
                    // lblPIPYQDate is a label, so unlike the inputs it is cleared with an empty
                    // string.
                    lblPIPYQDate.Text = fPIPYQDate;
                }
                else
                {
                    lblPIPYQDate.Text = "";
                }

                if (!fPIPKHQRYQS.Equals(""))
                {
                    // fPIPKHQRYQS arrives already cast to int by SQL, so StrToInt parses a plain
                    // whole number.
                    txtPIPKHQRYQS.Value = Utils.StrToInt(fPIPKHQRYQS, 0);
                }
                else
                {
                    txtPIPKHQRYQS.Text = null;
                } 
                #endregion


                if (!fysmoney.Equals(0))
                {
                    lblPIPYSMoney.Text = "<u>" + fysmoney + "</u>";
                }
                else
                {
                    lblPIPYSMoney.Text = "";
                }

                if (!fqdmoney.Equals(0))
                {
                    lblPIPQDMoney.Text = "<u>" + fqdmoney + "</u>";
                }
                else
                {
                    lblPIPQDMoney.Text = "";
                }

                if (!fzdk_qdmoney.Equals(0))
                {
                    // fzdk_qdmoney already holds a percentage from the table 6 block, so only the
                    // % sign is added here.
                    lblPIPZK.Text = "<u>" + fzdk_qdmoney + "%</u>";
                }
                else
                {
                    lblPIPZK.Text = "";
                }

                if (!fzc_ysmoney.Equals(0))
                {
                    lblPIPZCYSMoney.Text = "<u>" + fzc_ysmoney + "</u>";
                }
                else
                {
                    lblPIPZCYSMoney.Text = "";
                }

                if (!fzdk_ysmoney.Equals(0))
                {
                    lblPIPZCZKMoney.Text = "<u>" + fzdk_ysmoney + "%</u>";
                }
                else
                {
                    lblPIPZCZKMoney.Text = "";
                }

                if (!fzc_qdmoney.Equals(0))
                {
                    lblPIPZCQDMoney.Text = "<u>" + fzc_qdmoney + "</u>";
                }
                else
                {
                    lblPIPZCQDMoney.Text = "";
                }

                if (!ftaocanmoney.Equals(0))
                {
                    lblPIPTCDJ.Text = "<u>" + ftaocanmoney + "</u>";
                }
                else
                {
                    lblPIPTCDJ.Text = "";
                }

                if (!tao_fbmoney.Equals(0))
                {
                    // txtPIPfbMoney is set here from the quote's fFbPrice. The saved-value check a
                    // few lines down runs afterwards and wins whenever fPIPfbMoney is non-empty,
                    // so this order decides which figure appears.
                    txtPIPfbMoney.Value = Utils.StrToDobule(tao_fbmoney, 0);
                }
                else
                {
                    txtPIPfbMoney.Text = null;
                }
                
                if (!fothmoney.Equals(0))
                {
                    lblPIPQTMoney.Text = "<u>" + fothmoney + "</u>";
                }
                else
                {
                    lblPIPQTMoney.Text = "";
                }

                if (!fothsubmoney.Equals(0))
                {
                    lblPIPQTBTMoney.Text = "<u>" + fothsubmoney + "</u>";
                }
                else
                {
                    lblPIPQTBTMoney.Text = "";
                }

                // There is no else branch here: an empty saved value keeps the quote figure placed
                // above.
                if (!fPIPfbMoney.Equals(""))
                {
                    txtPIPfbMoney.Value = Utils.StrToDobule(fPIPfbMoney, 0);
                }

                if (!fPIPdsMoney.Equals(""))
                {
                    txtPIPdsMoney.Value = Utils.StrToDobule(fPIPdsMoney, 0);
                }
                else
                {
                    txtPIPdsMoney.Text = null;
                }

                if (!fPIPjlbtMoney.Equals(""))
                {
                    txtPIPjlbtMoney.Value = Utils.StrToDobule(fPIPjlbtMoney, 0);
                }
                else
                {
                    txtPIPjlbtMoney.Text = null;
                }

                if (!fzj_jemoney.Equals(0))
                {
                    lblPIPZJMoney.Text = "<u>" + fzj_jemoney + "</u>";
                }
                else
                {
                    lblPIPZJMoney.Text = "";
                }

                if (!fzj_fbmoney.Equals(0))
                {
                    lblPIPZJFBMoney.Text = "<u>" + fzj_fbmoney + "</u>";
                }
                else
                {
                    lblPIPZJFBMoney.Text = "";
                }

                if (!fjs_jemoney.Equals(0))
                {
                    lblPIPJSMoney.Text = "<u>" + fjs_jemoney + "</u>";
                }
                else
                {
                    lblPIPJSMoney.Text = "";
                }

                if (!fjs_fbmoney.Equals(0))
                {
                    lblPIPJSFBMoney.Text = "<u>" + fjs_fbmoney + "</u>";
                }
                else
                {
                    lblPIPJSFBMoney.Text = "";
                }

                // 普装 shows figures taken from the quotes: the 水电 signed amount, its coefficient
                // amount, and the zc_add and zc_del signed amounts. All four go into the inputs
                // disabled earlier.
                if (fywtpzname.Equals("普装"))
                {
                    if (!fsd_qdmoney.Equals(0))
                    {
                        txtPIPSDMoney.Value = Utils.StrToDobule(fsd_qdmoney, 0);
                    }
                    else
                    {
                        txtPIPSDMoney.Text = null;
                    }

                    if (!fsd_fbmoney.Equals(0))
                    {
                        txtPIPSDFBMoney.Value = Utils.StrToDobule(fsd_fbmoney, 0);
                    }
                    else
                    {
                        txtPIPSDFBMoney.Text = null;
                    }

                    if (!fzck_qdmoney.Equals(0))
                    {
                        txtPIPZCZJMoney.Value = Utils.StrToDobule(fzck_qdmoney, 0);
                    }
                    else
                    {
                        txtPIPZCZJMoney.Text = null;
                    }

                    if (!fzcj_qdmoney.Equals(0))
                    {
                        txtPIPZCJSMoney.Value = Utils.StrToDobule(fzcj_qdmoney, 0);
                    }
                    else
                    {
                        txtPIPZCJSMoney.Text = null;
                    }
                }
                else if (fywtpzname.Equals("套餐"))
                {
                    // 套餐 shows the saved strings instead, each parsed only when non-empty.
                    if (!fPIPSDMoney.Equals(""))
                    {
                        txtPIPSDMoney.Value = Utils.StrToDobule(fPIPSDMoney, 0);
                    }
                    else
                    {
                        txtPIPSDMoney.Text = null;
                    }

                    if (!fPIPSDFBMoney.Equals(""))
                    {
                        txtPIPSDFBMoney.Value = Utils.StrToDobule(fPIPSDFBMoney, 0);
                    }
                    else
                    {
                        txtPIPSDFBMoney.Text = null;
                    }

                    if (!fPIPZCZJMoney.Equals(""))
                    {
                        txtPIPZCZJMoney.Value = Utils.StrToDobule(fPIPZCZJMoney, 0);
                    }
                    else
                    {
                        txtPIPZCZJMoney.Text = null;
                    }

                    if (!fPIPZCJSMoney.Equals(""))
                    {
                        txtPIPZCJSMoney.Value = Utils.StrToDobule(fPIPZCJSMoney, 0);
                    }
                    else
                    {
                        txtPIPZCJSMoney.Text = null;
                    }
                }

                // These three inputs are filled for both types, although 普装 hides them earlier.
                if (!fPIPMJS.Equals(""))
                {
                    txtfPIPMJS.Value = Utils.StrToDobule(fPIPMJS, 0);
                }
                else
                {
                    txtfPIPMJS.Text = null;
                }

                if (!fPIPMJZJMoney.Equals(""))
                {
                    txtPIPMJZJMoney.Value = Utils.StrToDobule(fPIPMJZJMoney, 0);
                }
                else
                {
                    txtPIPMJZJMoney.Text = null;
                }

                if (!fPIPMJZJCBMoney.Equals(""))
                {
                    txtPIPMJZJCBMoney.Value = Utils.StrToDobule(fPIPMJZJCBMoney, 0);
                }
                else
                {
                    txtPIPMJZJCBMoney.Text = null;
                }

                // The saved computed amounts go to labels as raw strings, without <u> tags or
                // parsing.
                lblPIPYSZMoney.Text = fPIPYSZMoney;
                lblPIPYSWSMoney.Text = fPIPYSWSMoney;
                lblPIPYBZMoney.Text = fPIPYBZMoney;
                lblPIPYBWBMoney.Text = fPIPYBWBMoney;
                lblPIPBKXEMoney.Text = fPIPBKXEMoney;
                // txtPIPCKXE receives fPIPSpar_1, which SQL already defaults to 35 for a saved row
                // with no value. With no saved row the local is still an empty string, and
                // ObjToDouble is given 0 as its default.
                txtPIPCKXE.Value = Utils.ObjToDouble(fPIPSpar_1, 0);
                txtPIPCKXEMoney.Value = Utils.ObjToDouble(fPIPSpar_2, 0);
                lblPIPGCHJYSMoney.Text = fPIPGCHJYSMoney;
                lblPIPGCHJSSMoney.Text = fPIPGCHJSSMoney;
                lblPIPJLHJYBMoney.Text = fPIPJLHJYBMoney;
                lblPIPJLHJSBMoney.Text = fPIPJLHJSBMoney;
                lblPIPXEWBMoney.Text = fPIPXEWBMoney;
                lblPIPGYSSBMoney.Text = fPIPGYSSBMoney;

                if (!fPIPGZFDJ.Equals(""))
                {
                    txtPIPGZFDJ.Value = Utils.StrToDobule(fPIPGZFDJ, 0);
                }
                else
                {
                    txtPIPGZFDJ.Text = null;
                }

                if (!fPIPGZFSL.Equals(""))
                {
                    // Counts use StrToInt, matching the int cast applied to these columns in SQL.
                    txtPIPGZFSL.Value = Utils.StrToInt(fPIPGZFSL, 0);
                }
                else
                {
                    txtPIPGZFSL.Text = null;
                }

                if (!fPIPGZFZJ.Equals(""))
                {
                    txtPIPGZFZJ.Value = Utils.StrToDobule(fPIPGZFZJ, 0);
                }
                else
                {
                    txtPIPGZFZJ.Text = null;
                }

                if (!fPIPMPDJ.Equals(""))
                {
                    txtPIPMPDJ.Value = Utils.StrToDobule(fPIPMPDJ, 0);
                }
                else
                {
                    txtPIPMPDJ.Text = null;
                }

                if (!fPIPMPSL.Equals(""))
                {
                    txtPIPMPSL.Value = Utils.StrToInt(fPIPMPSL, 0);
                }
                else
                {
                    txtPIPMPSL.Text = null;
                }

                if (!fPIPMPZJ.Equals(""))
                {
                    txtPIPMPZJ.Value = Utils.StrToDobule(fPIPMPZJ, 0);
                }
                else
                {
                    txtPIPMPZJ.Text = null;
                }

                if (!fPIPFKMoney.Equals(""))
                {
                    txtPIPFKMoney.Value = Utils.StrToDobule(fPIPFKMoney, 0);
                }
                else
                {
                    txtPIPFKMoney.Text = null;
                }

                // The memo has no else branch, so an empty saved memo leaves the box as it was.
                if (!fPIPFKMemo.Equals(""))
                {
                    txtPIPFKMemo.Text = fPIPFKMemo;
                }

                if (!fPIPWXMoney.Equals(""))
                {
                    // These two labels are written only when a saved value exists. Otherwise they
                    // keep their earlier text. The number passes through StrToDobule before being
                    // wrapped in <u> tags.
                    lblPIPWXMoney.Text = "<u>" + Utils.StrToDobule(fPIPWXMoney, 0) + "</u>";
                }

                if (!fPIPWYJMoney.Equals(""))
                {
                    lblPIPWYJMoney.Text = "<u>" + Utils.StrToDobule(fPIPWYJMoney, 0) + "</u>";
                }

                if (!fPIPWYTS.Equals(""))
                {
                    txtPIPWYTS.Value = Utils.StrToInt(fPIPWYTS, 0);
                }
                else
                {
                    txtPIPWYTS.Text = null;
                }

                if (!fPIPWYZJ.Equals(""))
                {
                    txtPIPWYZJ.Value = Utils.StrToDobule(fPIPWYZJ, 0);
                }
                else
                {
                    txtPIPWYZJ.Text = null;
                }

                // The JSJE amount goes to its label as the raw saved string, like the other
                // computed amounts above.
                lblPIPJSJEMoney.Text = fPIPJSJEMoney;

                // An empty fPIPNb, which includes the case with no saved row, triggers
                // txtPIPdsMoney_ValueChanged directly. It runs with null sender and args while
                // m_ctzdjs is still 1.
                if (fPIPNb.Equals(""))
                {
                    txtPIPdsMoney_ValueChanged(null, null);
                }

                // The three grids are filled only after the field inputs, using the styles applied
                // at the start.
                ShowDgPrjSR();
                ShowDgXMJLBK();
                ShowdgGYSBK();

                #endregion

                #region 检查是否自动计算

                // m_ctzdjs was set to 1 at the start and is cleared only here, after every control
                // has been filled. txtPIPfbMoney_Validating is then called directly with null
                // arguments, so it runs once on the finished values with m_ctzdjs at 0.
                m_ctzdjs = 0;
                txtPIPfbMoney_Validating(null, null);

                #endregion

                #region 成品出库

                // A Tag of "ck" switches the already filled form to view-only. ObjToStr with an
                // empty default covers a form with no Tag.
                if (Utils.ObjToStr(this.Tag, "").Equals("ck"))
                {
                    txtPIPNb.ReadOnly = true;
                    txtPIPSJSdm.ReadOnly = true;
                    // Numeric and date inputs are locked through IsInputReadOnly; the plain text
                    // boxes above use ReadOnly.
                    txtPIPzb.IsInputReadOnly = true;

                    txtPIPzbMoney.IsInputReadOnly = true;

                    txtPIPYSDate.IsInputReadOnly = true;
                    // The date inputs stay read-only for typing while their drop-down buttons are
                    // made visible.
                    txtPIPYSDate.ButtonDropDown.Visible = true;

                    txtPIPSJJGDate.IsInputReadOnly = true;
                    txtPIPSJJGDate.ButtonDropDown.Visible = true;

                    txtPIPKHQRYQS.IsInputReadOnly = true;

                    txtPIPfbMoney.IsInputReadOnly = true;

                    txtPIPdsMoney.IsInputReadOnly = true;

                    txtPIPjlbtMoney.IsInputReadOnly = true;

                    txtPIPSDMoney.IsInputReadOnly = true;

                    txtPIPZCZJMoney.IsInputReadOnly = true;

                    txtPIPZCJSMoney.IsInputReadOnly = true;

                    txtfPIPMJS.IsInputReadOnly = true;

                    txtPIPMJZJMoney.IsInputReadOnly = true;

                    txtPIPSDFBMoney.IsInputReadOnly = true;

                    txtPIPMJZJCBMoney.IsInputReadOnly = true;

                    txtPIPCKXE.IsInputReadOnly = true;

                    txtPIPCKXEMoney.IsInputReadOnly = true;

                    // The action columns are hidden by name, so the grids must already contain
                    // columns named fCZBtn and fBKCZBtn. The third grid is made read-only as a
                    // whole instead.
                    dgPrjSR.Columns["fCZBtn"].Visible = false;
                    dgXMJLBK.Columns["fBKCZBtn"].Visible = false;
                    dgGYSBK.ReadOnly = true;

                    txtPIPGZFDJ.IsInputReadOnly = true;
                    txtPIPGZFSL.IsInputReadOnly = true;
                    txtPIPGZFZJ.IsInputReadOnly = true;
                    txtPIPMPDJ.IsInputReadOnly = true;
                    txtPIPMPSL.IsInputReadOnly = true;
                    txtPIPMPZJ.IsInputReadOnly = true;
                    txtPIPFKMoney.IsInputReadOnly = true;

                    txtPIPWXMoney.IsInputReadOnly = true;
                    txtPIPWYJMoney.IsInputReadOnly = true;
                    txtPIPWYTS.IsInputReadOnly = true;
                    txtPIPWYZJ.IsInputReadOnly = true;
                    txtPIPFKMemo.ReadOnly = true;

                    // Hiding btnSave leaves the form without its save button in this mode.
                    btnSave.Visible = false;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown. No control is reset, so
                // whatever was filled before the failure stays on screen.
                tMessage.ShowMsg_Exclamation(ex.ToString());
            }
            #endregion
        }
        #endregion
    }
}
