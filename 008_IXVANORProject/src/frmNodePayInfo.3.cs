/*
 * Loads and recalculates the payment-node rows of a project into grids, and switches toolbar
 * buttons as the user clicks nodes during each workflow operation. LoadSDGrid and LoadProjectGrid
 * each fill a grid from a DataTable field (dtSD, dtPrj) that is queried only while that field is
 * null. LoadProjectGrid first rewrites fShouldPay in tblnodepay for change quotes and then reads
 * the rows back, so the stored amounts match what it shows. Both grid loaders and the click
 * handler ask the workflow for each node's current step and compare it with strCurrentStep to
 * decide what stays editable. The add handler writes a new node into dt and then reloads through
 * LoadGrid.
 */
using System;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Common;
using DevComponents.DotNetBar;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace IXVANOR.Project
{
    /// <summary>
    /// 项目主信息
    /// </summary>
    public partial class frmNodePayInfo : Office2007Form
    {
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; a null value becomes an empty string through
            // Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 赋值
        /// </summary>
        private void LoadSDGrid()
        {
            try
            {
                // Sorting is turned off so the grid rows keep the order given by fsort in the
                // query.
                for (int i = 0; i < dgWater.Columns.Count; i++)
                {
                    dgWater.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                string msg = "";
                dgWater.Rows.Clear();
                int fcurrentrowindex = 0;
                // The selected row index is remembered only when the grid has a DataSource and a
                // selected cell; otherwise selection falls back to the first row.
                if (dgWater.DataSource != null && dgWater.CurrentCell != null && dgWater.CurrentCell.RowIndex >= 0)
                {
                    fcurrentrowindex = dgWater.CurrentCell.RowIndex;
                }
                string strSql = "";
                // dtSD works as a cache: the remote query runs only when it is null, so it must be
                // set to null to see fresh data.
                if (dtSD == null)
                {
                    // Only nodes with fIsCheck '7' whose project has an 'item' quote are read, and
                    // rows with a negative fSyncRecordStatus in either table are left out.
                    strSql = "select fID as fID ,tblnodepay.fPrjID,fNodeID,fNodeName as 节点名称,fShouldPay as 应付款,fRealityPay 实付款, fSurplusMoney as 剩余款,fRealityPayTime as 实际付款时间,fIsComplete as 状态, tblnodepay.fTxt as 备注,fLastMoney, fCurrentMoney,fIsShow,tblnodepay.fSort,fIsSign 客户是否签字,fIsAgreePay as 客户是否同意付款 from tblnodepay inner join tblprjquote on tblnodepay.fPrjID = tblprjquote.fPrjID  where tblnodepay.fSyncRecordStatus>=0 and tblprjquote.fSyncRecordStatus>=0 and tblprjquote.fquotetypeid = 'item' and fIsCheck = '7' and  tblnodepay.fPrjID = '" + SqlText(strprjID) + "' order by tblnodepay.fsort";

                    dtSD = tdb.dbSQLRemote.Query_dt(strSql);
                }
                if (dtSD != null && dtSD.Rows.Count > 0)
                {
                    int row = dgWater.Rows.Count;
                    for (int i = 0; i < dtSD.Rows.Count; i++)
                    {
                        dgWater.Rows.Add();
                        CurrentStep = "";
                        // The node's fID is used as the workflow task number; the returned step
                        // decides below whether the row can be edited.
                        CurrentStep = tdb.bllWF.getCurrentStepByTaskNb(strWfName, dtSD.Rows[i]["fID"].ToString(), ref msg);
                        dgWater.Rows[row].Cells["fID"].Value = dtSD.Rows[i]["fID"].ToString();
                        dgWater.Rows[row].Cells["fPrjID"].Value = dtSD.Rows[i]["fPrjID"].ToString();
                        dgWater.Rows[row].Cells["fNodeID"].Value = dtSD.Rows[i]["fNodeID"].ToString();
                        dgWater.Rows[row].Cells["fNodeName"].Value = dtSD.Rows[i]["节点名称"].ToString();
                        dgWater.Rows[row].Cells["fShouldPay"].Value = dtSD.Rows[i]["应付款"].ToString();
                        dgWater.Rows[row].Cells["fRealityPay"].Value = dtSD.Rows[i]["实付款"].ToString();
                        dgWater.Rows[row].Cells["fSurplusMoney"].Value = dtSD.Rows[i]["剩余款"].ToString();
                        dgWater.Rows[row].Cells["fRealityPayTime"].Value = dtSD.Rows[i]["实际付款时间"].ToString();
                        // Any value other than "1", including an empty one, shows as "否".
                        dgWater.Rows[row].Cells["fIsSign"].Value = (dtSD.Rows[i]["客户是否签字"].ToString().Equals("1") ? "是" : "否");
                        dgWater.Rows[row].Cells["fIsAgreePay"].Value = (dtSD.Rows[i]["客户是否同意付款"].ToString().ToString().Equals("1") ? "是" : "否");
                        string sState = "";
                        // Status codes 0 to 4 map to the labels below; any other code leaves the
                        // status cell empty.
                        if (dtSD.Rows[i]["状态"].ToString().Equals("0"))
                            sState = "制单";
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("1"))
                            sState = "计划付款";
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("2"))
                            sState = "审核付款";
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("3"))
                            sState = "确认付款";
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("4"))
                            sState = "已付款";

                        dgWater.Rows[row].Cells["fIsComplete"].Value = sState;
                        dgWater.Rows[row].Cells["fTxt"].Value = dtSD.Rows[i]["备注"].ToString();
                        dgWater.Rows[row].Cells["fIsShow"].Value = dtSD.Rows[i]["fIsShow"].ToString();
                        // A row is locked when fIsShow is "0" or its workflow step is not the
                        // form's strCurrentStep. Hidden rows are also painted gold. Unlocked rows
                        // are painted green unless the operation is "end".
                        if (dtSD.Rows[i]["fIsShow"].ToString().Equals("0") || !CurrentStep.Equals(strCurrentStep))
                        {
                            dgWater.Rows[row].Cells["fShouldPay"].ReadOnly = true;
                            dgWater.Rows[row].Cells["fRealityPay"].ReadOnly = true;
                            dgWater.Rows[row].Cells["fRealityPayTime"].ReadOnly = true;
                            dgWater.Rows[row].Cells["fIsSign"].ReadOnly = true;
                            dgWater.Rows[row].Cells["fIsAgreePay"].ReadOnly = true;
                            dgWater.Rows[row].Cells["fTxt"].ReadOnly = true;

                            if (dtSD.Rows[i]["fIsShow"].ToString().Equals("0"))
                            {
                                dgWater.Rows[row].DefaultCellStyle.BackColor = Color.Gold;
                            }
                        }
                        else if (!strWfOper.Equals("end"))
                        {
                            //把当前环节的行变个颜色              
                            dgWater.Rows[row].DefaultCellStyle.BackColor = Color.Green;
                        }
                        row++;
                    }
                }
                if (dgWater.Rows.Count > 0)
                {
                    // If the grid now has fewer rows than the remembered index, selection goes
                    // back to row 0.
                    if (fcurrentrowindex >= dgWater.Rows.Count)
                        fcurrentrowindex = 0;
                    dgWater.CurrentCell = dgWater.Rows[fcurrentrowindex].Cells["fNodeName"];
                }
                //恢复表格保存的宽度
                tGrid.GridColumnWidth_Load(ref dgWater, this.Name + "Water", loginInfo.loginUserInfo.fUserID);
                // The toolbar for this grid is enabled only when at least one row was loaded.
                if (dgWater.Rows.Count <= 0)
                {
                    tToolBar163.Enabled = false;
                }
                else
                {
                    tToolBar163.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        private void LoadProjectGrid()
        {
            try
            {
                // Sorting is disabled so rows stay in the fsort order of the query.
                for (int i = 0; i < dgProject.Columns.Count; i++)
                {
                    dgProject.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                string msg = "";
                dgProject.Rows.Clear();
                int fcurrentrowindex = 0;
                // Keeps the selected row only when the grid has a DataSource and a current cell;
                // otherwise row 0 is selected afterwards.
                if (dgProject.DataSource != null && dgProject.CurrentCell != null && dgProject.CurrentCell.RowIndex >= 0)
                {
                    fcurrentrowindex = dgProject.CurrentCell.RowIndex;
                }
                string strSql = "";

               
                string fsql = "";
                // The recalculation and update below run only when dtPrj is null, so each reset of
                // dtPrj writes fShouldPay again before the rows are read.
                if (dtPrj == null)
                {
                    // Reads nodes with fIsCheck '5' whose fNodeID is a change quote (item_add,
                    // item_del, zc_add, zc_del), together with the quote's budget and signed
                    // amounts and the project's 发包 value.
                    fsql = @"  select tblnodepay.fPrjID,tblnodepay.fID as fID,tblnodepay.fShouldPay as 应付款,
 tblprjquote.fprjquoteid as 预算ID,tblprjquote.fSumPrice as 预算金额,tblprjquote.fQDMoney as 签单金额,
 tblprjquote.fquotetypeid as 预算类型
,tblPrjinfo.fFBXS as 发包 from
tblnodepay
inner join tblprjquote on tblprjquote.fprjquoteid=tblnodepay.fnodeid
inner join tblprjinfo  on tblprjquote.fPrjID=tblprjinfo.fprjid 
where tblnodepay.fSyncRecordStatus>=0 and   tblprjinfo.fSyncRecordStatus>=0 
and   tblprjquote.fSyncRecordStatus>=0 and (tblprjquote.fquotetypeid = 'item_add' or 
tblprjquote.fquotetypeid = 'item_del' or tblprjquote.fquotetypeid = 'zc_add' or tblprjquote.fquotetypeid = 'zc_del')
and tblnodepay.fIsCheck = '5' and  tblnodepay.fPrjID = '" + SqlText(strprjID) + "' order by tblnodepay.fsort";
                    DataTable fmm = tdb.dbSQLRemote.Query_dt(fsql);
                    decimal fsumprojectprice = 0;
                    decimal shiFuMoney = 0;
                    decimal shiFuPriceM = 0;
                    string sql = "";
                    for (int i = 0; i < fmm.Rows.Count; i++)
                    {

                        // A node is recalculated only when its 应付款 is 0, equals 签单金额, or equals
                        // its negation; a node with any other amount is left as it is.
                        if (Utils.ObjToDecimal(fmm.Rows[i]["应付款"].ToString(), 0) == 0 || Utils.ObjToDecimal(fmm.Rows[i]["应付款"].ToString(), 0) == Utils.ObjToDecimal(fmm.Rows[i]["签单金额"].ToString(), 0) ||

                        -Utils.ObjToDecimal(fmm.Rows[i]["应付款"].ToString(), 0) == Utils.ObjToDecimal(fmm.Rows[i]["签单金额"].ToString(), 0))
                        {
                            
                        // Starting amount is the quote's 预算金额.
                        fsumprojectprice = Utils.StrToDecimal(fmm.Rows[i]["预算金额"].ToString(), 0);
                            shiFuPriceM = Utils.StrToDecimal(fmm.Rows[i]["发包"].ToString(), 0);
                            // The project's 发包 value is used as the ratio when it is positive.
                            // Otherwise the ratio is dobFB divided by m_SumPrice. The result stays
                            // in the TempMoney field after the loop.
                            if (shiFuPriceM > 0)
                            {
                                TempMoney = shiFuPriceM;
                            }
                            else
                            {
                                TempMoney = (Utils.ObjToDecimal(dobFB.Value, 0) / m_SumPrice);
                            }
                        // Example: 预算金额 10000 with a ratio of 0.9 gives 9000.
                        shiFuMoney = fsumprojectprice * TempMoney;
                        // The first fValue of the active '工程付款' config row decides whether
                        // price-list amounts are subtracted.
                        sql = "select fValue from TblSysConfig where fSyncRecordStatus>=0 and fType='工程付款' and fStatus=0";
                                DataTable g=tdb.dbSQLRemote.Query_dt(sql);
                            // When the setting is "0", the sum of fDecimal from tblPrjPriceList
                            // for this quote is subtracted. Rows with fIsUpdate '1' are not
                            // included in that sum.
                            if (Utils.ObjToStr(g.Rows[0][0], "").Equals("0"))
                            {

                                sql = " select sum(fDecimal) as fDecimal  FROM tblPrjPriceList where fPrjQuoteID='" 
                                    + SqlText(fmm.Rows[i]["预算ID"].ToString()) + "' and fPrjID='" + SqlText(strprjID) + "' and fSyncRecordStatus>=0 and (fIsUpdate is null or fIsUpdate <>'1')";

                               DataTable c = tdb.dbSQLRemote.Query_dt(sql);
                                if (c != null && c.Rows.Count > 0)
                                {
                                    decimal clfMoney = Utils.ObjToDecimal(c.Rows[0][0], 0);
                                        // The subtracted amount is scaled by the same ratio.
                                        // Continuing the example, a sum of 1000 at 0.9 gives 9000
                                        // - 900 = 8100.
                                        shiFuMoney = shiFuMoney - (clfMoney * TempMoney);
                                }
                            }
                            // Deletion quotes give a negative payable, so the example becomes
                            // -8100.
                            if (fmm.Rows[i]["预算类型"].ToString() == "item_del" || fmm.Rows[i]["预算类型"].ToString() == "zc_del")
                            {
                                shiFuMoney = shiFuMoney * -1;
                            }

                            // Writes the new payable back and stamps fSyncLastModifyDate so the
                            // change is picked up by sync.
                            sql = "update tblnodepay set fShouldPay=" + shiFuMoney + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fID='" + SqlText(fmm.Rows[i]["fID"].ToString()) + "'";
                      tdb.dbSQLRemote.Query_dt(sql);
                        }
                    }
                    // Reads back every fIsCheck '5' node of the project, provided it has at least
                    // one change quote, ordered by fsort. This includes the amounts just written.
                    strSql = @"select  fID as fID ,tblnodepay.fPrjID,fNodeID,fNodeName as 节点名称,fShouldPay as 应付款,fRealityPay 实付款,
                        fSurplusMoney as 剩余款,fRealityPayTime as 实际付款时间,fIsComplete as 状态,
                        tblnodepay.fTxt as 备注,fLastMoney, fCurrentMoney,fIsShow,tblnodepay.fSort,fIsSign 客户是否签字,fIsAgreePay as 客户是否同意付款
 from tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fPrjID in (select distinct fPrjID from   tblprjquote where tblprjquote.fSyncRecordStatus>=0 and (tblprjquote.fquotetypeid = 'item_add' or tblprjquote.fquotetypeid = 'item_del'or tblprjquote.fquotetypeid = 'zc_add'or tblprjquote.fquotetypeid = 'zc_del')) and fIsCheck = '5' and  tblnodepay.fPrjID = '" + SqlText(strprjID) + "' order by tblnodepay.fsort";

                    // The result is cached in dtPrj and later calls reuse it.
                    dtPrj = tdb.dbSQLRemote.Query_dt(strSql);
                }
                // Each row is filled, labelled and locked the same way as in LoadSDGrid.
                if (dtPrj != null && dtPrj.Rows.Count > 0)
                {
                    int row = dgProject.Rows.Count;
                    for (int i = 0; i < dtPrj.Rows.Count; i++)
                    {
                        dgProject.Rows.Add();
                        CurrentStep = "";
                        // The node's fID serves as the workflow task number; a step other than
                        // strCurrentStep makes the row read-only below.
                        CurrentStep = tdb.bllWF.getCurrentStepByTaskNb(strWfName, dtPrj.Rows[i]["fID"].ToString(), ref msg);
                        dgProject.Rows[row].Cells["fID"].Value = dtPrj.Rows[i]["fID"].ToString();
                        dgProject.Rows[row].Cells["fPrjID"].Value = dtPrj.Rows[i]["fPrjID"].ToString();
                        dgProject.Rows[row].Cells["fNodeID"].Value = dtPrj.Rows[i]["fNodeID"].ToString();
                        dgProject.Rows[row].Cells["fNodeName"].Value = dtPrj.Rows[i]["节点名称"].ToString();
                        dgProject.Rows[row].Cells["fShouldPay"].Value = dtPrj.Rows[i]["应付款"].ToString();
                        dgProject.Rows[row].Cells["fRealityPay"].Value = dtPrj.Rows[i]["实付款"].ToString();
                        dgProject.Rows[row].Cells["fSurplusMoney"].Value = dtPrj.Rows[i]["剩余款"].ToString();
                        dgProject.Rows[row].Cells["fRealityPayTime"].Value = dtPrj.Rows[i]["实际付款时间"].ToString();
                        dgProject.Rows[row].Cells["fIsSign"].Value = (dtPrj.Rows[i]["客户是否签字"].ToString().Equals("1") ? "是" : "否");
                        dgProject.Rows[row].Cells["fIsAgreePay"].Value = (dtPrj.Rows[i]["客户是否同意付款"].ToString().ToString().Equals("1") ? "是" : "否");
                        string sState = "";
                        if (dtPrj.Rows[i]["状态"].ToString().Equals("0"))
                            sState = "制单";
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("1"))
                            sState = "计划付款";
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("2"))
                            sState = "审核付款";
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("3"))
                            sState = "确认付款";
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("4"))
                            sState = "已付款";

                        dgProject.Rows[row].Cells["fIsComplete"].Value = sState;
                        dgProject.Rows[row].Cells["fTxt"].Value = dtPrj.Rows[i]["备注"].ToString();
                        dgProject.Rows[row].Cells["fIsShow"].Value = dtPrj.Rows[i]["fIsShow"].ToString();
                        // Locks rows that are hidden (fIsShow "0", painted gold) or not at the
                        // current step. Rows at the current step turn green unless the operation
                        // is "end".
                        if (dtPrj.Rows[i]["fIsShow"].ToString().Equals("0") || !CurrentStep.Equals(strCurrentStep))
                        {
                            dgProject.Rows[row].Cells["fShouldPay"].ReadOnly = true;
                            dgProject.Rows[row].Cells["fRealityPay"].ReadOnly = true;
                            dgProject.Rows[row].Cells["fRealityPayTime"].ReadOnly = true;
                            dgProject.Rows[row].Cells["fIsSign"].ReadOnly = true;
                            dgProject.Rows[row].Cells["fIsAgreePay"].ReadOnly = true;
                            dgProject.Rows[row].Cells["fTxt"].ReadOnly = true;

                            if (dtPrj.Rows[i]["fIsShow"].ToString().Equals("0"))
                            {
                                dgProject.Rows[row].DefaultCellStyle.BackColor = Color.Gold;
                            }
                        }
                        else if (!strWfOper.Equals("end"))
                        {
                            //把当前环节的行变个颜色              
                            dgProject.Rows[row].DefaultCellStyle.BackColor = Color.Green;
                        }
                        row++;
                    }
                }
                // Restores the remembered selection, or row 0 if that index is now out of range.
                if (dgProject.Rows.Count > 0)
                {
                    if (fcurrentrowindex >= dgProject.Rows.Count)
                        fcurrentrowindex = 0;
                    dgProject.CurrentCell = dgProject.Rows[fcurrentrowindex].Cells["fNodeName"];
                }
                //恢复表格保存的宽度
                tGrid.GridColumnWidth_Load(ref dgProject, this.Name + "project", loginInfo.loginUserInfo.fUserID);
                // The toolbar is enabled only when at least one row was loaded.
                if (dgProject.Rows.Count <= 0)
                {
                    tToolBar164.Enabled = false;
                }
                else
                {
                    tToolBar164.Enabled = true;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 单击单元格
        /// </summary>
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked row's fID becomes sTitleName, which also serves as the workflow task
            // number below.
            sTitleName = "";
            if (dgData.CurrentRow != null)
                sTitleName = dgData.CurrentRow.Cells["fID"].Value.ToString();
            // cunt keeps the clicked row index; the "pass" branch compares it with the
            // next-to-last row.
            cunt = e.RowIndex;
            bool b = false;
            // pubSqllist is kept only if some entry contains sTitleName past its first character;
            // otherwise the whole list is cleared.
            for (int i = 0; i < pubSqllist.Count; i++)
            {
                if (pubSqllist[i].IndexOf(sTitleName) > 0)
                {
                    b = true;
                    break;
                }
            }
            if (b == false)
                pubSqllist.Clear();
            string msg = "";
            CurrentStep = "";
            // The node's current workflow step is compared with strCurrentStep in every branch
            // except "end".
            CurrentStep = tdb.bllWF.getCurrentStepByTaskNb(strWfName, sTitleName, ref msg);
            decimal fCurrentMoney = 0;
            // Button states depend on strWfOper: "add", "plane", "check", "pass" and "end" each
            // have their own branch.
            if (strWfOper.Equals("add"))
            {
                // Editing is blocked only for a node that already exists in tblNodePay and is at
                // another step. A node not yet in tblNodePay stays editable.
                if (!CurrentStep.Equals(strCurrentStep) && tdb.bllNodePay.Exists(sTitleName))
                {
                    tToolBar161.btnEditEnabled = false;//编辑.
                    tToolBar161.btnSaveEnabled = false;//保存.
                    tToolBar161.btnDelEnabled = false; //删除.  
                    btnADD.Enabled = false;
                    btnDel.Enabled = false;
                }
                else
                {
                    tToolBar161.btnEditEnabled = true;//编辑.
                    tToolBar161.btnSaveEnabled = true;//保存.
                    tToolBar161.btnDelEnabled = true; //删除.
                    btnADD.Enabled = true;
                    btnDel.Enabled = true;
                }
                // The last grid row is always locked, whatever the step check above decided.
                if (dgData.CurrentRow.Index == dgData.Rows.Count - 1)
                {
                    tToolBar161.btnEditEnabled = false;//编辑.
                    tToolBar161.btnSaveEnabled = false;//保存.
                    tToolBar161.btnDelEnabled = false; //删除.  
                    btnADD.Enabled = false;
                    btnDel.Enabled = false;
                }
                // Sums fCurrentMoney over every row except the last and writes the total into the
                // last row, e.g. 100 and 200 give 300.
                for (int i = 0; i < dgData.Rows.Count - 1; i++)
                {
                    fCurrentMoney = fCurrentMoney + Utils.StrToDecimal(dgData.Rows[i].Cells["fCurrentMoney"].Value.ToString(), 0);
                }

                dgData.Rows[dgData.Rows.Count - 1].Cells["fCurrentMoney"].Value = fCurrentMoney;
            }
            else if (strWfOper.Equals("plane"))//审核付款
            {
                // Save, pass and return are allowed only when the node is at the form's current
                // step.
                if (!CurrentStep.Equals(strCurrentStep))
                {
                    tToolBar161.btnSaveEnabled = false;//保存
                    tToolBar161.btnPassEnabled = false;//下一步
                    tToolBar161.btnReturnEnabled = false;//返回到最初的发送者
                }
                else
                {
                    tToolBar161.btnSaveEnabled = true;//保存
                    tToolBar161.btnPassEnabled = true;//下一步
                    tToolBar161.btnReturnEnabled = true;//返回到最初的发送者
                }
                // Rows with an empty fSort are skipped. Otherwise 剩余 is recomputed as 应付 minus 实付
                // (5000 - 3000 = 2000) before LoadItem and LoadDetail run.
                if (!dgData.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                {
                    dgData.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgData.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0);
                    LoadItem();
                    LoadDetail();
                }

            }
            else if (strWfOper.Equals("check"))// 审核实付款
            {
                // Save, check and return are allowed only at the current step; rows with a
                // non-empty fSort then load their detail.
                if (!CurrentStep.Equals(strCurrentStep))
                {
                    tToolBar161.btnSaveEnabled = false;//保存
                    tToolBar161.btnCheckEnabled = false;//下一步
                    tToolBar161.btnReturnEnabled = false;//返回到最初的发送者
                }
                else
                {
                    tToolBar161.btnSaveEnabled = true;//保存
                    tToolBar161.btnCheckEnabled = true;//下一步
                    tToolBar161.btnReturnEnabled = true;//返回到最初的发送者
                }
                if (!dgData.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                {
                    LoadDetail();
                }
            }
            else if (strWfOper.Equals("pass"))
            {
                // Save, StorageOut and return are allowed only at the current step.
                if (!CurrentStep.Equals(strCurrentStep))
                {
                    tToolBar161.btnSaveEnabled = false;
                    tToolBar161.btnStorageOutEnabled = false;
                    tToolBar161.btnReturnEnabled = false;
                }
                else
                {
                    tToolBar161.btnSaveEnabled = true;
                    tToolBar161.btnStorageOutEnabled = true;
                    tToolBar161.btnReturnEnabled = true;
                }
                if (!dgData.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                {
                    // m is the row just above the last grid row, treated as the final payment.
                    int m = dgData.Rows.Count - 2;
                    // On that row a positive 实付 that differs from 应付 is rejected. Example: 应付 5000
                    // and 实付 3000 reset 实付 to 0 and 剩余 to 5000, show a warning, and return without
                    // loading detail.
                    if (cunt == m && Utils.StrToDecimal(dgData.CurrentRow.Cells["fShouldPay"].Value, 0) != Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0) && Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0) > 0)
                    {

                        dgData.CurrentRow.Cells["fRealityPay"].Value = 0;
                        dgData.CurrentRow.Cells["fSurplusMoney"].Value = dgData.CurrentRow.Cells["fShouldPay"].Value;
                        tMessage.ShowMsg_Exclamation("输入错误。\r\n最后一次实际付款值必须等于应付款。");
                        return;
                    }
                    // For every other row, the remaining amount is recomputed from 应付 minus 实付
                    // before the detail reloads.
                    dgData.CurrentRow.Cells["fSurplusMoney"].Value = Utils.StrToDecimal(dgData.CurrentRow.Cells["fShouldPay"].Value, 0) - Utils.StrToDecimal(dgData.CurrentRow.Cells["fRealityPay"].Value, 0);
                    LoadDetail();
                }
            }
            else if (strWfOper.Equals("end"))
            {
                // In the "end" operation only the detail is loaded; no buttons change.
                if (!dgData.CurrentRow.Cells["fSort"].Value.ToString().Equals(""))
                {
                    LoadDetail();
                }
            }
        }

        //增加付款节点
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the project ID and runs modally, so the grid reload below
                // sees whatever it saved.
                frmAddNodePay ff = new frmAddNodePay();
                ff.fprjID=strprjID;
                ff.Icon = this.Icon;
                ff.ShowDialog();
                // Reloads first so dt and dgData reflect the current data before the new node is
                // written in.
                LoadGrid();
                BELVATRA.Model.tblNodePay md = new BELVATRA.Model.tblNodePay();
                // Only a returned node with fShouldPay of at least 1 is written; a cancelled
                // dialog or smaller amount just leaves the reload.
                if (ff.mod != null && ff.mod.fShouldPay >= 1)
                {
                    md = ff.mod;
                    // The new node is written into the dt row whose index equals the last grid
                    // row.
                    int row = dgData.Rows.Count - 1;
                    dt.Rows[row]["fID"] = md.fID;
                    dt.Rows[row]["fPrjID"] = md.fPrjID;
                    dt.Rows[row]["fNodeID"] = md.fNodeID;
                    dt.Rows[row]["节点名称"] = md.fNodeName;
                    dt.Rows[row]["增减项目款"] = md.fAllPrjMoney;
                    dt.Rows[row]["应付款"] = md.fShouldPay;
                    dt.Rows[row]["实付款"] = md.fRealityPay;
                    dt.Rows[row]["剩余款"] = md.fSurplusMoney;
                    dt.Rows[row]["应付款时间"] = md.fShouldPayTime;
                    dt.Rows[row]["实际付款时间"] = md.fRealityPayTime;
                    dt.Rows[row]["fNodeFormula"] = md.fNodeFormula;
                    dt.Rows[row]["计算公式"] = md.fNodeFormulaText;
                    // A new node always starts with status "0", which the grid shows as "制单".
                    dt.Rows[row]["状态"] = "0";
                    dt.Rows[row]["备注"] = md.fTxt;
                    dt.Rows[row]["fIsShow"] = md.fIsShow;
                    dt.Rows[row]["fWriteUserID"] = md.fWriteUserID;
                    dt.Rows[row]["fLastMoney"] = md.fLastMoney;
                    dt.Rows[row]["fCurrentMoney"] = md.fCurrentMoney;
                    dt.Rows[row]["fOtherMoney"] = md.fOtherMoney;
                    dt.Rows[row]["fSort"] = md.fSort;
                    // Builds the "合计：" summary over fCurrentMoney, fOtherMoney and 实付款, passing
                    // "2,2,2" for those three columns.
                    tUtils.DataTable_SumAvg("节点名称", "合计：", "fCurrentMoney,fOtherMoney,实付款", "2,2,2", "", "", ref dt);
                    // Second reload so the grid shows the new node and the summary.
                    LoadGrid();
                }

            }
            catch
            {
                // Any exception in the dialog, reload or row writes is reported with this single
                // message.
                tMessage.ShowMsg_Exclamation("添加付款节点失败。");
            }
        }
    }
}
