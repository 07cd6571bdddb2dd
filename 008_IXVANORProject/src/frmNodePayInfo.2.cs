/*
 * Sets up the node payment-request form when it opens. LoadInit styles the panels and grids and
 * copies client and project details from the form's string fields into the header boxes. It reads
 * the quote price and total, the project's ffbxs factor and the summed water-and-electricity
 * charges from the remote database, and shows the expected and received fee amounts. It then runs
 * the grid-style and grid-loading methods. Last, strWfOper picks which toolbar buttons, tabs and
 * grid columns are visible or editable for the add, plane, check, pass and end stages. Fields such
 * as strprjID, strSD and strWfOper must be assigned before LoadInit is called.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BELVATRA.Common;
using IXVANOR.BLL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;

using System.Data.SqlClient;

using DevComponents.Editors;

namespace IXVANOR.Project
{
    /// <summary>
    /// 节点申请款
    /// </summary>
    public partial class frmNodePayInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Fills the header fields, computes the expected and received water-and-electricity fees,
        /// loads the grids, then sets toolbar buttons and grid columns for the current workflow
        /// stage in strWfOper. Every step runs inside one try whose catch shows the error message,
        /// so any exception skips all the steps after it and the user is told.
        /// </summary>
        private void LoadInit()
        {
            try
            {
                // The controls are passed by ref, so a style helper may replace the form's field
                // with a new instance as well as change its properties.
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx8);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelGridBar);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgData);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgItem);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgWater);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgDetail);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgWater);
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgProject);
                // The window caption and the heading label both show sTile, so they always match.
                this.Text = sTile;
                labTitle.Text = sTile;
                //客户名称信息
                txtClientName.Text = "";
                //格式信息
                txtHX.Text = "";
                //面积
                dobFB.Value = 0;
                //签单日期
                txtQDTime.Text = "";
                //设计师
                txtSJS.Text = "";
                //业务员
                txtYWY.Text = "";
                // 工程经理
                txtGCJL.Text = "";
                // These assignments overwrite the blanks set just above. A null string field
                // leaves the TextBox empty, because a WinForms TextBox treats a null Text as an
                // empty string.
                txtClientName.Text = strClientName;
                txtHX.Text = strHX;
                // txtContract is not among the boxes cleared above, so this is the only place in
                // this method where it changes.
                txtContract.Text = strMJ;//把合同面积放到文本框面积框
                // Single quotes are doubled so the ID can sit inside a quoted SQL literal. A null
                // ID becomes an empty string instead of making Replace throw. Both queries below
                // reuse this value.
                string safePrjID = (strprjID ?? "").Replace("'", "''");
                // Only quote rows of type 'item' with fSyncRecordStatus of 0 or more are read.
                // There is no ORDER BY, so if several rows match, the database decides which one
                // comes first and is used below.
                string sql = " select fFBPrice as fFBPrice,fsumprice from tblPrjQuote where tblPrjQuote.fPrjID='" + safePrjID + "' and tblPrjQuote.fQuoteTypeID='item' and fSyncRecordStatus>=0";
                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // dobFB takes the first row's fFBPrice as a double. The quote total is kept as
                    // a decimal in m_SumPrice, a form field, so it outlives this method.
                    dobFB.Value = Utils.ObjToDouble(dt.Rows[0]["fFBPrice"], 0);
                    m_SumPrice = Utils.ObjToDecimal(dt.Rows[0]["fsumprice"], 0);
                }
                else
                {
                    // With no matching quote row, dobFB is reset to 0 but m_SumPrice is not
                    // assigned, so it keeps whatever value it already held.
                    dobFB.Value = 0;
                }
                // The remaining header boxes come straight from the form's string fields, with no
                // database lookup.
                txtQDTime.Text = strQDTime;
                txtSJS.Text = strSJS;
                txtYWY.Text = strYWY;
                txtGCJL.Text = strGCJL;


                //根据水电收费标准，及实收款记录返回总收水电款，客户应该出来水电款
                string sqlSD = "";
                // Two SELECT statements go to the server in one call. The returned DataSet holds
                // one table per statement in order: Tables[0] carries ffbxs from tblprjinfo and
                // Tables[1] the sum of fMoney for charge type Charge_item_1. Both statements skip
                // rows whose fSyncRecordStatus is negative.
                sqlSD = " select ffbxs from tblprjinfo where  fSyncRecordStatus>=0 and fPrjID='" + safePrjID + @"'
 select sum(fMoney) as 水电实收款 from tblPrjOtherCharge where fSyncRecordStatus>=0 and fPrjID='" + safePrjID + @"' and fCostTypeID='Charge_item_1'";
                DataSet dss = IXVANOR.BLL.tdb.dbSQLRemote.Query(sqlSD);
                // A null DataSet ends LoadInit here, before the fee boxes, the grid loaders and
                // the stage switch run. No exception is raised, so the catch below shows no
                // message.
                if (dss == null) return;
                // Tables[0] is the result of the first SELECT in the batch, the ffbxs lookup.
                DataTable dtf = dss.Tables[0];
                // If the project has no matching tblprjinfo row, ffbxs is taken as 0 and the rest
                // of the setup still runs.
                TempMoney = dtf.Rows.Count > 0 ? Utils.ObjToDecimal(dtf.Rows[0][0].ToString(), 0) : 0;
                // The expected fee is strSD times ffbxs, rounded to two places with Math.Round's
                // default midpoint-to-even rule. For example, 37 × 1.2345 = 45.6765 rounds to
                // 45.68. A decimal keeps its scale when printed, so a product such as 120 × 1.5
                // shows as 180.0, not 180.00.
                txtWaterYS.Text = Math.Round((strSD * TempMoney), 2).ToString();


                //水电实收款
                DataTable dbcpz = null;
                // dbzdfyds is a local double holding the received amount. It is only used to fill
                // txtWaterSJ.
                double dbzdfyds = 0;
                // Tables[1] is the SUM statement's result.
                dbcpz = dss.Tables[1];
                // SQL SUM over no matching rows still returns one row holding NULL, so the else
                // branch runs only for an empty table. In the NULL case DBNull.ToString() gives an
                // empty string, which reaches StrToDobule with 0 as its fallback.
                if (dbcpz != null && dbcpz.Rows.Count > 0)
                {
                    dbzdfyds = Utils.StrToDobule(dbcpz.Rows[0][0].ToString(), 0);
                }
                else
                {
                    dbzdfyds = 0;
                }
                // The "F2" format always prints two decimals in the current culture, so 1234.5
                // shows as 1234.50. txtWaterYS above uses Math.Round and keeps the decimal's own
                // scale instead.
                txtWaterSJ.Text = Utils.ObjToStr(dbzdfyds.ToString("F2"), "");
                // These loaders must run before the switch. The switch looks up columns by name,
                // and a missing column would throw and end the method through the catch.
                LoadGridStyle();
                LoadGridStyle_Item();
                LoadGrid_Water();
                // Each loader runs once per LoadInit call. If one throws, the rest of the loaders
                // and the stage switch are skipped.
                LoadGrid_Project();




                //权限部分
                switch (strWfOper)
                {
                    // The match on strWfOper is exact and case-sensitive. A value matching no
                    // case, or a null, skips the whole switch and leaves toolbars and columns as
                    // set earlier, but the loaders after the switch still run. The add stage sets
                    // up entry of new payment nodes.
                    case "add":  //新增状态

                        // In the add stage the main toolbar shows edit, add, save, delete and
                        // exit, and hides every workflow button (pass, check, storage-out,
                        // return), query and print.
                        tToolBar161.btnEditVisible = true;
                        tToolBar161.btnAddVisible = true;
                        tToolBar161.btnSaveVisible = true;
                        tToolBar161.btnDelVisible = true;
                        tToolBar161.btnExitVisible = true;

                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnStorageOutVisible = false;
                        tToolBar161.btnReturnVisible = false;

                        tToolBar161.btnQueryVisible = false;
                        tToolBar161.btnPrintVisible = false;



                        // The two other toolbars show only edit. Their save, delete and exit
                        // buttons are not set in this case, so they keep their earlier state.
                        tToolBar163.btnEditVisible = true;
                        tToolBar163.btnAddVisible = false;

                        tToolBar163.btnPassVisible = false;
                        tToolBar163.btnCheckVisible = false;
                        tToolBar163.btnStorageOutVisible = false;
                        tToolBar163.btnReturnVisible = false;

                        tToolBar163.btnQueryVisible = false;
                        tToolBar163.btnPrintVisible = false;

                        tToolBar164.btnEditVisible = true;
                        tToolBar164.btnAddVisible = false;

                        tToolBar164.btnPassVisible = false;
                        tToolBar164.btnCheckVisible = false;
                        tToolBar164.btnStorageOutVisible = false;
                        tToolBar164.btnReturnVisible = false;

                        tToolBar164.btnQueryVisible = false;
                        tToolBar164.btnPrintVisible = false;


                        // The number box, the add and delete buttons and their label are shown
                        // only in the add stage; every other case hides them. tabItem1 is hidden
                        // here too.
                        tabItem1.Visible = false;
                        tabItem3.Visible = true;
                        txtNum.Visible = true;
                        btnADD.Visible = true;
                        btnDel.Visible = true;
                        label1.Visible = true;
                        // fSort is visible in dgData only in this stage. fCurrentMoney, fTxt and
                        // fIsComplete are shown while the payment, time, surplus, sign and agree
                        // columns are hidden.
                        dgData.Columns["fCurrentMoney"].ReadOnly = false;
                        dgData.Columns["fSort"].Visible = true;
                        dgData.Columns["fTxt"].Visible = true;
                        dgData.Columns["fLastMoney"].Visible = false;
                        dgData.Columns["fOtherMoney"].Visible = false;
                        dgData.Columns["fShouldPay"].Visible = false;
                        dgData.Columns["fRealityPay"].Visible = false;
                        dgData.Columns["fShouldPayTime"].Visible = false;
                        dgData.Columns["fRealityPayTime"].Visible = false;
                        dgData.Columns["fIsComplete"].Visible = true;
                        dgData.Columns["fSurplusMoney"].Visible = false;
                        dgData.Columns["fIsSign"].Visible = false;
                        dgData.Columns["fIsAgreePay"].Visible = false;




                        // The water and project grids show the due amount and completion flag, and
                        // hide notes, the show flag, surplus, actual payment and the sign and
                        // agree columns.
                        dgWater.Columns["fTxt"].Visible = false;
                        dgWater.Columns["fIsShow"].Visible = false;
                        dgWater.Columns["fIsComplete"].Visible = true;
                        dgWater.Columns["fSurplusMoney"].Visible = false;
                        dgWater.Columns["fShouldPay"].Visible = true;
                        dgWater.Columns["fRealityPay"].Visible = false;
                        dgWater.Columns["fRealityPayTime"].Visible = false;
                        dgWater.Columns["fIsSign"].Visible = false;
                        dgWater.Columns["fIsAgreePay"].Visible = false;

                        dgProject.Columns["fTxt"].Visible = false;
                        dgProject.Columns["fIsShow"].Visible = false;
                        dgProject.Columns["fIsComplete"].Visible = true;
                        dgProject.Columns["fSurplusMoney"].Visible = false;
                        dgProject.Columns["fShouldPay"].Visible = true;
                        dgProject.Columns["fRealityPay"].Visible = false;
                        dgProject.Columns["fRealityPayTime"].Visible = false;
                        dgProject.Columns["fIsSign"].Visible = false;
                        dgProject.Columns["fIsAgreePay"].Visible = false;

                        //表格的只读权限
                        dgData.Columns["fCurrentMoney"].ReadOnly = false;
                        // For dgData, only fCurrentMoney, fTxt and fSort stay editable here. Due
                        // and actual amounts, both times and the sign and agree flags are locked.
                        // Every column set in the water and project grids is locked.
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = true;
                        dgData.Columns["fShouldPayTime"].ReadOnly = true;
                        dgData.Columns["fRealityPayTime"].ReadOnly = true;
                        dgData.Columns["fIsSign"].ReadOnly = true;
                        dgData.Columns["fIsAgreePay"].ReadOnly = true;
                        dgData.Columns["fTxt"].ReadOnly = false;
                        dgData.Columns["fSort"].ReadOnly = false;

                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = true;
                        dgWater.Columns["fTxt"].ReadOnly = true;
                        dgWater.Columns["fIsSign"].ReadOnly = true;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = true;


                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = true;
                        dgProject.Columns["fTxt"].ReadOnly = true;
                        dgProject.Columns["fIsSign"].ReadOnly = true;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = true;
                        break;
                    // Plane stage: the main toolbar shows save, pass, return, query and exit. This
                    // is the only stage that shows tabItem1.
                    case "plane": //起草状态

                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnSaveVisible = true;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnStorageOutVisible = false;
                        tToolBar161.btnPassVisible = true;
                        tToolBar161.btnReturnVisible = true;
                        tToolBar161.btnQueryVisible = true;
                        tToolBar161.btnExitVisible = true;
                        tToolBar161.btnPrintVisible = false;

                        // The two other toolbars show add, pass, return and query, and hide exit
                        // and delete.
                        tToolBar163.btnEditVisible = false;
                        tToolBar163.btnAddVisible = true;
                        tToolBar163.btnDelVisible = false;
                        tToolBar163.btnCheckVisible = false;
                        tToolBar163.btnStorageOutVisible = false;
                        tToolBar163.btnPassVisible = true;
                        tToolBar163.btnReturnVisible = true;
                        tToolBar163.btnQueryVisible = true;
                        tToolBar163.btnExitVisible = false;
                        tToolBar163.btnPrintVisible = false;

                        tToolBar164.btnEditVisible = false;
                        tToolBar164.btnAddVisible = true;
                        tToolBar164.btnDelVisible = false;
                        tToolBar164.btnCheckVisible = false;
                        tToolBar164.btnStorageOutVisible = false;
                        tToolBar164.btnPassVisible = true;
                        tToolBar164.btnReturnVisible = true;
                        tToolBar164.btnQueryVisible = true;
                        tToolBar164.btnExitVisible = false;
                        tToolBar164.btnPrintVisible = false;

                        tabItem1.Visible = true;
                        tabItem3.Visible = true;
                        txtNum.Visible = false;
                        btnADD.Visible = false;
                        btnDel.Visible = false;
                        label1.Visible = false;
                        // dgData shows the current, last, due, actual and surplus amounts with the
                        // due time, and hides the other-money, actual-time, sign and agree
                        // columns.
                        dgData.Columns["fCurrentMoney"].Visible = true;
                        dgData.Columns["fSort"].Visible = false;
                        dgData.Columns["fTxt"].Visible = true;
                        dgData.Columns["fLastMoney"].Visible = true;
                        dgData.Columns["fOtherMoney"].Visible = false;
                        dgData.Columns["fShouldPay"].Visible = true;
                        dgData.Columns["fRealityPay"].Visible = true;
                        dgData.Columns["fShouldPayTime"].Visible = true;
                        dgData.Columns["fRealityPayTime"].Visible = false;
                        dgData.Columns["fIsComplete"].Visible = true;
                        dgData.Columns["fSurplusMoney"].Visible = true;
                        dgData.Columns["fIsSign"].Visible = false;
                        dgData.Columns["fIsAgreePay"].Visible = false;


                        // The water and project grids show notes, amounts, actual time, completion
                        // and surplus, but not sign or agree.
                        dgWater.Columns["fTxt"].Visible = true;
                        dgWater.Columns["fShouldPay"].Visible = true;
                        dgWater.Columns["fRealityPay"].Visible = true;
                        dgWater.Columns["fRealityPayTime"].Visible = true;
                        dgWater.Columns["fIsComplete"].Visible = true;
                        dgWater.Columns["fSurplusMoney"].Visible = true;
                        dgWater.Columns["fIsSign"].Visible = false;
                        dgWater.Columns["fIsAgreePay"].Visible = false;

                        dgProject.Columns["fTxt"].Visible = true;
                        dgProject.Columns["fShouldPay"].Visible = true;
                        dgProject.Columns["fRealityPay"].Visible = true;
                        dgProject.Columns["fRealityPayTime"].Visible = true;
                        dgProject.Columns["fIsComplete"].Visible = true;
                        dgProject.Columns["fSurplusMoney"].Visible = true;
                        dgProject.Columns["fIsSign"].Visible = false;
                        dgProject.Columns["fIsAgreePay"].Visible = false;



                        // dgData lets the user fill the actual payment and the due time only. The
                        // water and project grids allow the actual payment, its time and the note
                        // to be edited.
                        dgData.Columns["fCurrentMoney"].ReadOnly = true;
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = false;
                        dgData.Columns["fShouldPayTime"].ReadOnly = false;
                        dgData.Columns["fRealityPayTime"].ReadOnly = true;
                        dgData.Columns["fIsSign"].ReadOnly = true;
                        dgData.Columns["fIsAgreePay"].ReadOnly = true;
                        dgData.Columns["fTxt"].ReadOnly = true;
                        dgData.Columns["fSort"].ReadOnly = true;

                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = false;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = false;
                        dgWater.Columns["fIsSign"].ReadOnly = true;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = true;
                        dgWater.Columns["fTxt"].ReadOnly = false;

                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = false;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = false;
                        dgProject.Columns["fIsSign"].ReadOnly = true;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = true;
                        dgProject.Columns["fTxt"].ReadOnly = false;
                        break;
                    // Check stage: all three toolbars show save, check, return, query and exit,
                    // and hide pass, so this stage moves forward through check rather than pass.
                    case "check":  //审核状态
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnSaveVisible = true;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnCheckVisible = true;
                        tToolBar161.btnStorageOutVisible = false;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnReturnVisible = true;
                        tToolBar161.btnQueryVisible = true;
                        tToolBar161.btnExitVisible = true;
                        tToolBar161.btnPrintVisible = false;

                        tToolBar163.btnEditVisible = false;
                        tToolBar163.btnAddVisible = false;
                        tToolBar163.btnSaveVisible = true;
                        tToolBar163.btnDelVisible = false;
                        tToolBar163.btnCheckVisible = true;
                        tToolBar163.btnStorageOutVisible = false;
                        tToolBar163.btnPassVisible = false;
                        tToolBar163.btnReturnVisible = true;
                        tToolBar163.btnQueryVisible = true;
                        tToolBar163.btnExitVisible = true;
                        tToolBar163.btnPrintVisible = false;

                        tToolBar164.btnEditVisible = false;
                        tToolBar164.btnAddVisible = false;
                        tToolBar164.btnSaveVisible = true;
                        tToolBar164.btnDelVisible = false;
                        tToolBar164.btnCheckVisible = true;
                        tToolBar164.btnStorageOutVisible = false;
                        tToolBar164.btnPassVisible = false;
                        tToolBar164.btnReturnVisible = true;
                        tToolBar164.btnQueryVisible = true;
                        tToolBar164.btnExitVisible = true;
                        tToolBar164.btnPrintVisible = false;

                        tabItem1.Visible = false;
                        tabItem3.Visible = true;
                        txtNum.Visible = false;
                        btnADD.Visible = false;
                        btnDel.Visible = false;
                        label1.Visible = false;
                        // Sign and agree columns become visible in all three grids; surplus is
                        // hidden. dgData hides the actual payment and its time.
                        dgData.Columns["fCurrentMoney"].Visible = true;
                        dgData.Columns["fSort"].Visible = false;
                        dgData.Columns["fTxt"].Visible = true;
                        dgData.Columns["fLastMoney"].Visible = true;
                        dgData.Columns["fOtherMoney"].Visible = false;
                        dgData.Columns["fShouldPay"].Visible = true;
                        dgData.Columns["fRealityPay"].Visible = false;
                        dgData.Columns["fShouldPayTime"].Visible = true;
                        dgData.Columns["fRealityPayTime"].Visible = false;
                        dgData.Columns["fIsComplete"].Visible = true;
                        dgData.Columns["fSurplusMoney"].Visible = false;
                        dgData.Columns["fIsSign"].Visible = true;
                        dgData.Columns["fIsAgreePay"].Visible = true;


                        dgWater.Columns["fTxt"].Visible = true;
                        dgWater.Columns["fShouldPay"].Visible = true;
                        dgWater.Columns["fRealityPay"].Visible = true;
                        dgWater.Columns["fRealityPayTime"].Visible = true;
                        dgWater.Columns["fIsComplete"].Visible = true;
                        dgWater.Columns["fSurplusMoney"].Visible = false;
                        dgWater.Columns["fIsSign"].Visible = true;
                        dgWater.Columns["fIsAgreePay"].Visible = true;

                        dgProject.Columns["fTxt"].Visible = true;
                        dgProject.Columns["fShouldPay"].Visible = true;
                        dgProject.Columns["fRealityPay"].Visible = true;
                        dgProject.Columns["fRealityPayTime"].Visible = true;
                        dgProject.Columns["fIsComplete"].Visible = true;
                        dgProject.Columns["fSurplusMoney"].Visible = false;
                        dgProject.Columns["fIsSign"].Visible = true;
                        dgProject.Columns["fIsAgreePay"].Visible = true;


                        // In every grid only fIsSign and fIsAgreePay are editable, so the checker
                        // can mark those flags but cannot change amounts, times or notes.
                        dgData.Columns["fCurrentMoney"].ReadOnly = true;
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = true;
                        dgData.Columns["fShouldPayTime"].ReadOnly = true;
                        dgData.Columns["fRealityPayTime"].ReadOnly = true;
                        dgData.Columns["fIsSign"].ReadOnly = false;
                        dgData.Columns["fIsAgreePay"].ReadOnly = false;
                        dgData.Columns["fTxt"].ReadOnly = true;
                        dgData.Columns["fSort"].ReadOnly = true;

                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = true;
                        dgWater.Columns["fIsSign"].ReadOnly = false;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = false;
                        dgWater.Columns["fTxt"].ReadOnly = true;

                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = true;
                        dgProject.Columns["fIsSign"].ReadOnly = false;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = false;
                        dgProject.Columns["fTxt"].ReadOnly = true;
                        break;
                    // Pass stage: all three toolbars show storage-out, return, query and exit.
                    // Save is hidden, so edits made here are not saved from these toolbars.
                    case "pass": //审核通过状态
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnSaveVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnStorageOutVisible = true;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnReturnVisible = true;
                        tToolBar161.btnQueryVisible = true;
                        tToolBar161.btnExitVisible = true;
                        tToolBar161.btnPrintVisible = false;

                        tToolBar163.btnEditVisible = false;
                        tToolBar163.btnAddVisible = false;
                        tToolBar163.btnSaveVisible = false;
                        tToolBar163.btnDelVisible = false;
                        tToolBar163.btnCheckVisible = false;
                        tToolBar163.btnStorageOutVisible = true;
                        tToolBar163.btnPassVisible = false;
                        tToolBar163.btnReturnVisible = true;
                        tToolBar163.btnQueryVisible = true;
                        tToolBar163.btnExitVisible = true;
                        tToolBar163.btnPrintVisible = false;

                        tToolBar164.btnEditVisible = false;
                        tToolBar164.btnAddVisible = false;
                        tToolBar164.btnSaveVisible = false;
                        tToolBar164.btnDelVisible = false;
                        tToolBar164.btnCheckVisible = false;
                        tToolBar164.btnStorageOutVisible = true;
                        tToolBar164.btnPassVisible = false;
                        tToolBar164.btnReturnVisible = true;
                        tToolBar164.btnQueryVisible = true;
                        tToolBar164.btnExitVisible = true;
                        tToolBar164.btnPrintVisible = false;

                        // Unlike the other stages, this case sets no column Visible flags. Grid
                        // columns therefore show as the loaders and any earlier settings left
                        // them.
                        tabItem1.Visible = false;
                        tabItem3.Visible = true;
                        txtNum.Visible = false;
                        btnADD.Visible = false;
                        btnDel.Visible = false;
                        label1.Visible = false;
                        // Only dgData's actual payment and actual time are editable here. Every
                        // column set in the water and project grids is locked.
                        dgData.Columns["fCurrentMoney"].ReadOnly = true;
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = false;
                        dgData.Columns["fShouldPayTime"].ReadOnly = true;
                        dgData.Columns["fRealityPayTime"].ReadOnly = false;
                        dgData.Columns["fIsSign"].ReadOnly = true;
                        dgData.Columns["fIsAgreePay"].ReadOnly = true;
                        dgData.Columns["fTxt"].ReadOnly = true;
                        dgData.Columns["fSort"].ReadOnly = true;

                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = true;
                        dgWater.Columns["fIsSign"].ReadOnly = true;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = true;
                        dgWater.Columns["fTxt"].ReadOnly = true;

                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = true;
                        dgProject.Columns["fIsSign"].ReadOnly = true;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = true;
                        dgProject.Columns["fTxt"].ReadOnly = true;

                        break;
                    // End stage: all three toolbars offer only query and print, plus exit on the
                    // main toolbar. No workflow action is left.
                    case "end":

                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnSaveVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnStorageOutVisible = false;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnReturnVisible = false;
                        tToolBar161.btnQueryVisible = true;
                        tToolBar161.btnExitVisible = true;
                        tToolBar161.btnPrintVisible = true;

                        tToolBar163.btnEditVisible = false;
                        tToolBar163.btnAddVisible = false;
                        tToolBar163.btnSaveVisible = false;
                        tToolBar163.btnDelVisible = false;
                        tToolBar163.btnCheckVisible = false;
                        tToolBar163.btnStorageOutVisible = false;
                        tToolBar163.btnPassVisible = false;
                        tToolBar163.btnReturnVisible = false;
                        tToolBar163.btnQueryVisible = true;
                        tToolBar163.btnExitVisible = false;
                        tToolBar163.btnPrintVisible = true;

                        tToolBar164.btnEditVisible = false;
                        tToolBar164.btnAddVisible = false;
                        tToolBar164.btnSaveVisible = false;
                        tToolBar164.btnDelVisible = false;
                        tToolBar164.btnCheckVisible = false;
                        tToolBar164.btnStorageOutVisible = false;
                        tToolBar164.btnPassVisible = false;
                        tToolBar164.btnReturnVisible = false;
                        tToolBar164.btnQueryVisible = true;
                        tToolBar164.btnExitVisible = false;
                        tToolBar164.btnPrintVisible = true;
                        
                        // groupPanel1 and its splitter are shown, and SDLoadGird is called, only
                        // in this stage. SDLoadGird runs before the loaders that follow the
                        // switch.
                        groupPanel1.Visible = true;
                        expandableSplitter1.Visible = true;
                        SDLoadGird();
                        tabItem1.Visible = false;
                       tabItem3.Visible = true; 
                        txtNum.Visible = false;
                        btnADD.Visible = false;
                        btnDel.Visible = false;
                        label1.Visible = false;
                        // Every listed column in all three grids is locked. fCurrentMoney is not
                        // set in this case, so it keeps the ReadOnly value it already had.
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = true;
                        dgData.Columns["fShouldPayTime"].ReadOnly = true;
                        dgData.Columns["fRealityPayTime"].ReadOnly = true;
                        dgData.Columns["fIsSign"].ReadOnly = true;
                        dgData.Columns["fIsAgreePay"].ReadOnly = true;
                        dgData.Columns["fTxt"].ReadOnly = true;
                        dgData.Columns["fSort"].ReadOnly = true;

                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = true;
                        dgWater.Columns["fIsSign"].ReadOnly = true;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = true;
                        dgWater.Columns["fTxt"].ReadOnly = true;

                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = true;
                        dgProject.Columns["fIsSign"].ReadOnly = true;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = true;
                        dgProject.Columns["fTxt"].ReadOnly = true;
                        break;
                }

                //加载工程进度款
                LoadProjectGrid();

                //加载基价
                LoadGrid();
                // These loaders run after the switch for every stage, including an unmatched
                // strWfOper. They therefore fill grids whose columns are already shown, hidden or
                // locked for that stage.
                LoadSDGrid();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The form stays open with whatever was set
                // before the failure.
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

       


    }
}
