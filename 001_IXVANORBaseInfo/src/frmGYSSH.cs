/*
 * Lists supplier orders that have a workflow task, filtered into one of five stages by the fParam1
 * of the menu record whose key the caller puts in the form's Tag, and lets the user act on the
 * selected row. LoadGrid builds and runs the query and refreshes menuM. The Load handler and the
 * row handlers then read menuM to decide which toolbar button to show and how to open the detail
 * form. The settle and confirm buttons write flags to tblOrder that move an order from one stage's
 * list to the next, and each of those actions reloads the grid afterwards. Column widths are
 * restored on load and saved per form and user whenever one changes.
 */
using System;
using System.Windows.Forms;
using Model = BELVATRA.Model;
using BELVATRA.Lib.tToolBox.tToolBar;
using IXVANOR.BLL;
using System.Drawing;
using BELVATRA.Common;

namespace IXVANOR.BaseInfo
{
    public partial class frmGYSSH : Form
    {
        public string type = "";  
        /// <summary>
        /// Replaced by the menu record on each LoadGrid call, so handlers that read fParam1 see the
        /// stage from the latest load.
        /// </summary>
        Model.TWFMenu menuM = new Model.TWFMenu();
        public frmGYSSH()
        {
            InitializeComponent();
        }

        private void frmGYSSH_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_grid(ref dgData);
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                // Must run before the fParam1 checks below, since it is what loads menuM from Tag;
                // it also creates the columns that the width restore at the end of this block
                // needs.
                LoadGrid();
                if (menuM.fParam1.Equals("260601"))
                {
                    tToolBar161.btnPassVisible = true;
                }
                else if (menuM.fParam1.Equals("260602"))
                {
                    tToolBar161.btnStorageInVisible = true;
                }
                else if (menuM.fParam1.Equals("260603"))
                {
                    tToolBar161.btnRefreshVisible = true;
                }

