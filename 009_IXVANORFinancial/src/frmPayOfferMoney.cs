/*
 * A supplier-payment dialog that records a payment against confirmed orders and moves it through
 * an approval workflow. On load it fills the date and time from the database server, fills the
 * account list (LoadInit), then either prefills a new bill or reads the stored payment and its
 * linked orders (LoadData); strCurrentStep and the form's Tag decide which toolbar buttons show.
 * Saving writes the tblPayOfferList row, rebuilds its tblPayOfferListGL order links from the
 * comma-joined m_ddguid, and creates or updates the workflow task. The pay button advances this
 * task and each linked order's task, posts a tblMoneyInOut row, adjusts the supplier's owed and
 * discount totals, and then records per-project costs. m_fkguid and m_ddguid are shared by the
 * caller, the order picker and every button handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using IXVANOR.BaseInfo;
using DevComponents.Editors;

namespace IXVANOR.Financial
{
    public partial class frmPayOfferMoney : DevComponents.DotNetBar.Office2007Form
    {
        #region 变量
        /// <summary>
        /// Supplier ID. The caller sets it for a new bill, and LoadData replaces it with the stored
        /// value for an existing one. It filters the order picker and addresses the closing
        /// message.
        /// </summary>
        public string OfferID = "";
        /// <summary>
        /// Only read in add mode, trimmed, for display and for the fOfferName column of the insert.
        /// </summary>
        public string OfferName = "";
        /// <summary>
        /// Any value other than "add" makes LoadData read an existing record by m_fkguid, and makes
        /// btnSave_Click update that record instead of inserting one.
        /// </summary>
        public string m_fklx = "";//付款类型，add(增加)、edit(修改)、cakan(查看)
        /// <summary>
        /// Empty means nothing is saved yet. btnSave_Click assigns a new GUID in add mode, and the
        /// submit, pay, pass, return and view-flow handlers refuse to act while it is empty.
        /// </summary>
        public string m_fkguid = "";//付款guid
        /// <summary>
        /// Linked order GUIDs joined with a trailing comma, e.g. two orders a and b give "a,b,".
        /// LoadData appends to it from stored links, the order picker replaces it, and
        /// btnSave_Click and QuoteDDList split it.
        /// </summary>
        public string m_ddguid = "";//订单guid
        public string m_offerTel = "";
        private string m_fkclid = "";// 付款材料ID
        private string m_type = "";// 付款类型
        private string m_prjid = "";
        /// <summary>
        /// Workflow name passed to every TaskAdd, TaskPass and TaskReturn call for this bill, and
        /// to the flow viewer.
        /// </summary>
        private string strWfName = "goods_fk";//工作流名称
        /// <summary>
        /// Public so the caller can set it. Load keeps "goods_fk_1" as it is; otherwise the
        /// matching Tag branch overwrites it, and the result is the step passed to the workflow
        /// calls.
        /// </summary>
        public string strCurrentStep = "goods_fk_1";//当前步骤
        #endregion

        #region 方法
        public frmPayOfferMoney()
        {
            InitializeComponent();
        }

        //SQL 文本转义
        private static string SqlText(string s)
        {
            // Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. Null becomes an empty string, so callers never test for null first.
            return s == null ? "" : s.Replace("'", "''");
        }

        //窗体加载
        private void frmPayOfferMoney_Load(object sender, EventArgs e)
        {
            // Both defaults come from the database server's clock, not the local one. LoadData
            // overwrites them for an existing record whose fPayTime parses.
            datDate.Text = tdb.dbSQLRemote.getDBDate();
            datTime.Text = tdb.dbSQLRemote.getDBDateTime().ToString();
            // LoadInit must run first: LoadData selects the stored account inside cmbBankAccount,
            // which is empty until LoadInit fills it.
            LoadInit();
            LoadData();
            // The drafting step is tested before the Tag. When it matches, Tag is never read; in
            // every other case Tag must be non-null, because Equals is called on it and Load has
            // no catch.
            if (strCurrentStep.Equals("goods_fk_1"))//制单人
            {
                tToolBar161.btnPassVisible = false;
                tToolBar161.btnReturnVisible = false;
                tToolBar161.btnMoveNextVisible = false;
                tToolBar161.btnQueryVisible = false;
                tToolBar161.btnExitVisible = true;
            }
            else if (this.Tag.Equals("29050702"))//项目部经理
            {
                tToolBar161.btnEditVisible = false;
                tToolBar161.btnDelVisible = false;
                tToolBar161.btnRefreshVisible = false;
                tToolBar161.btnMoveNextVisible = false;
                labelX1.Text = "项目经理审核";
                strCurrentStep = "goods_fk_2";
            }
            else if (this.Tag.Equals("29050703"))//工程部经理
            {
                tToolBar161.btnEditVisible = false;
                tToolBar161.btnDelVisible = false;
                tToolBar161.btnRefreshVisible = false;
                tToolBar161.btnMoveNextVisible = false;
                labelX1.Text = "总经理审核";
                strCurrentStep = "goods_fk_3";
            }
            else if (this.Tag.Equals("29050704"))//财务部
            {
                tToolBar161.btnEditVisible = false;
                tToolBar161.btnDelVisible = false;
                tToolBar161.btnPassVisible = false;
                tToolBar161.btnReturnVisible = false;
                tToolBar161.btnRefreshVisible = false;
                labelX1.Text = "财务付款";
                strCurrentStep = "goods_fk_4";
            }
            else if (this.Tag.Equals("29050705"))
            {
                tToolBar161.btnEditVisible = false;
                tToolBar161.btnDelVisible = false;
                tToolBar161.btnPassVisible = false;
                tToolBar161.btnReturnVisible = false;
                tToolBar161.btnMoveNextVisible = false;
                tToolBar161.btnRefreshVisible = false;
                labelX1.Text = "付款单查询";
                strCurrentStep = "";
            }
            // View mode disables every input, hides save and exit, and fills the order grid from
            // the stored links of m_fkguid.
            if (m_fklx.Equals("cakan"))
            {
                btnFKJE.Enabled = false;
                datDate.Enabled = false;
                datTime.Enabled = false;
                dobMoney.Enabled = false;
                txtPayUserName.Enabled = false;
                txtSKR.Enabled = false;
                cmbBankAccount.Enabled = false;
                txtSKFS.Enabled = false;
                txtTxt.Enabled = false;
                tToolBar161.btnSaveVisible = false;
                tToolBar161.btnExitVisible = false;
                QuoteDDList(1, m_fkguid);
            }
            else if (m_fklx.Equals("add"))
            {
                // Submitting is offered at the end of btnSave_Click, so the separate submit button
                // is hidden while adding or editing.
                tToolBar161.btnRefreshVisible = false;
            }
            else if (m_fklx.Equals("edit"))
            {
                tToolBar161.btnRefreshVisible = false;
            }
        }


        //初始化界面
        private void LoadInit()
        {
            // Any failure is swallowed, leaving the account list partly or wholly empty;
            // btnSave_Click then stops at its account check.
            try
            {              
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx1);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx2);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx4);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgData);

                //加载账户
                DataTable ydtbankacc = IXVANOR.BLL.tdb.bllBankAccountMgr.getBankAccountGridList("07", "");
                DataTable ydtcashacc = IXVANOR.BLL.tdb.bllBankAccountMgr.getBankAccountGridList("09", "");
                // Bank rows are added first, then cash rows. Each item keeps the row ID in Name
                // and a prefixed label in Text. btnSave_Click and the pay handler find the item
                // again by its Text and load the account by its Name.
                DevComponents.DotNetBar.ComboBoxItem cbi = new DevComponents.DotNetBar.ComboBoxItem();
                if (ydtbankacc != null && ydtbankacc.Rows.Count > 0)
                {
                    for (int i = 0; i < ydtbankacc.Rows.Count; i++)
                    {
                        cbi = new DevComponents.DotNetBar.ComboBoxItem();
                        cbi.Name = ydtbankacc.Rows[i]["ID"].ToString();
                        cbi.Text = "银行账户 --> " + ydtbankacc.Rows[i]["账户名称"].ToString();
                        cmbBankAccount.Items.Add(cbi);
                    }
                }
                if (ydtcashacc != null && ydtcashacc.Rows.Count > 0)
                {
                    for (int i = 0; i < ydtcashacc.Rows.Count; i++)
                    {
                        cbi = new DevComponents.DotNetBar.ComboBoxItem();
                        cbi.Name = ydtcashacc.Rows[i]["ID"].ToString();
                        cbi.Text = "现金账户 --> " + ydtcashacc.Rows[i]["账户名称"].ToString();
                        cmbBankAccount.Items.Add(cbi);
                    }
                }
            }
            catch { }
        }

        //加载数据
        private void LoadData()
        {
            try
            {
                // Add mode only shows a bill number. btnSave_Click does not read txtNB; it gets
                // the stored fBillNB from its own call to getBillNb_StorageIn.
                if (m_fklx.Equals("add"))
                {
                    txtNB.Text = tdb.bllAutoNb.getBillNbFalse_StorageIn("FK", loginInfo.loginPart.fPartID);
                    txtOfferName.Text = OfferName.Trim();
                    txtWriteName.Text = loginInfo.loginUserInfo.fUserName;
                    // If GetModel returns null, the property reads below throw and the outer catch
                    // leaves both totals at their defaults.
                    BELVATRA.Model.tblOffer mOffer = tdb.bllOffer.GetModel(OfferID);

                    // The supplier's running owed and discount totals; ObjToDouble turns missing
                    // values into 0.
                    txtQKMoney.Value = BELVATRA.Common.Utils.ObjToDouble(mOffer.fQKMoney,0);
                    txtYHMoney.Value = BELVATRA.Common.Utils.ObjToDouble(mOffer.fYHMoney, 0);
                }
                else
                {
                    // Reads the payment header joined to its supplier by fID, keeping only rows
                    // with non-negative fSyncRecordStatus, the same filter used by the other
                    // queries here. Only row 0 is read, by the aliases given in this query.
                    string strSql = @"select tblPayOfferList.fOfferID AS fOfferID,tblPayOfferList.fOfferName AS fOfferName,tblPayOfferList.fBillNB AS fBillNB,tblPayOfferList.fWriteUserName AS fWriteUserName,
                                   tblPayOfferList.fMoney AS fMoney,tblPayOfferList.fPayUserName AS fPayUserName,tblPayOfferList.fPayTime AS fPayTime,tblPayOfferList.fTxt AS fTxt,tblOffer.fQKMoney AS fQKMoney,
                                   tblPayOfferList.fQKLJMoney as 本次欠款金额,tblOffer.fYHMoney AS 优惠金额,tblPayOfferList.fTag_1 AS 本次优惠金额,
                                    tblPayOfferList.fSKR as 收款人,tblPayOfferList.fAccountID,
                                    tblPayOfferList.fAccountName,tblPayOfferList.fFKType as 付款方式

                                   from tblPayOfferList 
                                   INNER JOIN  tblOffer ON tblPayOfferList.fOfferID=tblOffer.fOfferID
                                   where tblPayOfferList.fSyncRecordStatus>=0 and tblOffer.fSyncRecordStatus>=0
                                    and tblPayOfferList.fID='" + SqlText(m_fkguid) + "'";
                    DataTable ydtfkclmx = tdb.dbSQLRemote.Query(strSql).Tables[0];
                    if (ydtfkclmx != null && ydtfkclmx.Rows.Count > 0)
                    {
                        txtOfferName.Text = ydtfkclmx.Rows[0]["fOfferName"].ToString();
                        // The stored supplier replaces whatever the caller passed, so the order
                        // picker and the closing message use the supplier saved on the bill.
                        OfferID = ydtfkclmx.Rows[0]["fOfferID"].ToString();
                        txtWriteName.Text = ydtfkclmx.Rows[0]["fWriteUserName"].ToString();
                        txtPayUserName.Text = ydtfkclmx.Rows[0]["fPayUserName"].ToString();
                        txtNB.Text = ydtfkclmx.Rows[0]["fBillNB"].ToString();
                        txtQKMoney.Value = Utils.ObjToDouble(ydtfkclmx.Rows[0]["fQKMoney"], 0);
                        txtBQKMoney.Value = Utils.ObjToDouble(ydtfkclmx.Rows[0]["本次欠款金额"],0);
                        txtYHMoney.Value = Utils.ObjToDouble(ydtfkclmx.Rows[0]["优惠金额"], 0);
                        txtBYHMoney.Value = Utils.ObjToDouble(ydtfkclmx.Rows[0]["本次优惠金额"],0);
                        txtSKR.Text = ydtfkclmx.Rows[0]["收款人"].ToString();
                        // The stored fAccountID is matched against the combo items; when nothing
                        // matches, the selection stays empty.
                        ComboBoxItem CI = tDotNetBar.CmbSelect(cmbBankAccount, ydtfkclmx.Rows[0]["fAccountID"].ToString(), "");
                        if (CI != null)
                        {
                            cmbBankAccount.SelectedItem = CI;
                        }
                        txtSKFS.Text = ydtfkclmx.Rows[0]["付款方式"].ToString();
                        // Date and time are parsed separately, as yyyy-MM-dd and HH:mm, so seconds
                        // are dropped. A value that does not parse keeps the server-time default
                        // for that part.
                        try
                        {
                            datDate.Text = Convert.ToDateTime(ydtfkclmx.Rows[0]["fPayTime"].ToString()).ToString("yyyy-MM-dd");
                        }
                        catch { }
                        try
                        {
                            datTime.Text = Convert.ToDateTime(ydtfkclmx.Rows[0]["fPayTime"].ToString()).ToString("HH:mm");
                        }
                        catch { }
                        txtTxt.Text= ydtfkclmx.Rows[0]["fTxt"].ToString();                      
                        // Fills the grid from the stored links, not from m_ddguid.
                        QuoteDDList(1, m_fkguid);
                        // txtHJJE gets the sum of FOrderRmbAffirm over the live orders linked to
                        // this payment; isnull makes it 0 when none are linked. btnSave_Click and
                        // dobMoney_ValueChanged both measure the payment against this total.
                        Dictionary<string, object> parms = new Dictionary<string, object>();
                        parms["id"] = m_fkguid;
                        DataTable ydthj = tdb.dbSQLRemote.Query_dt("select isnull(sum(FOrderRmbAffirm),0) from TblOrder where fSyncRecordStatus>=0 and FGuid in (select FOrdeGuid from tblPayOfferListGL where fSyncRecordStatus>=0 and fPayOfferListGuid=@id)", parms);
                        if (ydthj != null && ydthj.Rows.Count > 0)
                        {
                            txtHJJE.Value = Utils.ObjToDouble(ydthj.Rows[0][0], 0);
                        }
                        // The payment is set last, after txtQKMoney and txtHJJE. Its ValueChanged
                        // handler caps it against those two, so setting it earlier would cap it
                        // against values not yet loaded.
                        dobMoney.Value = Utils.ObjToDouble(ydtfkclmx.Rows[0]["fMoney"], 0);
                    }
                    // Each distinct linked order GUID is appended with a trailing comma to
                    // whatever m_ddguid already holds, giving the "a,b," form that btnSave_Click
                    // and QuoteDDList split.
                    strSql = @"select distinct FOrdeGuid from tblPayOfferListGL where fPayOfferListGuid='" + SqlText(m_fkguid) + "' and fsyncrecordstatus>=0";
                    DataTable ydtdd = tdb.dbSQLRemote.Query_dt(strSql);
                    if (ydtdd != null && ydtdd.Rows.Count > 0)
                    {
                        for (int i = 0; i < ydtdd.Rows.Count; i++)
                        {
                            m_ddguid = m_ddguid + ydtdd.Rows[i][0].ToString() + ",";
                        }
                    }
                }
            }
            catch { }
        }

        private void txtExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // The checks run in order: amount above zero, payer name, date, then time. The
                // first one that fails focuses its control, shows a tip, and returns before
                // anything is written.
                if (dobMoney.Value <= 0)
                {
                    dobMoney.Focus();
                    tMessage.MsgTip(dobMoney, "请输入付款金额。");
                    return;
                }
                if (txtPayUserName.Text == null || txtPayUserName.Text.Trim().Length < 1)
                {
                    txtPayUserName.Focus();
                    tMessage.MsgTip(txtPayUserName, "请输入付款人姓名。");
                    return;
                }
                if (datDate.Text == null || datDate.Text.Trim().Length < 1)
                {
                    datDate.Focus();
                    tMessage.MsgTip(datDate, "请选择付款时间。");
                    return;
                }
                if (datTime.Text == null || datTime.Text.Trim().Length < 1)
                {
                    datTime.Focus();
                    tMessage.MsgTip(datTime, "请选择付款时间。");
                    return;
                }
                // Joins the two inputs into one date-time string. Text that does not parse throws
                // and ends in the outer catch. The result is compared with the local clock, not
                // the server's.
                string sj = datDate.Text.Trim() + " " + datTime.Text.Trim();
                DateTime dateTime = Convert.ToDateTime(sj);
                if (dateTime.CompareTo(DateTime.Now)>0)
                {
                    datTime.Focus();
                    tMessage.MsgTip(datTime, "付款时间大于了现在时间。");
                    return;
                }
                // Stored as fWriteTime on insert only.
                string strCTime = Utils.GetDateTime();//出账时当前服务器时间
                string fBillNB = "";//生成单据编号

                // A number is taken on every save, but only the insert stores it; an update leaves
                // fBillNB unchanged.
                fBillNB = tdb.bllAutoNb.getBillNb_StorageIn("FK", loginInfo.loginPart.fPartID);

                string strSql = "";

                List<string> lSql = new List<string>();

                //判断是否有欠款金额或优惠金额
                double richinfo = txtHJJE.Value - dobMoney.Value;
                double QKMoney = 0;
                double fYHMoney = 0;
                // richinfo is the confirmed total minus the payment. Example: total 1000 and
                // payment 800 give 200; Yes records 200 as new debt in QKMoney, No records it as a
                // discount in fYHMoney, and any other answer cancels the save.
                if (richinfo > 0)
                {
                    DialogResult dr = tMessage.ShowMsg_Question("付款金额比供应商确认金额少" + richinfo + "元\r\n是：为欠款金额！\r\n否：为优惠金额！");
                    if (dr == DialogResult.Yes)
                    {
                        QKMoney = richinfo;
                    }
                    else if (dr == DialogResult.No)
                    {
                        fYHMoney = richinfo;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (richinfo < 0)
                {
                    // Paying more than the total is only handled when there is no confirmed total
                    // and the grid is empty, i.e. paying down existing debt. Example: total 0 and
                    // payment 300 give richinfo -300, so QKMoney becomes -300. If orders are
                    // present, both amounts stay 0.
                    if (txtHJJE.Value <= 0 && dgData.Rows.Count <= 0)
                    {
                        DialogResult dr = tMessage.ShowMsg_Question("支付欠款金额" + (-richinfo) + "元？");
                        if (dr == DialogResult.Yes)
                        {
                            QKMoney = richinfo;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                //收支账户
                string strAccountID = "";
                string strAccountName = "";
                string strSKR = "";
                string strSKFS = "";
                ComboBoxItem cbi = new DevComponents.DotNetBar.ComboBoxItem();

                //----存账户
                cbi = new DevComponents.DotNetBar.ComboBoxItem();
                // The item is found by its displayed text. A missing item or an empty Name stops
                // the save. If GetModel finds no account, the ID and name are saved as empty
                // strings.
                cbi = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbBankAccount, "", cmbBankAccount.Text);
                if (cbi == null || cbi.Name.Trim().Length < 1)
                {
                    cmbBankAccount.Focus();
                    tMessage.MsgTip(cmbBankAccount, "请选择收支账户。");
                    return; 
                }
                else
                {
                    BELVATRA.Model.tblBankAccount modelba = tdb.bllBankAccount.GetModel(cbi.Name);
                    if (modelba != null)
                    {
                        strAccountID = modelba.fBankAccountID;
                        strAccountName = modelba.fBankAccountName;
                    }
                }
                strSKFS = txtSKFS.Text.Trim();
                strSKR = txtSKR.Text.Trim();

                if (m_fklx.Equals("add"))
                {
                    // The new GUID is assigned before the SQL is built, because it keys the
                    // payment row, its order links and the workflow task.
                    m_fkguid = Utils.getGUID();
                    // fQKLJMoney holds QKMoney and fTag_1 holds the discount. The pay handler
                    // reads both back and adds them to the supplier's totals. New rows start with
                    // fSyncRecordStatus 1.
                    strSql = @"insert tblPayOfferList(fID,fOfferID,fOfferName,fBillNB,
                                fMoney,fPayUserName,fPayTime,fTxt,
                                fWriteUserID,fWriteUserName,fWriteTime,fSyncLastModifyDate,
                                fSyncRecordStatus,fQKLJMoney,fTag_1,
                                fAccountID,fAccountName,fSKR,
                                fFKType) values (
                                '" + SqlText(m_fkguid) + "','" + SqlText(OfferID.Trim()) + "','" + SqlText(OfferName.Trim())
                             + "','" + SqlText(fBillNB) + "','" + BELVATRA.Common.Utils.ObjToDecimal(dobMoney.Value, 0)
                             + "','" + SqlText(txtPayUserName.Text.Trim()) + "','" + Utils.GetStandardDateTime(sj) + "','" + SqlText(txtTxt.Text)
                             + "','" + loginInfo.loginUserInfo.fUserID + "','" + SqlText(txtWriteName.Text) + "','" + strCTime
                             + "','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1," + QKMoney + ",'" + fYHMoney + "','" + SqlText(strAccountID)
                             + "','" + SqlText(strAccountName) + "','" + SqlText(strSKR) + "','" + SqlText(strSKFS) + "')";
                }
                else
                {
                    // The update leaves supplier, bill number and writer unchanged and rewrites
                    // the amount, time, account and both adjustment fields.
                    strSql = @"update tblPayOfferList set fPayUserName='" + SqlText(txtPayUserName.Text.Trim())
                             + "',fMoney='" + BELVATRA.Common.Utils.ObjToDecimal(dobMoney.Value, 0) + "',fPayTime='" + Utils.GetStandardDateTime(sj)
                             + "',fTxt='" + SqlText(txtTxt.Text) + "',fQKLJMoney=" + QKMoney + ",fTag_1='" + fYHMoney + "',fAccountID='"
                             + SqlText(strAccountID) + "',fAccountName='" + SqlText(strAccountName) + "',fSKR='" + SqlText(strSKR) + "',fFKType='" + SqlText(strSKFS)
                             + "' where fID='" + SqlText(m_fkguid) + "'";
                }
                lSql.Add(strSql);
                // Every existing link is marked -1 and the links are inserted again from m_ddguid,
                // so the live links always equal the current selection. Pieces of length one or
                // less are skipped, which drops the empty piece after the trailing comma.
                strSql = "update tblPayOfferListGL set fSyncRecordStatus=-1,fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fPayOfferListGuid='" + SqlText(m_fkguid) + "'";
                lSql.Add(strSql);
                string[] sguid = m_ddguid.Split(new char[] { ',' });
                for (int k = 0; k < sguid.Length; k++)
                {
                    if (sguid[k].Length > 1)
                    {
                        strSql = @"insert tblPayOfferListGL (fguid,fPayOfferListGuid,FOrdeGuid,
                        fSyncLastModifyDate,fSyncRecordStatus) values ('"
                                 + BELVATRA.Common.Utils.getGUID() + "','" + SqlText(m_fkguid) + "','" + SqlText(sguid[k]) + "','"
                                 + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                        lSql.Add(strSql);
                    }
                }

                string strMsg = "";
                // A new bill's statements go to TaskAdd together with the new task. An edit runs
                // them through ExecuteSqlTran, where a result above zero counts as success.
                if (m_fklx.Equals("add"))
                {
                    string strid = "";
                    if (tdb.bllWF.TaskAdd(strWfName, m_fkguid, IXVANOR.BLL.loginInfo.loginUserInfo, lSql, ref strid, "制单"))
                    {
                        strMsg = "保存成功。";
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("保存失败。" + strid);
                        return;
                    }
                }
                else
                {
                    if (tdb.dbSQLRemote.ExecuteSqlTran(lSql) > 0)
                        strMsg = "修改成功。";
                    else
                    {
                        tMessage.ShowMsg_Exclamation("修改失败。");
                        return;
                    }
                }
                // Submitting is optional. A failed submit is only reported in the message, and the
                // saved record stays.
                if (tMessage.ShowMsg_Question("是否提交审核") == DialogResult.Yes)
                {
                    string strErr = "";
                    if (tdb.bllWF.TaskPass(strWfName, m_fkguid, strCurrentStep, "提交项目经理审核", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                    {
                        strMsg = strMsg + "提交成功。";
                    }
                    else
                    {
                        strMsg = strMsg + "提交失败。";
                    }
                }
                tMessage.ShowMsg(strMsg);
                this.txtExit_Click(null, null);
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
                // Every exception in the save, including a date that does not parse, ends here
                // with no detail shown.
                tMessage.ShowMsg_Exclamation("操作失败。");
            }
        }

        //读取（付款金额）
        private void btnFKJE_Click(object sender, EventArgs e)
        {
            try
            {
                // The order picker opens only when a supplier is known. It is given the supplier,
                // the current payment GUID, step goods_xd_6 and mode "caiwu".
                if (OfferID != null && OfferID.Trim().Length > 0)
                {
                    frmGoodsXD frm_XD = new frmGoodsXD();
                    frm_XD.Icon = this.Icon;
                    frm_XD.m_OfferID = OfferID;
                    frm_XD.m_crfkdguid = m_fkguid;
                    frm_XD.Icon = this.Icon;
                    
                    frm_XD.strCurrentStep = "goods_xd_6";
                    frm_XD.m_lx = "caiwu";
                    DialogResult dr = frm_XD.ShowDialog();
                    if (dr == DialogResult.OK) // 并入
                    {
                        // On OK, the picker's selection replaces m_ddguid entirely, and its amount
                        // m_je becomes both the confirmed total and the payment. Setting the
                        // payment re-runs the cap in dobMoney_ValueChanged.
                        m_ddguid = frm_XD.m_ccddguid;
                        this.txtHJJE.Value = BELVATRA.Common.Utils.StrToDobule(frm_XD.m_je.ToString(), 0);
                        this.dobMoney.Value = BELVATRA.Common.Utils.StrToDobule(frm_XD.m_je.ToString(), 0);
                        if (m_fklx.Equals("add"))
                        {
                            this.dobMoney.Value = BELVATRA.Common.Utils.StrToDobule(frm_XD.m_je.ToString(), 0);
                        }
                        // Type 0 builds the grid from m_ddguid, so it shows the selection before
                        // it is saved.
                        QuoteDDList(0, m_ddguid);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// _type 0 ignores _guid and lists the orders in m_ddguid. Any other value lists the orders
        /// linked to the payment whose fID is _guid. Both list one row per live order-detail line.
        /// </summary>
        private void QuoteDDList(int _type, string _guid)
        {
            try
            {
                string strLFSql = "";
                if (_type == 0)
                {
                    // The IN list starts with '0' so it is never empty; e.g. "a,b," gives
                    // ('0','a','b'). The loop stops one piece early, so it expects a trailing
                    // comma; without one, the last GUID is left out.
                    string sguid = @"('0'";
                    string[] sguid1 = m_ddguid.Split(new char[] { ',' });
                    for (int k = 0; k < sguid1.Length - 1; k++)
                    {
                        if (sguid1[k].Length > 1)
                        {
                            sguid = sguid + ",'" + SqlText(sguid1[k]) + "'";
                        }
                    }
                    sguid = sguid + ")";
                    strLFSql = @" from TblOrder inner join TblOrderDetail on TblOrder.FGuid=TblOrderDetail.FOrderID
                            where TblOrder.fSyncRecordStatus>=0 and TblOrderDetail.fSyncRecordStatus>=0 and TblOrder.FGuid in " + sguid;
                }
                else
                {
                    strLFSql = @" from tblPayOfferList 
                                inner join tblPayOfferListGL on tblPayOfferList.fID=tblPayOfferListGL.fPayOfferListGuid
                                inner join TblOrder on tblPayOfferListGL.FOrdeGuid=TblOrder.FGuid
                                inner join TblOrderDetail on TblOrder.FGuid=TblOrderDetail.FOrderID 
                                where tblPayOfferList.fsyncrecordstatus>=0 and tblPayOfferListGL.fsyncrecordstatus>=0 and
                                      TblOrder.fSyncRecordStatus>=0 and TblOrderDetail.fSyncRecordStatus>=0 and tblPayOfferList.fID='" + SqlText(_guid) + "'";
                }
                // The columns are the same in both cases, and rows are sorted by order number.
                string strSql = @"select TblOrder.FOrderNb as 订单号,TblOrder.FOrderDate as 下单日期,
                                TblOrderDetail.FGoodsName as 材料名称,TblOrderDetail.FGoodsSpec as 规格型号,
                                TblOrderDetail.FGoodsBrand as 品牌,TblOrderDetail.FGoodsUnit as 单位,
                                TblOrderDetail.FGoodsAvg as 单价,TblOrderDetail.FNumber as 数量,
                                TblOrderDetail.FGoodsPrice as 总价,TblOrderDetail.FSupplierAvg as 供应商认可单价,
                                TblOrderDetail.FSupplierNum as 供应商认可数量,TblOrderDetail.FSupplierPrice as 供应商认可总价" + strLFSql
                                + " order by TblOrder.FOrderNb";
                // On any failure the grid keeps its previous contents.
                dgData.DataSource = tdb.dbSQLRemote.Query(strSql).Tables[0];
            }
            catch {
                
            }
        }

        /// <summary>
        /// Looks up a project, cost, amount and supplier by _id in one of two tables, chosen by
        /// cbi.Name "0" or "1", and then records the amount as project expenditure.
        /// </summary>
        private void CostPrjInOut(string _id)
        {
            try
            {
                string strSupplierID = "";//供货商ID
                string strSupplierName = "";//供货商姓名

                string strCostID = "";//费用ID
                string strPrjID = "";//项目ID
                decimal dcMoney = 0;//金额
                string strSql = "";
                string strErr = "";
                DataTable ydt = null;
                DevComponents.DotNetBar.ComboBoxItem cbi = new DevComponents.DotNetBar.ComboBoxItem();

                if (cbi != null && cbi.Name == "0")
                {
                    strSql = @"select tblPrjItemGoods.fPrjID as 项目ID,tblPrjItemGoods.fPrjItemGoodsID as 费用ID,
                                        tblPrjItemGoods.fOrderMoney as 金额,
                                        tblGoodsInfo.fOfferName as 供货商姓名,tblGoodsInfo.fOfferID as 供货商ID from 
                                        tblPrjItemGoods inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjItemGoods.fGoodsID
                                        where tblPrjItemGoods.fPrjItemGoodsID='" + SqlText(_id) + "'";
                }
                else if (cbi != null && cbi.Name == "1")
                {
                    strSql = @"select tblPrjGoodsQuote.fPrjID as 项目ID,tblPrjGoodsQuote.fID as 费用ID,
                                        tblPrjGoodsQuote.fOrderMoney as 金额,
                                        tblGoodsInfo.fOfferName as 供货商姓名,tblGoodsInfo.fOfferID as 供货商ID from 
                                        tblPrjGoodsQuote inner join tblGoodsInfo on tblGoodsInfo.fGoodsID=tblPrjGoodsQuote.fGoodsID
                                        where tblPrjGoodsQuote.fID='" + SqlText(_id) + "'";
                }
                ydt = IXVANOR.BLL.tdb.dbSQLRemote.Query(strSql).Tables[0];
                strCostID = ydt.Rows[0]["费用ID"].ToString();
                strPrjID = ydt.Rows[0]["项目ID"].ToString();
                dcMoney = Utils.StrToDecimal(ydt.Rows[0]["金额"].ToString(), 0);
                strSupplierID = ydt.Rows[0]["供货商ID"].ToString();
                strSupplierName = ydt.Rows[0]["供货商姓名"].ToString();

                // When any entry exists for this project, supplier and today's date, dcMoney is
                // added in SQL to fMoney of the rows matching the project and supplier. Otherwise
                // Cost_PrjInOut creates an expenditure entry, and its error text is shown on
                // failure.
                List<BELVATRA.Model.tblPrjInOut> lm = tdb.bllPrjInOut.GetModelList(" fPrjID='" + SqlText(strPrjID) + "' and fObjectID='" + SqlText(strSupplierID) + "' and fInOutDate='" + Utils.GetDate() + "'");
                if (lm.Count > 0)
                {
                    strSql = @"update tblPrjInOut set fCostID='" + SqlText(strCostID) + "',fMoney=fMoney+" + dcMoney + ",fSyncLastModifyDate='"
                             + Utils.GetDateTimeF() + "' where fPrjID='" + SqlText(strPrjID) + "' and fObjectID='" + SqlText(strSupplierID) + "'";
                    tdb.dbSQLRemote.ExecuteSql(strSql);

                }
                else
                {
                    if (!tUtils.Cost_PrjInOut(strPrjID, strCostID, "供应商付款", strSupplierID,strSupplierName,"支出", dcMoney, BELVATRA.Common.Utils.GetDate(),"", ref strErr))
                    {
                        tMessage.ShowMsg_Exclamation(strErr);
                    }
                }
            }
            catch { 
            }
        }

        //提交申请
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Submitting needs a saved payment. On success the task passes from strCurrentStep
                // with a fixed note, and the form closes.
                if (m_fkguid.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要提交的信息");
                    return;
                }
                DialogResult dr = tMessage.ShowMsg_Question("确定要提交吗？");
                if (dr == DialogResult.Yes)
                {
                    string strErrMsg = "";
                    if (tdb.bllWF.TaskPass(strWfName, m_fkguid, strCurrentStep, "提交项目经理审核", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErrMsg))
                    {
                        tMessage.ShowMsg("提交成功。");
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("提交失败。");
                    }
 
                }
            }
            catch { 
            }
        }

        //付款
        private void tToolBar161_OnMoveNextButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (m_fkguid.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要付款的付款单");
                    return;
                }
                DialogResult dr = tMessage.ShowMsg_Question("确定要付款吗？");
                if (dr == DialogResult.Yes)
                {
                    string strErrMsg = "";
                    // One batch of three SELECTs, read back by position: the linked order GUIDs;
                    // those orders' project, budget bill, supplier and confirmed amount; and the
                    // payment's supplier with its stored shortfall and discount. The statement
                    // order must stay as it is.
                    string strSql = "select distinct FOrdeGuid from tblPayOfferListGL where fSyncRecordStatus>=0 and fPayOfferListGuid='" + SqlText(m_fkguid) + "' "
                                    + " select distinct fguid,fPrjID,FBudgetBillID,FSupplierName,FSupplierID,FOrderRmbAffirm from TblOrder where\r\n"
                                    + "fSyncRecordStatus>=0 and fguid in (select FOrdeGuid from tblPayOfferListGL where fSyncRecordStatus>=0 and fPayOfferListGuid='"
                                    + SqlText(m_fkguid) + "') select distinct fOfferID,fQKLJMoney,fTag_1 from tblPayOfferList where fSyncRecordStatus>=0 and fid='" + SqlText(m_fkguid) + "'";
                    DataSet ds = tdb.dbSQLRemote.Query(strSql);
                    DataTable dt_ddguid = ds.Tables[0];
                    DataTable dt_Jsgl = ds.Tables[1];
                    DataTable dt_Offer = ds.Tables[2];
                    // The form's date and time; each project expense below is dated with it.
                    string strCPkTime=Utils.GetDate(datDate.Text.Trim())+" "+datTime.Text.Trim();
                    // The payment task is passed first. The order tasks, the ledger insert and the
                    // supplier update follow only if that succeeds.
                    if (tdb.bllWF.TaskPass(strWfName, m_fkguid, strCurrentStep, "付款成功", IXVANOR.BLL.loginInfo.loginUserInfo, null,ref strErrMsg))
                    {
                        strSql = "";
                        List<string> istr = new List<string>();
                        if (dt_ddguid != null && dt_ddguid.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt_ddguid.Rows.Count; i++)
                            {
                                // Each linked order's goods_xd task is passed from goods_xd_6 with
                                // note "已付款". The first failure stops the handler before any
                                // ledger row is written; tasks already passed stay passed.
                                if (!tdb.bllWF.TaskPass("goods_xd", dt_ddguid.Rows[i][0].ToString(), "goods_xd_6", "已付款", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErrMsg))
                                {
                                    tMessage.ShowMsg_Exclamation("付款失败。");
                                    return;
                                }
                            }
                        }

                        //账户扣款
                        string strAccountID = "";
                        string strAccountName = "";
                        //账户
                        ComboBoxItem cbi = new DevComponents.DotNetBar.ComboBoxItem();
                        cbi = new DevComponents.DotNetBar.ComboBoxItem();
                        // The account is resolved exactly as in btnSave_Click, from the current
                        // combo text.
                        cbi = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbBankAccount, "", cmbBankAccount.Text);
                        if (cbi == null || cbi.Name.Trim().Length < 1)
                        {
                            cmbBankAccount.Focus();
                            tMessage.MsgTip(cmbBankAccount, "请选择收支账户。");
                            return; 
                        }
                        else
                        {
                            BELVATRA.Model.tblBankAccount modelba = tdb.bllBankAccount.GetModel(cbi.Name);
                            if (modelba != null)
                            {
                                strAccountID = modelba.fBankAccountID;
                                strAccountName = modelba.fBankAccountName;
                            }
                        }

                        // The ledger row holds the payment amount, the payee in fSpare2, the
                        // method in fSpare1, and a new number from getNb_Storage as fInvoiceNb.
                        // fPrjChargeID holds the payment GUID, which ties the row back to this
                        // bill.
                        strSql = @"insert tblMoneyInOut (fMInOutID,fPrjChargeID,fDate,
                                fListTypeNb,fListTypeName,fListName,
                                fJBUserName,fAccountID,fAccountName,
                                fSpare2,fOutMoney,fInvoiceNb,
                                fSpare1,fTxt,fSinceMoney,fBeginMoney,
                        fWriteUserID,fWriteUserName,fWriteTime,fHX) values ('" + Utils.getGUID()+"','"+SqlText(m_fkguid)+"','"
                        + BELVATRA.Common.Utils.GetDate(datDate.Text.Trim()) + "','212','出账','供应商付款','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "','"
                        + SqlText(strAccountID) + "','" + SqlText(strAccountName) + "','" + SqlText(txtSKR.Text.Trim()) + "',"
                        + BELVATRA.Common.Utils.ObjToDecimal(dobMoney.Value, 0) + ",'" + tdb.bllAutoNb.getNb_Storage("NO:", loginInfo.loginPart.fPartID) + "','"
                        + SqlText(txtSKFS.Text.Trim()) + "','" + SqlText(txtTxt.Text) + "',0,0,'" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "','" + BELVATRA.Common.Utils.GetDate()
                        + "',1)";
                        istr.Add(strSql);
                        // Adds the stored shortfall and discount to the supplier's totals.
                        // Example: fQKLJMoney 200 and fTag_1 0 raise fQKMoney by 200; a negative
                        // value saved when paying down debt lowers it. If the third table has no
                        // row, the exception ends in the silent catch.
                        strSql = "update tblOffer set fQKMoney =ISNULL(fQKMoney,0)+" + Utils.StrToDecimal(dt_Offer.Rows[0]["fQKLJMoney"],0) 
                               + " ,fYHMoney =ISNULL(fYHMoney,0)+" + Utils.StrToDecimal(dt_Offer.Rows[0]["fTag_1"],0)
                               + " where fOfferID ='" + SqlText(dt_Offer.Rows[0]["fOfferID"].ToString()) + "'";
                        istr.Add(strSql);
                        
                        // The ledger insert and the supplier update run in one transaction. The
                        // account balance is recalculated only after it succeeds.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(istr) > 0)
                        {
                            tMessage.ShowMsg("付款成功。");

                            //计算余额
                            string strErr2 = "";

                            // The error text from the balance recalculation is not shown.
                            tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(strAccountID, ref strErr2);

                            //费用
                            for (int k = 0; k < dt_Jsgl.Rows.Count; k++)
                            {
                                // Only orders with a project get a cost. Each gets a
                                // tblPrjOtherCharge row (supplier name as cost type, confirmed
                                // amount, ftype '2') and a project expenditure entry. These run
                                // one by one, outside the transaction above; a failed entry shows
                                // its error and the loop goes on.
                                if (dt_Jsgl.Rows[k]["fPrjID"] != null && !dt_Jsgl.Rows[k]["fPrjID"].ToString().Equals(""))
                                {
                                    strSql = @"insert into tblPrjOtherCharge (fid,fcosttype,
                                    fMoney,
                                    fTime,ftxt,ftype,fPrjID) 
                                    values ( '" + Utils.getGUID() + "','" + SqlText(dt_Jsgl.Rows[k]["FSupplierName"].ToString())
                                             + "'," + Utils.StrToDecimal(dt_Jsgl.Rows[k]["FOrderRmbAffirm"].ToString(), 0) + ",'"
                                             + Utils.GetDate(datDate.Text.Trim()) + "','','2','" + SqlText(dt_Jsgl.Rows[k]["fPrjID"].ToString()) + "')";
                                    tdb.dbSQLRemote.ExecuteSql(strSql);
                                    //计入项目收支
                                    string strErr = "";
                                    if (!tUtils.Cost_PrjInOut(dt_Jsgl.Rows[k]["fPrjID"].ToString(), dt_Jsgl.Rows[k]["FBudgetBillID"].ToString(), "材料付款", dt_Jsgl.Rows[k]["FSupplierID"].ToString(),dt_Jsgl.Rows[k]["FSupplierName"].ToString(), "支出",
                                        Utils.StrToDecimal(dt_Jsgl.Rows[k]["FOrderRmbAffirm"].ToString(), 0),strCPkTime,"", ref strErr))
                                    {
                                        tMessage.ShowMsg_Exclamation(strErr);
                                    }
                                }
                            }
                            // Last, a message dialog opens addressed to the supplier.
                            frmsendmessage fr = new frmsendmessage();
                            fr.sjr_ID = OfferID;
                            fr.sjr_Name = txtOfferName.Text;
                            fr.sjr_Title = "供货商付款";
                            fr.Icon = this.Icon;
                            fr.ShowDialog();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("付款失败。");
                        }
                    }
                    else
                    {
                        // Reached when the payment task could not be passed; strErrMsg is not
                        // shown.
                        tMessage.ShowMsg_Exclamation("付款失败。");
                    }
                }
            }
            catch
            { 
            }
        }

        //通过
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (m_fkguid.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要通过的付款单");
                    return;
                }
                // frmCheckSug collects the reviewer's comment. Only on OK is the task passed from
                // strCurrentStep with that comment, and the form closes on success.
                frmCheckSug frm_CS = new frmCheckSug();
                frm_CS.mType = "pass";
                frm_CS.Icon = this.Icon;               
                if (frm_CS.ShowDialog() == DialogResult.OK)
                {
                    string strErrMsg = "";
                    if (tdb.bllWF.TaskPass(strWfName, m_fkguid, strCurrentStep, frm_CS.strSug, IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErrMsg))
                    {                        
                        tMessage.ShowMsg("通过成功。");
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("通过失败。");
                    }

                }
            }
            catch { 
            }
        }

        //退回
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (m_fkguid.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要退回的付款单");
                    return;
                }
                // Same flow as pass, but TaskReturn sends the bill back, with the comment entered
                // here.
                frmCheckSug frm_CS = new frmCheckSug();
                frm_CS.mType = "return";
                frm_CS.Icon = this.Icon;
                if (frm_CS.ShowDialog() == DialogResult.OK)
                {
                    string strErrMsg = "";
                    if (tdb.bllWF.TaskReturn(strWfName, m_fkguid, strCurrentStep, frm_CS.strSug, IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErrMsg))
                    {
                        tMessage.ShowMsg("退回成功。");
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("退回失败。");
                    }

                }
            }
            catch { 
            }
        }

        //查看流程
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (m_fkguid.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要查看流程的付款单");
                    return;
                }
                // Shows the recorded steps of this payment's task; the title carries the bill
                // number.
                frmWFStepView frm_SV = new frmWFStepView();
                frm_SV.strTaskNb = m_fkguid;
                frm_SV.strTitle = "付款单审批流程：" + txtNB.Text;
                frm_SV.strWFName = strWfName;
                frm_SV.ShowDialog();
            }
            catch {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
            }
        }

        /** 付款金额不能大于欠款金额
         * */
        private void dobMoney_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped in view mode, so loading a stored amount there is never capped.
                if (!m_fklx.Equals("cakan"))
                {
                    // With a negative owed total, the cap is the confirmed total alone; otherwise
                    // it is owed plus confirmed. Example: owed 500, confirmed 1000 and an entry of
                    // 2000 reset it to 1500; owed -100, confirmed 1000 and an entry of 1200 reset
                    // it to 1000.
                    if (txtQKMoney.Value < 0)
                    {
                        if (dobMoney.Value > txtHJJE.Value)
                        {
                            tMessage.MsgTip(dobMoney, "欠款金额小于零，付款金额材料核实总金额。");
                            // Assigning the cap raises ValueChanged again. The new value equals
                            // the cap, so the second pass does not trigger it.
                            dobMoney.Value = txtHJJE.Value;
                            txtOfferName.Focus();
                            dobMoney.Focus();
                            return;
                        }

                    }
                    else if (txtQKMoney.Value >= 0)
                    {
                        if ((dobMoney.Value >(txtQKMoney.Value +txtHJJE.Value)))
                        {

                            tMessage.MsgTip(dobMoney, "付款金额不能大于欠款金额和材料核实总金额之和。");
                            dobMoney.Value = txtQKMoney.Value+txtHJJE.Value;
                            txtOfferName.Focus();
                            dobMoney.Focus();
                            return;
                        }
                    }
                }
            }
            catch { 
            }
        }

        #endregion
    }
}
