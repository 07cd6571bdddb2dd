/*
 * Lets a reviewer approve or send back one supply-request record held in appInfo; the caller must
 * set appInfo, and optionally frmType and appGoodsID, before the form loads, because Load reads
 * them. On Load, FrmCmb fills the drop-downs from remote queries, SelAppInfo copies appInfo into
 * the controls, and for frmType "LinY" frmLinY preselects the item named by appGoodsID. Approving
 * checks the actual pickup date, deducts stock, saves the record with state 1 and passes the
 * workflow task to step ly_lead_2. Sending back moves the task to step ly_lead_0 and saves state
 * -1. Every value spliced into SQL text goes through SqlValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BELVATRA.Common;
using IXVANOR.BLL;
using BELVATRA.Model;

namespace IXVANOR.OA
{
    /// <summary>
    /// 申领审核页面
    /// </summary>
    public partial class frmReceiveAuditInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 系统用品信息
        /// </summary>
        public BELVATRA.Model.tblAppliance appInfo;
        /// <summary>
        /// 物品ID
        /// </summary>
        public string appGoodsID = "";
        /// <summary>
        /// 窗体类型
        /// </summary>
        public string frmType = "";
        /// <summary>
        /// 构造
        /// </summary>
        public frmReceiveAuditInfo()
        {
            // Builds the controls and wires the Load, button and TextChanged handlers; the public
            // fields are still at their defaults here, so they can be set any time before the form
            // is shown.
            InitializeComponent();
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string SqlValue(object value)
        {
            // Doubles each single quote so the value stays inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void frmReceiveAuditInfo_Load(object sender, EventArgs e)
        {
            //下拉列表绑定初始化方法
            FrmCmb();
            // The comparison is case-sensitive; any other value, including the default empty
            // string, runs only SelAppInfo. FrmCmb runs first so the combo boxes already hold
            // their lists when their Text is set.
            if (frmType.Equals("LinY"))
            {
                //初始化方法
                SelAppInfo();
                //领用通知转过来的信息初始化方法
                frmLinY();


            }
            else
            {
                //初始化方法
                SelAppInfo();

            }
        }

        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //所有下拉绑定方法
        public void FrmCmb()
        {
            string sql = "";
            //用品分类
            sql = "";
            // Only goods types in list GOODS_TYPE_04 are loaded, and here and in the later queries
            // only rows with fSyncRecordStatus above -1.
            sql = "select fGoodsTypeID,fGoodsTypeName from tblGoodsType where fGTListID = 'GOODS_TYPE_04' and fSyncRecordStatus > -1";
            DataTable dbA = tdb.dbSQLRemote.Query_dt(sql);
            // A blank row with ID 0 is inserted at index 0, so the type list opens with an empty
            // choice.
            DataRow dbrowA = dbA.NewRow(); 
            dbrowA[0] = 0;
            dbrowA[1] = "";
            dbA.Rows.InsertAt(dbrowA, 0);
            if (dbA.Rows.Count != 0)
            {
                cmbAppTypeName.DataSource = dbA;
                cmbAppTypeName.DisplayMember = "fGoodsTypeName";
                cmbAppTypeName.ValueMember = "fGoodsTypeID";
            }
            //科室
            sql = "select fPartID,fPartName from TWFPart where fPartTypeID='" + SqlValue(loginInfo.loginPart.fPartTypeID) + "' and fSyncRecordStatus > -1";
            // Departments are limited to those sharing the logged-in user's part type.
            DataTable dbB = tdb.dbSQLRemote.Query_dt(sql);
            if (dbB.Rows.Count != 0)
            {
                cmbDepartmentName.DataSource = dbB;
                cmbDepartmentName.DisplayMember = "fPartName";
                cmbDepartmentName.ValueMember = "fPartID";
            }
            
            //领用人
            sql = "";
            // Only users in the logged-in user's own department are offered.
            sql = "select fUserID,fUserName from TWFUserInfo where fPartID = '" + SqlValue(loginInfo.loginPart.fPartID) +"'"+"and fSyncRecordStatus > -1";
            DataTable dbR = tdb.dbSQLRemote.Query_dt(sql);
            if (dbR.Rows.Count != 0)
            {
                cmbfUserName.DataSource = dbR;
                cmbfUserName.DisplayMember = "fUserName";
                cmbfUserName.ValueMember = "fUserID";
            }
            //用品名称
            sql = "";
            // Item names are limited to goods of the record's type; appInfo must not be null here.
            sql = "select fGoodsID,fGoodsName from tblGoodsInfo where fgoodstypeid = '" + SqlValue(appInfo.fAppTypeID) + "'" +" and fSyncRecordStatus > -1";
            DataTable dbc = tdb.dbSQLRemote.Query_dt(sql);
            if (dbc.Rows.Count != 0)
            {
                this.cmApplianceName.DataSource = dbc;
                this.cmApplianceName.DisplayMember = "fGoodsName";
                this.cmApplianceName.ValueMember = "fGoodsID";
            }
           
        }
      

        //初始化方法
        public void SelAppInfo()
        {
            // The record's date fields are strings and are assigned as text to the date inputs,
            // which display them as yyyy-MM-dd.
            this.txtNum.Text = appInfo.fAppNum.ToString();
            this.cmbAppTypeName.Text = appInfo.fAppTypeName;
            this.txtAppGoods.Text = appInfo.fAppGoods;
            this.cmbDepartmentName.Text = appInfo.fDepartmentName;
            this.cmbfUserName.Text = appInfo.fUserName;
            this.dtStatime.Text = appInfo.fStratTime;
            this.dateEndTime.Text = appInfo.fReturnTime;
            this.txtRemark.Text = appInfo.fStratRemark;
            this.txtAppTime.Text = appInfo.fAppTime;
        }
 
        //外键绑定用品规格
        private void cmApplianceName_TextChanged(object sender, EventArgs e)
        {
            // Specs are looked up by item name, not by ID, so every goods row with that name adds
            // a choice; this query has no fSyncRecordStatus filter.
            string sql = "select fspec from tblGoodsInfo where fGoodsName='" + SqlValue(this.cmApplianceName.Text) + "'";
            DataTable dtGoods = tdb.dbSQLRemote.Query_dt(sql);
            if (dtGoods.Rows.Count > 0)
            {
                this.cmbModelType.Enabled = true;
                this.cmbModelType.DataSource = dtGoods;
                this.cmbModelType.DisplayMember = "fspec";

            }
            else
            {
                // With no matching goods row, the spec box is emptied and disabled until another
                // name is picked.
                this.cmbModelType.Text = null;
                this.cmbModelType.Enabled = false;
            }
        }

        //保存按钮
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                //实际领用时间判断
                if ((this.dtSJTime.Text == "" || this.dtSJTime.Text == null))
                {
                    tMessage.ShowMsg_Exclamation("实际领用时间不能为空");
                    return;
                }

                // The dates are compared as whole numbers by dropping the dashes, e.g.
                // "2024-03-05" becomes 20240305; this orders correctly only while all three boxes
                // show the fixed yyyy-MM-dd format. Any other text makes Convert.ToInt32 throw,
                // and the catch below then reports it.
                int a = Convert.ToInt32(dtStatime.Text.Replace("-", ""));
                int b = Convert.ToInt32(dateEndTime.Text.Replace("-", ""));
                int c = Convert.ToInt32(dtSJTime.Text.Replace("-", ""));
                // Equal dates pass: the actual date may fall on either planned date.
                if (a > c)
                {
                    tMessage.ShowMsg_Exclamation("实际领用时不能小于计划领用时间！");
                    return;
                }
                if (b < c)
                {
                    tMessage.ShowMsg_Exclamation("实际领用时不能大于计划归还时间！");
                    return;
                }
                appInfo.fAppSJTime = dtSJTime.Text;
                string result = "";
                string sql = "";
                // SelectedValue is read before the stock lookup; with no item selected this throws
                // and the catch ends the save with a message.
                appInfo.fApplianceID = this.cmApplianceName.SelectedValue.ToString();
                appInfo.fApplianceName = this.cmApplianceName.Text;
                appInfo.fModelType = this.cmbModelType.Text;
                // Both timestamps use the client clock in the current culture's format.
                appInfo.fAudtiTime = System.DateTime.Now.ToString();
                appInfo.fAuditId = loginInfo.loginUserInfo.fUserID;
                appInfo.fAuditName = loginInfo.loginUserInfo.fUserName;
                appInfo.fSyncDate = System.DateTime.Now.ToString();
                appInfo.fAppState = 1;
                // When the selected item ID is empty or null, the stock lookup falls back to the
                // ID passed in through appGoodsID.
                if (appInfo.fApplianceID != "" && appInfo.fApplianceID != null)
                {
                    sql = "select fNumber from tblGoodStorage where  fgoodsID ='" + SqlValue(appInfo.fApplianceID) + "'";
                }
                else
                {
                    sql = "select fNumber from tblGoodStorage where  fgoodsID ='" + SqlValue(appGoodsID) + "'";
                }

                DataTable dtTaxNum = tdb.dbSQLRemote.Query_dt(sql);

                // Only the first storage row is read.
                int Num = 0;
                if (dtTaxNum.Rows.Count != 0)
                {
                    Num = Convert.ToInt32(dtTaxNum.Rows[0]["fNumber"]);

                }
                // A zero count and a missing storage row both read as zero and both count as out
                // of stock. A count below the requested number also counts as out of stock.
                if (Num != 0 && Num >= Convert.ToInt32(appInfo.fAppNum))
                {
                    sql = "";
                    // The new count is computed on the client, e.g. a stock of 10 and a request of
                    // 3 writes 7.
                    sql = " update tblGoodStorage set fNumber = " + (Num - Convert.ToInt32(appInfo.fAppNum)) + "" + "where  fgoodsID ='" + SqlValue(appInfo.fApplianceID) + "'";
                    int n = tdb.dbSQLRemote.ExecuteSql(sql);
                    // When no storage row is updated, the save ends here without a message.
                    if (n > 0)
                    {

                        // Stock is deducted before the review is saved and before the workflow
                        // step, and either later failure puts the stock back.
                        string restoreSql = "update tblGoodStorage set fNumber = fNumber + @fNumber where fgoodsID = @fgoodsID";
                        // The restore statement is parameterised and adds the requested number
                        // back to the same goods ID.
                        Dictionary<string, object> restoreParms = new Dictionary<string, object> { { "fNumber", appInfo.fAppNum }, { "fgoodsID", appInfo.fApplianceID } };
                        bool flag = tdb.bllAppliance.Update(appInfo);
                        if (flag)
                        {
                            List<string> columnList = null;
                            // Moves task fID from step ly_lead to ly_lead_2 with the status text
                            // 待归还; any text the call writes to result is then replaced by a fixed
                            // message.
                            if (tdb.bllWF.TaskPass("ly_lead", appInfo.fID, "ly_lead_2", "待归还", loginInfo.loginUserInfo, columnList, ref result))
                            {

                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                result = "审核成功";
                                tMessage.ShowMsg(result);
                                this.Close();
                            }
                            else
                            {
                                // The workflow failure also returns OK after the stock is
                                // restored, so the caller sees OK whether the review passed or
                                // not.
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                tdb.dbSQLRemote.ExecuteSql(restoreSql, restoreParms);
                                result = "审核失败";
                                tMessage.ShowMsg_Exclamation(result);
                                this.Close();
                            }


                        }
                        else
                        {
                            // When the record update fails, the stock is put back and the form
                            // stays open.
                            tdb.dbSQLRemote.ExecuteSql(restoreSql, restoreParms);
                            tMessage.ShowMsg_Exclamation("审核失败");
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("物品库存不足不能领取");
                }
               
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }


        }
        /// <summary>
        /// 领用通知转过来的信息初始化方法
        /// </summary>
        public void frmLinY()
        {
            try
            {
                // With no goods ID the controls keep what SelAppInfo set; any exception in the
                // lookup is ignored.
                if (appGoodsID != "")
                {
                    string sql = "select fgoodsID,fGoodsname,fSpec from tblGoodsInfo where  fgoodsID ='" + SqlValue(appGoodsID) + "'";
                    DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // The spec is set before the name; the name comes from the same row, so
                        // both match appGoodsID.
                        this.cmbModelType.Text = dt.Rows[0]["fSpec"].ToString();
                        this.cmApplianceName.Text = dt.Rows[0]["fGoodsname"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            //退回按钮
            try
            {
                // The workflow rollback runs first; if it fails a message is shown and the record
                // is not saved with state -1.
                bool iReturn = ReturnAppInfo();
                if (!iReturn)
                {
                    tMessage.ShowMsg_Exclamation("退回失败");
                    return;
                }
                // The reviewer and time are stamped only after the workflow rollback has
                // succeeded.
                appInfo.fAudtiTime = System.DateTime.Now.ToString();
                appInfo.fAuditId = loginInfo.loginUserInfo.fUserID;
                appInfo.fAuditName = loginInfo.loginUserInfo.fUserName;
                appInfo.fSyncDate = System.DateTime.Now.ToString();
                appInfo.fAppState = -1;
                // Unlike approval, returning changes no stock.
                bool flag = tdb.bllAppliance.Update(appInfo);
                if (iReturn)
                {
                    if (flag)
                    {
                        // Success and a failed record update both close the form with OK.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        tMessage.ShowMsg("退回成功");
                        this.Close();
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        tMessage.ShowMsg_Exclamation("退回失败");
                        this.Close();
                    }
                }

            }
            catch(Exception ex)
            {
            }
            
        }
        /// <summary>
        /// 退回单据
        /// </summary>
        /// <returns></returns>
        public bool ReturnAppInfo()
        {
            try
            {
                // Both statements run in one transaction, so the step change and its history row
                // are written together or not at all.
                List<string> sqllist = new List<string>();
                string strwfstepnb_sql1 = "";
                string strwftasklist_sql1 = "";
                string taskID = appInfo.fID;
                // Database time is used for every timestamp so the task and its history row carry
                // the same value.
                string time = tdb.dbSQLRemote.getDBDateTime();
                //修改流程自定义单据任务
                strwfstepnb_sql1 = "update twftask set fStepNb = 'ly_lead_0'" + ",fDealTime = '" + SqlValue(time) + "',fSyncLastModifyDate = '" + SqlValue(time) + "' where fTaskNb = '" + SqlValue(taskID) + "'";//增加处理时间
                //写入审批记录
                strwftasklist_sql1 = "insert into TWFTaskList(fID,fTaskNb,fStepNb,fUserId,fUserName,fDealTime,fDealResult,fCurrentStepState,fSort,fSyncLastModifyDate,fSyncRecordStatus) " +
                                    "values('" + SqlValue(BELVATRA.Common.Utils.getGUID()) + "','" + SqlValue(taskID) + "','ly_lead_0','" + SqlValue(loginInfo.loginUserInfo.fUserID) + "','" + SqlValue(loginInfo.loginUserInfo.fUserName) + "','" + SqlValue(time) + "','拒绝领用','-1','100','" + SqlValue(time) + "',1)";

                sqllist.Add(strwfstepnb_sql1);
                sqllist.Add(strwftasklist_sql1);
                int n = (tdb.dbSQLRemote.ExecuteSqlTran(sqllist));

                // A positive count from ExecuteSqlTran is taken as success.
                if (n > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as failure, so btnReturn_Click shows its failure message
                // and saves nothing.
                return false;
            }
        }
    }
}