                // Runs after the grid is bound so the saved widths apply to columns that now
                // exist; an exception earlier in the block skips it.
                tGrid.GridColumnWidth_Load(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch { }
        }

        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Null arguments are enough here because the double-click handler reads only the
                // grid's current row, never its event arguments.
                dgData_CellDoubleClick(null, null);
            }
            catch { }
        }

        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (dgData != null && dgData.CurrentRow != null)
                {
                    if (tMessage.ShowMsg_Question("是否确认订单？") == DialogResult.Yes)
                    {
                        // Moves the order from the 260603 list (fIsOk=1, fIsConfirm=0) to the
                        // 260604 list (fIsOk=1, fIsConfirm=1).
                        string sql = "update tblOrder set fIsConfirm=1,fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fGuid='" + dgData.CurrentRow.Cells["fID"].Value.ToString().Replace("'", "''") + "'";
                        tdb.dbSQLRemote.Query(sql);
                        tMessage.ShowMsg("确认成功。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择需要确认的订单。");
                }
            }
            catch { }
        }

        private void LoadGrid()
        {
            try
            {
                string sql = "";

                // fID carries the order GUID that every row action uses. The inner joins keep only
                // orders that have a workflow task, and a row with a negative fSyncRecordStatus in
                // any of the three tables is excluded.
                sql = @"select FGuid AS fID,FOrderNb AS 订单号,FOrderDate AS 下单日期,FEnquiryDate AS 要货日期,
                        FOrderRmb AS 订单金额,FDeliveryMan AS 收货人,FDeliveryAddress AS 收货地址,FOrderTel AS 联系电话,
                        FMemo AS 下单备注 from TblOrder 
                        inner join twftask on TblOrder.FGuid=twftask.ftasknb 
                        inner join TWFBasicStep on twftask.fstepnb=TWFBasicStep.fstepnb where 1=1 
                        and TblOrder.fSyncRecordStatus>-1 and twftask.fSyncRecordStatus>-1 and TWFBasicStep.fSyncRecordStatus>-1 ";

                // Tag must hold the menu key before this runs; if reading it throws, the catch
                // below leaves the grid as it was.
                menuM = tdb.bllMenu.GetModel(Tag.ToString());

                if (menuM.fParam1.Equals("260601"))
                {
                    ////订单待审核
                    sql += " and twftask.fstepnb='goods_xd_3'";
                }
                else if (menuM.fParam1.Equals("260602"))
                {
                    ////订单已审核
                    sql += " and TWFTask.fStepNb<>'goods_xd_7' and TblOrder.fIsOk =0";
                }

                else if (menuM.fParam1.Equals("260603"))
                {
                    ////订单待确认
                    sql += " and TblOrder.fIsOk=1 and TblOrder.fIsConfirm=0";
                }

                else if (menuM.fParam1.Equals("260604"))
                {
                    //订单已确认
                    sql += " and TblOrder.fIsOk=1 and TblOrder.fIsConfirm=1";
                }

                else if (menuM.fParam1.Equals("260605"))
                {
                    ////订单已发货
                    sql += " and (twftask.fstepnb<>'goods_xd_3' and twftask.fstepnb<>'goods_xd_2' and twftask.fstepnb<>'goods_xd_1')";
                }

                if (txtDDH.Text != "")
                {
                    // Quotes are doubled so a value like O'Neil stays inside the SQL string
                    // literal; an empty box adds no condition.
                    sql += " and FOrderNb like '%" + txtDDH.Text.Replace("'", "''") + "%'";
                }

                if (dateXDKS.Text != "")
                {
                    // The date text is sent as a string literal for the database to compare with
                    // FOrderDate; an empty box leaves that end of the range open.
                    sql += " and FOrderDate >= '" + dateXDKS.Text.Replace("'", "''") + "'";
                }

                if (dateXDJS.Text != "")
                {
                    sql += " and FOrderDate <= '" + dateXDJS.Text.Replace("'", "''") + "'";
                }

                // Users whose fPartID is "000" see every supplier's orders; all others see only
                // rows whose FSupplierID equals their own fUserID.
                if (!IXVANOR.BLL.loginInfo.loginUserInfo.fPartID.Equals("000"))
                {
                    sql += " and FSupplierID='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID.Replace("'", "''") + "'";
                }

                sql += " order by FOrderNb desc";


                dgData.DataSource = tdb.dbSQLRemote.Query_dt(sql);
                // The column is hidden rather than left out of the query because the handlers read
                // the GUID from Cells["fID"].
                dgData.Columns["fID"].Visible = false;
            }
            catch { }
        }

        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgData != null && dgData.CurrentRow != null)
                {
                    frmGYSSHInfo f = new frmGYSSHInfo();
                    f.Icon = this.Icon;
                    f.ddguid = dgData.CurrentRow.Cells["fID"].Value.ToString();

                    // Only the 260601 stage opens the detail form with type "待处理"; other stages
                    // leave its type unset here.
                    if (menuM.fParam1.Equals("260601"))
                    {
                        f.type = "待处理";
                    }

                    f.ShowDialog();
                    // Reloads after the modal form closes so rows whose stage changed in it drop
                    // out of the current list.
                    LoadGrid();
                }
            }
            catch { }
        }

        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (dgData != null && dgData.CurrentRow != null)
                {
                    if (tMessage.ShowMsg_Question("是否结算？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Sets fIsOk=1 and resets fIsConfirm=0, so the order leaves the 260602
                        // list (which needs fIsOk=0) and appears in the 260603 list. Both the
                        // confirm and ok timestamps come from the database server via
                        // getDBDateTime, while fSyncLastModifyDate comes from Utils.GetDateTimeF.
                        // Rows with a negative fSyncRecordStatus are not updated.
                        string sql = "update  tblorder set " +
                           "fIsOk=1,fIsConfirm=0,fIsConfirmTime='" + tdb.dbSQLRemote.getDBDateTime() + "'," +
                           "fIsConfirmMan='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserName.Replace("'", "''") + "'," +
                           "fIsConfirmManID='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID.Replace("'", "''") + "'," +
                            "fIsOkManID='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID.Replace("'", "''") + "'," +
                           "fIsOkMan='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserName.Replace("'", "''") + "'," +
                           "fIsOkTime='" + tdb.dbSQLRemote.getDBDateTime() + "'," +
                            "fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'" +
                           " where FGuid='" + dgData.CurrentRow.Cells["fID"].Value.ToString().Replace("'", "''") + "'  and fSyncRecordStatus>=0";
                        tdb.dbSQLRemote.ExecuteSql(sql);
                        tMessage.ShowMsg("结算成功。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择需要结算的订单。");
                }
            }
            catch { }
        }

        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves the widths under this form's name and the user's ID, the same keys the
                // Load handler reads them back with.
                tGrid.GridColumnWidth_Save(ref dgData, this.Name, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }
    }
}
