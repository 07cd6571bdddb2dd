/*
 * Shows one goods-loan record held in appInfo and, in return mode, records how many items came
 * back. The caller sets appInfo and frmType before the form loads. On Load, FrmCmb fills the
 * lookup combos from the remote database using appInfo and the logged-in user's part, then
 * SelAppInfo copies the record into the locked pick-up fields. On save, btnSavaBL checks the
 * return inputs. The stock count is then raised, the workflow task is passed and the record is
 * updated, and the stock change is undone if a later step fails. In view mode the return fields
 * come from the record and are locked, and saving closes the form after the checks run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Model;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace IXVANOR.OA
{
    public partial class frmRenturnAppInfo : Office2007Form
    {
        public frmRenturnAppInfo()
        {
            InitializeComponent();
        }

        public string appGoodsID = "";
        /// <summary>
        /// Only "tuiHuan" (return) and "chaKan" (view) are acted on. Any other value leaves the
        /// fields empty after Load and makes saving do nothing beyond btnSavaBL's checks.
        /// </summary>
        public string frmType = "";//归还""查看
        /// <summary>
        /// Must be set before Load, because FrmCmb reads fAppTypeID and fApplianceID from it. A
        /// null value makes Load throw.
        /// </summary>
        public tblAppliance appInfo;
        /// <summary>
        /// FrmCmb runs first so the combos have data sources before SelAppInfo sets their Text
        /// values. View mode also retitles both the window and the header label.
        /// </summary>
        private void frmRenturnAppInfo_Load(object sender, EventArgs e)
        {
            FrmCmb();
            if(frmType.Equals("tuiHuan"))
            {
                SelAppInfo();
            }
            if (frmType.Equals("chaKan"))
            {
                this.Text = "用品领用信息";
                lblAskFrmTile.Text = "用品领用信息";
                SelAppInfo();
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, so a'b becomes
        /// a''b. A null value gives an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 绑定
        /// </summary>
        public void FrmCmb()
        {
            //用品分类
            string strSql = "";
            strSql = "";
            strSql = @"select fGoodsTypeID,fGoodsTypeName from tblGoodsType where fGTListID = 'GOODS_TYPE_04' and fSyncRecordStatus > -1";
            DataTable dtAppTypeName = tdb.dbSQLRemote.Query_dt(strSql);
            // A blank first row (ID 0, empty name) is inserted before the count check. As a result
            // this list is never empty and always gets bound.
            DataRow drAppTypeName = dtAppTypeName.NewRow();
            drAppTypeName[0] = 0;
            drAppTypeName[1] = "";
            dtAppTypeName.Rows.InsertAt(drAppTypeName, 0);
            if (dtAppTypeName.Rows.Count != 0)
            {
                this.cmbAppTypeName.DataSource = dtAppTypeName;
                this.cmbAppTypeName.DisplayMember = "fGoodsTypeName";
                this.cmbAppTypeName.ValueMember = "fGoodsTypeID";
            }
            //分部
            strSql = "";
            // Parts are limited to the logged-in user's part type.
            strSql = @"select fPartID,fPartName from TWFPart where fPartTypeID='" + EscapeSql(loginInfo.loginPart.fPartTypeID) + "' and fSyncRecordStatus > -1";
            DataTable dtDepartmentName = tdb.dbSQLRemote.Query_dt(strSql);
            if (dtDepartmentName.Rows.Count != 0)
            {
                this.cmbDepartmentName.DataSource = dtDepartmentName;
                this.cmbDepartmentName.DisplayMember = "fPartName";
                this.cmbDepartmentName.ValueMember = "fPartID";
            }
            //领用人
            strSql = "";
            // Users are limited to the logged-in user's own part, not the part recorded on
            // appInfo.
            strSql = @"select fUserID,fUserName from TWFUserInfo where fPartID = '" + EscapeSql(loginInfo.loginPart.fPartID) + "'and fSyncRecordStatus > -1";
            DataTable dtfUserName = tdb.dbSQLRemote.Query_dt(strSql);
            if (dtfUserName.Rows.Count != 0)
            {
                this.cmbfUserName.DataSource = dtfUserName;
                this.cmbfUserName.DisplayMember = "fUserName";
                this.cmbfUserName.ValueMember = "fUserID";
            }
            //物品
            strSql = "";
            // Goods are limited to the record's goods type.
            strSql = "select fGoodsID,fGoodsName from tblGoodsInfo where fgoodstypeid = '" + EscapeSql(appInfo.fAppTypeID) + "' and fSyncRecordStatus > -1";
            DataTable dtfGoodsName = tdb.dbSQLRemote.Query_dt(strSql);
            if (dtfGoodsName.Rows.Count != 0)
            {
                this.cmApplianceName.DataSource = dtfGoodsName;
                this.cmApplianceName.DisplayMember = "fGoodsName";
                this.cmApplianceName.ValueMember = "fGoodsID";
            }
            //规格
            strSql = "";
            // Only a display member is set for the spec list, so this combo has no value column.
            strSql = "select fSpec from tblGoodsInfo where fgoodsID ='" + EscapeSql(appInfo.fApplianceID) + "'";
            DataTable dtFModel = tdb.dbSQLRemote.Query_dt(strSql);
            if (dtFModel.Rows.Count > 0)
            {
                this.cmbModelType.DataSource = dtFModel;
                this.cmbModelType.DisplayMember = "fSpec";
            }
        }

        /// <summary>
        /// Copies the stored record into the controls. In return mode the three return inputs stay
        /// empty and editable for the user.
        /// </summary>
        public void SelAppInfo()
        {
            this.txtNum.Text = appInfo.fAppNum.ToString();
            this.cmbAppTypeName.Text = appInfo.fAppTypeName;
            this.txtAppGoods.Text = appInfo.fAppGoods;
            this.cmbDepartmentName.Text = appInfo.fDepartmentName;
            this.cmbfUserName.Text = appInfo.fUserName;
            this.dtStatime.Text = appInfo.fStratTime;
            this.dateEndTime.Text = appInfo.fReturnTime;
            this.txtRemark.Text = appInfo.fStratRemark;
            this.txtAppTime.Text = appInfo.fAppTime;
            this.cmApplianceName.Text = appInfo.fApplianceName;
            this.cmbModelType.Text = appInfo.fModelType;
            this.txtAudtiTime.Text = appInfo.fAudtiTime;
            this.dtSJTime.Text = appInfo.fAppSJTime;
            // View mode locks the return inputs and shows the return date, quantity and remark
            // already saved on the record.
            if (frmType.Equals("chaKan"))
            {
                dtiEndTime.Enabled = false;
                txtEndRemark.Enabled = false;
                txtEndNum.Enabled = false;
                this.dtiEndTime.Text = appInfo.fEndTime;
                this.txtEndNum.Text =appInfo.fEndNum.ToString();
                this.txtEndRemark.Text =appInfo.fEndRemark;
            }
        }
        /// <summary>
        /// restoreSql and restoreParms are declared outside the try so the catch block can undo the
        /// stock increase. They are non-empty only between a successful stock update and the point
        /// where that change is kept or reversed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string restoreSql = "";
            Dictionary<string, object> restoreParms = new Dictionary<string, object>();
            try
            {
                string sSql = "";
                // Validation runs in both modes. In view mode its result is ignored and the form
                // just closes.
                bool result = btnSavaBL();
                if (frmType.Equals("tuiHuan"))
                {
                    if (result)
                    {
                        string sqlStr = "";
                        appInfo.fCheckID = loginInfo.loginUserInfo.fUserID;
                        appInfo.fCheckName = loginInfo.loginUserInfo.fUserName;
                        // fReturnTime takes the entered return date, while fEndTime and fSyncDate
                        // take the current clock time. fAppState becomes 2.
                        appInfo.fReturnTime = dtiEndTime.Text;
                        appInfo.fEndNum = Convert.ToInt32(this.txtEndNum.Text);
                        appInfo.fEndRemark = this.txtEndRemark.Text;
                        appInfo.fEndTime = DateTime.Now.ToString();
                        appInfo.fSyncDate = DateTime.Now.ToString();
                        appInfo.fAppState = 2;
                        //库存
                        if (appInfo.fApplianceID != "" && appInfo.fApplianceID != null)
                        {
                            sqlStr = "select fNumber from tblGoodStorage where  fgoodsID ='" + EscapeSql(appInfo.fApplianceID) + "'";
                        }
                        DataTable dt = tdb.dbSQLRemote.Query_dt(sqlStr);
                        int allAppNum = 0;
                        if (dt.Rows.Count != 0)
                        {
                            // Only the first matching stock row is read. With no row the base
                            // count stays 0.
                            allAppNum = Convert.ToInt32(dt.Rows[0]["fNumber"]);
                        }
                        int num = Convert.ToInt32(this.txtEndNum.Text);
                        // The new count is the stored count plus the returned quantity, so 10 in
                        // stock with 3 returned gives 13. When no row is updated, nothing further
                        // runs and the form stays open without a message.
                        sqlStr = " update tblGoodStorage set fNumber = " + (allAppNum + num) + "where  fgoodsID ='" + EscapeSql(appInfo.fApplianceID) + "'";
                        int okNum = tdb.dbSQLRemote.ExecuteSql(sqlStr);
                        // The workflow moves on only when the stock update touched a row, and the
                        // record is saved only after TaskPass succeeds. The stock change is taken
                        // back if either later step fails.
                        if (okNum > 0)
                        {
                            // The undo subtracts the same quantity through parameters. Following
                            // the example, it brings 13 back to 10.
                            restoreSql = " update tblGoodStorage set fNumber = fNumber - @fNumber where fgoodsID = @fgoodsID";
                            restoreParms.Add("fNumber", num);
                            restoreParms.Add("fgoodsID", appInfo.fApplianceID);
                            if (tdb.bllWF.TaskPass("ly_lead", appInfo.fID, "ly_lead_3", "已归还", loginInfo.loginUserInfo, null, ref sSql))
                            {
                                bool inID = tdb.bllAppliance.Update(appInfo);
                                if (inID)
                                {
                                    // Clearing the undo statement once the record is saved keeps
                                    // the catch block from reversing a completed return.
                                    restoreSql = "";
                                    this.DialogResult = DialogResult.OK;
                                    sSql = "用品归还成功";
                                    tMessage.ShowMsg(sSql);
                                    this.Close();
                                }
                                else
                                {
                                    tdb.dbSQLRemote.ExecuteSql(restoreSql, restoreParms);
                                    // Cleared after the manual undo so an exception in the message
                                    // call cannot subtract the quantity a second time.
                                    restoreSql = "";
                                    tMessage.ShowMsg_Exclamation("用品归还失败");
                                }
                            }
                            else
                            {
                                // A failed workflow step puts the stock back and closes without
                                // DialogResult.OK, with a warning message shown instead.
                                tdb.dbSQLRemote.ExecuteSql(restoreSql, restoreParms);
                                restoreSql = "";
                                sSql = "用品归还失败";
                                tMessage.ShowMsg_Exclamation(sSql);
                                this.Close();
                            }
                        }
                    }
                }
                if (frmType.Equals("chaKan"))
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Runs the undo only if the stock was raised and not yet kept or reversed. An
                // exception before the stock update leaves stock untouched.
                if (restoreSql != "")
                {
                    tdb.dbSQLRemote.ExecuteSql(restoreSql, restoreParms);
                }
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// Shows a warning and returns false at the first failed check. Otherwise it returns true.
        /// </summary>
        public bool btnSavaBL()
        {
            if (this.dtiEndTime.Text == "" || this.dtiEndTime.Text == null)
            {
                tMessage.ShowMsg_Exclamation("用品归还时间不能为空");
                return false;//退出
            }

            // The dates become numbers by dropping the dashes, so "2011-03-05" becomes 20110305.
            // This check uses the two locked planned dates, not the entered return date. Equal
            // dates pass. Text holding anything other than digits and dashes makes Convert.ToInt32
            // throw, and btnSave_Click's catch reports it.
            int gtime = Convert.ToInt32(this.dtStatime.Text.Replace("-", ""));
            int ltime = Convert.ToInt32(this.dateEndTime.Text.Replace("-", ""));
            if (gtime > ltime)
            {
                tMessage.ShowMsg_Exclamation("归还时间必须大于领用时间！");
                return false;//退出
            }
            if (this.txtEndNum.Text == "" || this.txtEndNum.Text == null)
            {
                tMessage.ShowMsg_Exclamation("归还用品不能为空");
                return false;//退出
            }
            int endNum = Convert.ToInt32(this.txtEndNum.Text.Trim());
            // A quantity above the amount taken out is rejected, so with 5 taken out, returning 6
            // fails.
            if (endNum > appInfo.fAppNum)
            {
                tMessage.ShowMsg_Exclamation("归还数量不能大于领用数量");
                return false;//退出
            }
            // A return of zero is allowed only when a return remark explains it.
            if (endNum == 0)
            {
                if (this.txtEndRemark.Text == "" || this.txtEndRemark.Text == null)
                {
                    tMessage.ShowMsg_Exclamation("用品退还备注不能为空");
                    return false;//退出
                }
            }
            return true;
        }
    }
} 
