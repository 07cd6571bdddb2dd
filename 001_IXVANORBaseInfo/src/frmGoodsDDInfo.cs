/*
 * Shows one goods purchase order and moves it through the "goods_xd" workflow. The caller sets
 * type, orderID and frmState, and the Load handler builds the grid columns, then either reads the
 * stored header and detail lines or, for a new order, only shows a provisional order number.
 * Choosing a project pulls that project's budget material lines into the grid through NewLoadGrid,
 * and the second toolbar adds or removes goods by hand. Grid edits recompute each line's money and
 * the order total, except while the m_zjjs flag is cleared during bulk filling. Save collects the
 * header and line SQL into one list and either starts the workflow with it or runs it as a
 * transaction; submitting adds the ordered quantities to the budget tables, and returning
 * subtracts them again. Receiving stores the received quantities, and for on-site delivery it also
 * writes matching stock-in and stock-out records.
 */
namespace IXVANOR.BaseInfo
{
    using DevComponents.DotNetBar;
    using IXVANOR.Project;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using IXVANOR.BLL;
    using IXVANOR.Print;
    using IXVANOR.Selected;
    using BELVATRA.Common;
    using BELVATRA.Model;
    using Utils = BELVATRA.Common.Utils;

    /// <summary>
    /// Form that edits or views one order. The toolbar handlers read the public fields type,
    /// orderID, frmState and strCurrentStep, so the caller fills these before the form is shown.
    /// Many handlers end in an empty catch block, which leaves the form as it was when a step
    /// throws.
    /// </summary>
    public class frmGoodsDDInfo : Office2007Form
    {
        /// <summary>
        /// 工程预算ID
        /// </summary>
        private string PlanID = "";
        /// <summary>
        /// 工程ID
        /// </summary>
        private string fprjid = "";
        /// <summary>
        /// 预算ID
        /// </summary>
        private string m_quoteID = "";
        private ButtonX btnClear;
        private CheckBoxX cbHDCK;
        private CheckBoxX cbHDXC;
        private IContainer components;
        /// <summary>
        /// Set true in the Load handler only when system config row 15 holds "1". While it is true,
        /// CellValueChanged refuses order quantities above the remaining budget for goods of
        /// category "GOODS_TYPE_01". CellValueChanged also clears it briefly so its own reset of a
        /// cell skips the check.
        /// </summary>
        private bool m_djxg;
        /// <summary>
        /// 预算已经累计显示的Id
        /// </summary>
        private string m_jzyslx = "";
        /// <summary>
        /// 审核员开订单确认的金额
        /// </summary>
        private decimal m_OrderRmbAffirm;
        /// <summary>
        /// 用材料累计预算防止修改材料改变预算
        /// </summary>
        private bool m_zjjs = true;
        private ComboBoxEx cmbPrjName;
        private ComboBoxEx cmbType;
        private ComboBoxEx cmbYHR;
        /// <summary>
        /// Status text set by the caller. Load, LoadGrid and LoadGridStyle compare it with fixed
        /// state names such as "待收货" and "供应商核实" to choose which columns are visible and editable
        /// and which buttons are shown.
        /// </summary>
        public string frmState = "";
        /// <summary>
        /// Workflow name that Save, the pass handler and the return handler give to TaskAdd,
        /// TaskPass and TaskReturn. The submit and receive handlers pass the same name as a literal
        /// instead.
        /// </summary>
        private string strWfName = "goods_xd";
        /// <summary>
        /// Step that Save passes to TaskPass when the user chooses to submit right after saving.
        /// </summary>
        public string strCurrentStep = "goods_xd_1";
        /// <summary>
        /// Mode set by the caller. "add" creates a new order. "edit", "xdkan", "shkan", "kan" and
        /// "yskan" load an existing one, and all of these except "edit" lock the inputs.
        /// </summary>
        public string type = "";
        /// <summary>
        /// Key of the order row (FGuid). In "add" mode Save inserts this value as the new FGuid, so
        /// the caller supplies it. Every query and workflow call in this form is keyed on it.
        /// </summary>
        public string orderID = "";
        private CheckBoxX chbNo;
        private CheckBoxX chbYes;
        private DataGridViewX dgData;
        private DateTimeInput dateSH;
        private DateTimeInput dateZD2;
        private LabelX dateZD;
        private DoubleInput txtJE;
        private LabelX labelX1;
        private LabelX labelX10;
        private LabelX labelX11;
        private LabelX labelX12;
        private LabelX labelX13;
        private LabelX labelX14;
        private LabelX labelX15;
        private LabelX labelX16;
        private LabelX labelX17;
        private LabelX labelX18;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labZDName;
        private LabelX labelX6;
        private LabelX labelX9;
        private LabelX labZDR;
        private LabelX labZDSJ;
        private LabelX labMsg;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private TextBoxX txtBZ;
        private TextBoxX txtDDH;
        private TextBoxX txtSHDZ;
        private TextBoxX txtZDR;
        private TextBoxX txtDDLXDH;
        private TextBoxX txtOfferName;
        private TextBoxX txtOfferID;
        private TextBoxX txtOfferWebNb;
        private TextBoxX txtProjectName;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
        private TextBoxX txtYHR;

        /// <summary>
        /// Only builds the controls. No data is read until the Load event, so the public fields can
        /// still be set between construction and showing the form.
        /// </summary>
        public frmGoodsDDInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQL literal; for
        /// example O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Unlinks the order from its project by clearing fprjid, the project name and the budget
        /// type text. Grid rows and PlanID stay as they are. With both fields blank, Save accepts
        /// the order as one without a project.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.fprjid = "";
                this.txtProjectName.Text = "";
                this.cmbType.Text = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides the red mark beside the delivery address when warehouse delivery is chosen, since
        /// Save asks for an address only for on-site delivery.
        /// </summary>
        private void cbHDCK_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cbHDCK.Checked)
                {
                    this.labMsg.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the red mark beside the delivery address while on-site delivery is chosen,
        /// matching Save's rule that only this choice requires txtSHDZ.
        /// </summary>
        private void cbHDXC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cbHDXC.Checked)
                {
                    this.labMsg.Visible = true;
                }
                else
                {
                    this.labMsg.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the mobile number of the selected user and writes it into the order phone
        /// field. The lookup is by display name, so with duplicate names the first returned row
        /// wins. When nothing matches, the phone keeps its current text.
        /// </summary>
        private void cmbYHR_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string text = "select fMobile from TWFUserInfo where fUserName='" + SqlText(Utils.ObjToStr(this.cmbYHR.Text, "")) + "' and fSyncRecordStatus>0";
                DataTable table = tdb.dbSQLRemote.Query_dt(text);
                if ((table != null) && (table.Rows.Count > 0))
                {
                    this.txtDDLXDH.Text = Utils.ObjToStr(table.Rows[0][0], "");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the current row's money and then the order total after a cell changes.
        /// NewLoadGrid and the delete handler also call it with null arguments, so it reads only
        /// dgData.CurrentRow and never the event arguments.
        /// </summary>
        private void dgData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Bulk loaders clear m_zjjs so that their many cell writes do not each trigger the
                // check and the total.
                if (!this.m_zjjs)
                {
                    return;
                }
                // The budget check runs only when config row 15 enabled it and the order is linked
                // to a project.
                if (this.m_djxg && !this.txtProjectName.Text.Trim().Equals(""))
                {
                    string str = "";
                    string str2 = "";
                    // Reads the category of the current row's goods to decide whether the quantity
                    // check applies.
                    str2 = " select fGTListID as 材料类别 from tblGoodsinfo where fgoodsid='" + SqlText(Utils.ObjToStr(this.dgData.CurrentRow.Cells["fGoodsID"].Value, "")) + "'";
                    DataTable table2 = tdb.dbSQLRemote.Query_dt(str2);
                    // Only category "GOODS_TYPE_01" is labelled "主材" and checked; goods of any
                    // other category may be ordered in any quantity.
                    if ((table2 != null) && ((table2.Rows.Count > 0) && Utils.ObjToStr(table2.Rows[0]["材料类别"], "").Equals("GOODS_TYPE_01")))
                    {
                        str = "主材";
                    }
                    if (str.Equals("主材"))
                    {
                        // Remaining budget is the budget quantity minus the quantity already on
                        // other orders. For example, budget 10 with 4 already ordered leaves 6, so
                        // entering 7 is refused and 6 is accepted.
                        double num = Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fNumber"].Value, 0.0);
                        num -= Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fYOrderNumber"].Value, 0.0);
                        double num2 = Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fOrderNumber"].Value, 0.0);
                        if (num2 > num)
                        {
                            tMessage.ShowMsg_Exclamation("下单数量不能超过预算数量");
                            // Writing 0 raises this handler again. Clearing m_djxg first stops
                            // that nested call from repeating the check, while the nested call
                            // still recomputes money and total from the new 0 before this call
                            // returns.
                            this.m_djxg = false;
                            this.dgData.CurrentRow.Cells["fOrderNumber"].Value = 0;
                            this.m_djxg = true;
                            return;
                        }
                    }
                }
                double num3 = 0.0;
                double num4 = 0.0;
                // Line money is order quantity times unit price; for example 6 × 12.5 = 75. Values
                // that ObjToDouble cannot convert use its fallback of 0.
                num3 = Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fOrderNumber"].Value.ToString(), 0.0) * Utils.ObjToDouble(this.dgData.CurrentRow.Cells["fCostPriceAvg"].Value.ToString(), 0.0);
                this.dgData.CurrentRow.Cells["fOrderMoney"].Value = num3;
                if ((this.dgData != null) && (this.dgData.RowCount > 0))
                {
                    // The total is rebuilt from every row's fOrderMoney rather than adjusted by
                    // the change, so edited and removed rows are reflected exactly.
                    for (int i = 0; i < this.dgData.RowCount; i++)
                    {
                        num4 += Utils.ObjToDouble(this.dgData.Rows[i].Cells["fOrderMoney"].Value.ToString(), 0.0);
                    }
                    this.txtJE.Value = num4;
                }
                else
                {
                    // No rows gives an order total of 0.
                    this.txtJE.Value = 0.0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the column widths for this form name and user. The Load handler reads them back
        /// with GridColumnWidth_Load.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            tGrid.GridColumnWidth_Save(ref this.dgData, base.Name, loginInfo.loginUserInfo.fUserID);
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
        /// Prepares the form in this order: styles and grid columns, then the receiver list and the
        /// config flag, then the stored order or a provisional number, and finally the columns and
        /// buttons for the current type and frmState. Recomputation is off while the stored lines
        /// are written, so the stored total is shown rather than a recalculated one.
        /// </summary>
        private void frmGoodsDDInfo_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_pan(ref this.panelEx1);
                tUtils.LoadStyle_pan(ref this.panelEx2);
                tUtils.LoadStyle_grid(ref this.dgData);
                // Columns are added in code by LoadGridStyle. Every later access to a cell by
                // column name needs them to exist first.
                this.LoadGridStyle();
                ComboBoxItem item = new ComboBoxItem();
                // Two statements sent as one batch return two tables: Tables[0] holds the active
                // users and Tables[1] the value of system config row 15.
                string sql = "select fUserName,fUserID from twfuserinfo where fSyncRecordStatus>-1 and fState=1 ";
                sql = sql + " select fvalue from tblsysconfig where fid=15 ";
                DataSet set = tdb.dbSQLRemote.Query(sql);
                DataTable table = set.Tables[0];
                if ((table != null) && (table.Rows.Count > 0))
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Each item keeps the user ID in Name and the user name in Text. Loaded
                        // orders select a receiver by ID, budget loads select by name, and Save
                        // reads Name back as FDeliverManID.
                        item = new ComboBoxItem();
                        item.Name = table.Rows[i]["fUserID"].ToString();
                        item.Text = table.Rows[i]["fUserName"].ToString();
                        this.cmbYHR.Items.Add(item);
                    }
                }
                table = null;
                table = set.Tables[1];
                // Only the exact value "1" turns on the budget quantity check.
                if ((table != null) && (table.Rows.Count > 0) && Utils.ObjToStr(table.Rows[0]["fvalue"], "").Equals("1"))
                {
                    this.m_djxg = true;
                }
                // These types show an existing order. Any other value, including "add", takes the
                // else branch and starts a blank order.
                if ((((this.type == "edit") || (this.type == "xdkan")) || ((this.type == "shkan") || (this.type == "kan"))) || (this.type == "yskan"))
                {
                    // Pure view modes hide saving and goods editing and lock every input. "edit"
                    // skips this block and stays editable.
                    if (((this.type == "xdkan") || (this.type == "shkan")) || ((this.type == "kan") || (this.type == "yskan")))
                    {
                        this.tToolBar161.btnSaveVisible = false;
                        this.tToolBar162.Visible = false;
                        this.cmbYHR.Enabled = false;
                        this.dateSH.Enabled = false;
                        this.txtDDLXDH.ReadOnly = true;
                        this.txtSHDZ.ReadOnly = true;
                        this.txtBZ.ReadOnly = true;
                        this.dgData.ReadOnly = true;
                        this.cbHDCK.Enabled = false;
                        this.cbHDXC.Enabled = false;
                        this.txtOfferName.ButtonCustom.Enabled = false;
                    }
                    // For every existing order the project, the clear button and the budget type
                    // are locked, so the budget link written at creation cannot change here.
                    this.txtProjectName.Enabled = false;
                    this.btnClear.Visible = false;
                    this.cmbType.Enabled = false;
                    string str2 = "";
                    // Reads the header by FGuid; rows with a negative fSyncRecordStatus are
                    // excluded.
                    str2 = "select FPrjName,FPrjID,fbudgetbillname,FOrderNb,FOrderRmb,FDeliverManID,FDeliverManID,\r\n                            fTOWhereType,FEnquiryDate,FDeliveryAddress,FOrderTel,FMemo,FCreateMan,FCreateDate,fBudgetBillID,\r\n                            FSupplierName,FSupplierID,FSupplierWebID,FOrderRmbAffirm from tblOrder where fSyncRecordStatus>=0 and FGuid='" + this.orderID + "'";
                    double num2 = 0.0;
                    DataTable table2 = tdb.dbSQLRemote.Query_dt(str2);
                    if ((table2 != null) && (table2.Rows.Count > 0))
                    {
                        // Project fields are filled only when the order has a project name. Orders
                        // saved without one keep fprjid, m_quoteID and the type text empty.
                        if (table2.Rows[0]["FPrjName"].ToString() != "")
                        {
                            this.txtProjectName.Text = table2.Rows[0]["FPrjName"].ToString();
                            this.fprjid = Utils.ObjToStr(table2.Rows[0]["FPrjID"], "");
                            this.m_quoteID = Utils.ObjToStr(table2.Rows[0]["fBudgetBillID"], "");
                            string str3 = Utils.ObjToStr(table2.Rows[0]["fbudgetbillname"], "");
                            this.cmbType.Text = str3;
                        }
                        this.txtDDH.Text = table2.Rows[0]["FOrderNb"].ToString();
                        // The stored total is held here and written to txtJE only after the grid
                        // is filled.
                        num2 = Utils.ObjToDouble(table2.Rows[0]["FOrderRmb"].ToString(), 0.0);
                        item = null;
                        // Selects the receiver by the stored user ID, passed as the second
                        // argument. When no user matches, the combo text is emptied.
                        item = tDotNetBar.CmbSelect(this.cmbYHR, Utils.ObjToStr(table2.Rows[0]["FDeliverManID"], ""), "");
                        if (item != null)
                        {
                            this.cmbYHR.Text = item.Text;
                        }
                        else
                        {
                            this.cmbYHR.Text = "";
                        }
                        string str5 = table2.Rows[0]["fTOWhereType"].ToString();
                        // "货到现场" checks the on-site option and any other non-empty value checks
                        // the warehouse option. An empty value leaves the designer default, which
                        // is the warehouse option.
                        if ((str5 != "") && (str5 != null))
                        {
                            if (str5.Equals("货到现场"))
                            {
                                this.cbHDXC.Checked = true;
                            }
                            else
                            {
                                this.cbHDCK.Checked = true;
                            }
                        }
                        this.dateSH.Text = table2.Rows[0]["FEnquiryDate"].ToString();
                        this.txtSHDZ.Text = table2.Rows[0]["FDeliveryAddress"].ToString();
                        this.txtDDLXDH.Text = table2.Rows[0]["FOrderTel"].ToString();
                        this.txtBZ.Text = table2.Rows[0]["FMemo"].ToString();
                        this.labZDR.Text = table2.Rows[0]["FCreateMan"].ToString();
                        this.labZDName.Visible = true;
                        this.labZDSJ.Visible = true;
                        this.dateZD.Text = table2.Rows[0]["FCreateDate"].ToString();
                        this.txtOfferName.Text = table2.Rows[0]["FSupplierName"].ToString();
                        this.txtOfferID.Text = table2.Rows[0]["FSupplierID"].ToString();
                        this.txtOfferWebNb.Text = table2.Rows[0]["FSupplierWebID"].ToString();
                        this.m_OrderRmbAffirm = Utils.StrToDecimal(table2.Rows[0]["FOrderRmbAffirm"].ToString(), 0);
                    }
                    string str6 = "";
                    // Reads this order's detail lines. 预算单价 takes the budget price from whichever
                    // of the two budget tables joined on FPlanID holds it. 数量 is the budget
                    // quantity Save stored in fSpare1, or the quote quantity when fSpare1 is
                    // empty. 已下单数量 sums FNumber for the same goods on other live orders of this
                    // project. If there are none it falls back to the quote's fYOrderNum; if there
                    // are, the sum is also limited to the budget bill m_quoteID.
                    str6 = "select \r\n(case when tblprjgoodsquote.fpriceavg is null then tblPrjItemGoods.fpriceavg\r\nwhen tblPrjItemGoods.fpriceavg is null then tblprjgoodsquote.fpriceavg end) as 预算单价,\r\ntblOrderDetail.fSpare2 as 收货数量,\r\ntblOrderDetail.FGuid,tblOrderDetail.FGoodsID,tblOrderDetail.FGoodsNb,\r\n                    tblOrderDetail.FGoodsName,tblOrderDetail.FGoodsSpec,tblOrderDetail.FGoodsBrand,\r\n                    tblOrderDetail.FGoodsUnit,tblOrderDetail.FGoodsAvg,tblOrderDetail.FNumber,\r\n                    tblOrderDetail.FSended,tblOrderDetail.FGoodsPrice,tblOrderDetail.FTxt,\r\n                    tblOrderDetail.fSGTxt as 施工备注,tblOrderDetail.fSDTxt as 手动备注,\r\n                    tblOrderDetail.FSupplierAvg,tblOrderDetail.FSupplierNum,tblOrderDetail.FSupplierPrice,\r\n                    (case when Convert(decimal(9,2),tblOrderDetail.fSpare1) is null then tblprjgoodsquote.fNumber else Convert(decimal(9,2),tblOrderDetail.fSpare1) end) as 数量,\r\n                    (case when (select sum(FNumber) \r\nfrom tblOrderDetail xdod inner join tblOrder sdo on sdo.Fguid= xdod.forderid\r\nwhere xdod.fSyncRecordStatus>=0 and sdo.fSyncRecordStatus>=0\r\nand xdod.fGoodsID=tblOrderDetail.fGoodsID \r\nand xdod.FOrderID<>'" + this.orderID + "' \r\nand sdo.fprjid='" + this.fprjid + "') is null then tblprjgoodsquote.fYOrderNum else \r\n(select sum(FNumber) \r\nfrom tblOrderDetail xdod inner join tblOrder sdo on sdo.Fguid= xdod.forderid\r\nwhere xdod.fSyncRecordStatus>=0 and sdo.fSyncRecordStatus>=0\r\nand xdod.fGoodsID=tblOrderDetail.fGoodsID \r\nand xdod.FOrderID<>'" + this.orderID + "' and sdo.fprjid='" + this.fprjid + "' and sdo.fBudgetBillID='" + this.m_quoteID + "') end) as 已下单数量,\r\n                    tblGoodsInfo.fOfferName \r\n                    from tblOrderDetail \r\n                    inner join tblOrder on tblOrder.Fguid= tblOrderDetail.forderid\r\n                    left join tblprjinfo on tblOrder.fprjid=tblprjinfo.fprjid\r\n                    LEFT JOIN tblGoodsInfo ON tblOrderDetail.fGoodsID=tblGoodsInfo.fGoodsID\r\n                    LEFT JOIN tblprjgoodsquote ON tblprjgoodsquote.fID=tblOrderDetail.FPlanID \r\nLEFT JOIN tblPrjItemGoods ON tblPrjItemGoods.fprjitemgoodsid=tblOrderDetail.FPlanID \r\n\r\n                            where tblOrderDetail.fSyncRecordStatus>=0 and FOrderID='" + this.orderID + "' order by tblOrderDetail.FNumber";
                    DataTable table3 = tdb.dbSQLRemote.Query_dt(str6);
                    // Stops CellValueChanged while every cell below is written.
                    this.m_zjjs = false;
                    if ((table3 != null) && (table3.Rows.Count > 0))
                    {
                        // Setting RowCount creates all rows at once, so cells can then be filled
                        // by row index and column name.
                        this.dgData.RowCount = table3.Rows.Count;
                        for (int j = 0; j < table3.Rows.Count; j++)
                        {
                            this.dgData.Rows[j].Cells["fYSDJ"].Value = table3.Rows[j]["预算单价"].ToString();
                            this.dgData.Rows[j].Cells["fSHNum"].Value = table3.Rows[j]["收货数量"].ToString();
                            this.dgData.Rows[j].Cells["ID"].Value = table3.Rows[j]["FGuid"].ToString();
                            this.dgData.Rows[j].Cells["fGoodsID"].Value = table3.Rows[j]["FGoodsID"].ToString();
                            this.dgData.Rows[j].Cells["fGoodsNb"].Value = table3.Rows[j]["FGoodsNb"].ToString();
                            this.dgData.Rows[j].Cells["fGoodsName"].Value = table3.Rows[j]["FGoodsName"].ToString();
                            this.dgData.Rows[j].Cells["fOfferName"].Value = table3.Rows[j]["fOfferName"].ToString();
                            this.dgData.Rows[j].Cells["fSpec"].Value = table3.Rows[j]["FGoodsSpec"].ToString();
                            this.dgData.Rows[j].Cells["fPinPai"].Value = table3.Rows[j]["FGoodsBrand"].ToString();
                            this.dgData.Rows[j].Cells["fUnit"].Value = table3.Rows[j]["FGoodsUnit"].ToString();
                            this.dgData.Rows[j].Cells["fCostPriceAvg"].Value = table3.Rows[j]["FGoodsAvg"].ToString();
                            this.dgData.Rows[j].Cells["fNumber"].Value = table3.Rows[j]["数量"].ToString();
                            this.dgData.Rows[j].Cells["fYOrderNumber"].Value = table3.Rows[j]["已下单数量"].ToString();
                            this.dgData.Rows[j].Cells["fOrderNumber"].Value = table3.Rows[j]["FNumber"].ToString();
                            this.dgData.Rows[j].Cells["FSupplierAvg"].Value = table3.Rows[j]["FSupplierAvg"].ToString();
                            this.dgData.Rows[j].Cells["FSupplierNum"].Value = table3.Rows[j]["FSupplierNum"].ToString();
                            this.dgData.Rows[j].Cells["FSupplierPrice"].Value = table3.Rows[j]["FSupplierPrice"].ToString();
                            this.dgData.Rows[j].Cells["fSGTxt"].Value = table3.Rows[j]["施工备注"].ToString();
                            this.dgData.Rows[j].Cells["fSDTxt"].Value = table3.Rows[j]["手动备注"].ToString();
                            // FSended is filled only in the "供应商核实" state, the one state in which
                            // LoadGridStyle builds that column differently.
                            if (this.frmState.Equals("供应商核实"))
                            {
                                this.dgData.Rows[j].Cells["FSended"].Value = table3.Rows[j]["FSended"].ToString();
                            }
                            // Line money comes from the stored FGoodsPrice, not from quantity
                            // times price, because recomputation is off here.
                            this.dgData.Rows[j].Cells["fOrderMoney"].Value = table3.Rows[j]["FGoodsPrice"].ToString();
                            this.dgData.Rows[j].Cells["fTxt"].Value = table3.Rows[j]["FTxt"].ToString();
                            // "N" makes Save update this line by its ID instead of inserting it.
                            this.dgData.Rows[j].Cells["fIsNew"].Value = "N";
                        }
                        if (this.dgData.RowCount > 0)
                        {
                            this.dgData.Rows[0].Selected = true;
                        }
                    }
                    // Shows the stored FOrderRmb as the order total.
                    this.txtJE.Value = num2;
                }
                else
                {
                    // New orders only display a number here. Save asks getBillNb_StorageIn for the
                    // number it actually inserts.
                    this.txtDDH.Text = tdb.bllAutoNb.getBillNbFalse_StorageIn("D", loginInfo.loginPart.fPartID);
                }
                // Buttons depend on the type first and the state second. "xdkan" offers submit and
                // "shkan" offers pass and return; only other types fall through to the state
                // checks.
                if (this.type.Equals("xdkan"))
                {
                    this.tToolBar161.btnRefreshVisible = true;
                }
                else if (this.type.Equals("shkan"))
                {
                    this.tToolBar161.btnPassVisible = true;
                    this.tToolBar161.btnReturnVisible = true;
                }
                else if (this.frmState.Equals("待收货"))
                {
                    // In the waiting-for-delivery state the grid is reopened even for view modes.
                    // Every listed column is locked and only the received quantity fSHNum is
                    // unlocked. Supplier columns are shown and budget columns hidden.
                    this.dgData.ReadOnly = false;
                    this.dgData.Columns["fGoodsName"].ReadOnly = true;
                    this.dgData.Columns["fOfferName"].ReadOnly = true;
                    this.dgData.Columns["fSpec"].ReadOnly = true;
                    this.dgData.Columns["fPinPai"].ReadOnly = true;
                    this.dgData.Columns["fUnit"].ReadOnly = true;
                    this.dgData.Columns["FSupplierAvg"].ReadOnly = true;
                    this.dgData.Columns["FSupplierNum"].ReadOnly = true;
                    this.dgData.Columns["FSupplierPrice"].ReadOnly = true;
                    this.dgData.Columns["fOrderMoney"].ReadOnly = true;
                    this.dgData.Columns["fCostPriceAvg"].ReadOnly = true;
                    this.dgData.Columns["fOrderNumber"].ReadOnly = true;
                    this.dgData.Columns["fTxt"].ReadOnly = true;
                    this.dgData.Columns["FSupplierAvg"].Visible = true;
                    this.dgData.Columns["FSupplierNum"].Visible = true;
                    this.dgData.Columns["FSupplierPrice"].Visible = true;
                    this.dgData.Columns["fNumber"].Visible = false;
                    this.dgData.Columns["fYOrderNumber"].Visible = false;
                    this.dgData.Columns["fSHNum"].ReadOnly = false;
                    // For "kan", the receive button and the received quantity column stay hidden,
                    // so that mode can only view and print.
                    if (!this.type.Equals("kan"))
                    {
                        this.tToolBar161.btnStorageInVisible = true;
                        this.dgData.Columns["fSHNum"].Visible = true;
                    }
                    this.tToolBar161.btnPrintVisible = true;
                }
                else if ((((this.frmState.Equals("供应商核实") || this.frmState.Equals("待入库")) || this.frmState.Equals("已收货待付款")) || this.frmState.Equals("已付款")))
                {
                    // Supplier confirmation and later states show the supplier and received
                    // columns, hide the budget columns and allow printing, without unlocking any
                    // input.
                    this.dgData.Columns["FSupplierAvg"].Visible = true;
                    this.dgData.Columns["FSupplierNum"].Visible = true;
                    this.dgData.Columns["FSupplierPrice"].Visible = true;
                    this.dgData.Columns["fSHNum"].Visible = true;
                    this.dgData.Columns["fNumber"].Visible = false;
                    this.dgData.Columns["fYOrderNumber"].Visible = false;
                    this.tToolBar161.btnPrintVisible = true;
                }
                // Saved widths are applied last, after all visibility changes.
                tGrid.GridColumnWidth_Load(ref this.dgData, base.Name, loginInfo.loginUserInfo.fUserID);
                // Turns recomputation back on for user edits.
                this.m_zjjs = true;
            }
            catch
            {
                // Also restores recomputation on failure, so the grid keeps reacting to edits.
                this.m_zjjs = true;
            }
        }

        /// <summary>
        /// Creates and lays out the controls and wires the toolbar, combo, checkbox, text box and
        /// grid events. The grid gets no columns here; LoadGridStyle adds them during Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.labelX1 = new LabelX();
            this.cmbPrjName = new ComboBoxEx();
            this.txtZDR = new TextBoxX();
            this.dateZD2 = new DateTimeInput();
            this.txtYHR = new TextBoxX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx2 = new PanelEx();
            this.txtSHDZ = new TextBoxX();
            this.dateZD = new LabelX();
            this.labZDSJ = new LabelX();
            this.labZDR = new LabelX();
            this.txtBZ = new TextBoxX();
            this.labelX15 = new LabelX();
            this.labMsg = new LabelX();
            this.cmbYHR = new ComboBoxEx();
            this.labZDName = new LabelX();
            this.panelEx4 = new PanelEx();
            this.cbHDCK = new CheckBoxX();
            this.cbHDXC = new CheckBoxX();
            this.btnClear = new ButtonX();
            this.txtOfferName = new TextBoxX();
            this.txtProjectName = new TextBoxX();
            this.labelX5 = new LabelX();
            this.txtDDLXDH = new TextBoxX();
            this.dateSH = new DateTimeInput();
            this.labelX13 = new LabelX();
            this.labelX11 = new LabelX();
            this.labelX12 = new LabelX();
            this.labelX18 = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX16 = new LabelX();
            this.labelX14 = new LabelX();
            this.txtOfferWebNb = new TextBoxX();
            this.txtOfferID = new TextBoxX();
            this.panelEx3 = new PanelEx();
            this.chbNo = new CheckBoxX();
            this.chbYes = new CheckBoxX();
            this.labelX9 = new LabelX();
            this.cmbType = new ComboBoxEx();
            this.txtJE = new DoubleInput();
            this.txtDDH = new TextBoxX();
            this.labelX10 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.tToolBar162 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.dgData = new DataGridViewX();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)this.dateZD2).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((ISupportInitialize)this.dateSH).BeginInit();
            this.panelEx3.SuspendLayout();
            ((ISupportInitialize)this.txtJE).BeginInit();
            ((ISupportInitialize)this.dgData).BeginInit();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.cmbPrjName);
            this.panelEx1.Controls.Add(this.txtZDR);
            this.panelEx1.Controls.Add(this.dateZD2);
            this.panelEx1.Controls.Add(this.txtYHR);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x3da, 0x25);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("宋体", 18f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labelX1.Location = new Point(0x177, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0xec, 0x23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "订单内容";
            this.cmbPrjName.DisplayMember = "Text";
            this.cmbPrjName.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPrjName.DropDownHeight = 160;
            this.cmbPrjName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrjName.FormattingEnabled = true;
            this.cmbPrjName.IntegralHeight = false;
            this.cmbPrjName.ItemHeight = 15;
            this.cmbPrjName.Location = new Point(0x231, 10);
            this.cmbPrjName.Name = "cmbPrjName";
            this.cmbPrjName.Size = new Size(0x6d, 0x15);
            this.cmbPrjName.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrjName.TabIndex = 0x15;
            this.cmbPrjName.Visible = false;
            this.txtZDR.Border.Class = "TextBoxBorder";
            this.txtZDR.Border.CornerType = eCornerType.Square;
            this.txtZDR.Enabled = false;
            this.txtZDR.Location = new Point(0x2e5, 10);
            this.txtZDR.Name = "txtZDR";
            this.txtZDR.Size = new Size(0x4d, 0x15);
            this.txtZDR.TabIndex = 1;
            this.txtZDR.Visible = false;
            this.dateZD2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateZD2.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateZD2.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateZD2.ButtonDropDown.Visible = true;
            this.dateZD2.Enabled = false;
            this.dateZD2.IsPopupCalendarOpen = false;
            this.dateZD2.Location = new Point(207, 10);
            this.dateZD2.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateZD2.MonthCalendar.BackgroundStyle.Class = "";
            this.dateZD2.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateZD2.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateZD2.MonthCalendar.ClearButtonVisible = true;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateZD2.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateZD2.MonthCalendar.DisplayMonth = new DateTime(0x7dd, 1, 1, 0, 0, 0, 0);
            this.dateZD2.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateZD2.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateZD2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateZD2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateZD2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateZD2.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateZD2.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateZD2.MonthCalendar.TodayButtonVisible = true;
            this.dateZD2.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateZD2.Name = "dateZD2";
            this.dateZD2.Size = new Size(0x6d, 0x15);
            this.dateZD2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateZD2.TabIndex = 3;
            this.dateZD2.Visible = false;
            this.txtYHR.Border.Class = "TextBoxBorder";
            this.txtYHR.Border.CornerType = eCornerType.Square;
            this.txtYHR.Location = new Point(0x34, 4);
            this.txtYHR.Name = "txtYHR";
            this.txtYHR.Size = new Size(0x6d, 0x15);
            this.txtYHR.TabIndex = 1;
            this.txtYHR.Visible = false;
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = false;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "附件";
            this.tToolBar161.btnCheckVisible = true;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = false;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "关闭";
            this.tToolBar161.btnExitVisible = true;
            this.tToolBar161.btnMoveFirstEnabled = true;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "下张";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = true;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "打印";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = false;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "提交";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = true;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "收货";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = DockStyle.Top;
            this.tToolBar161.Location = new Point(0, 0x25);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new Size(0x3da, 0x19);
            this.tToolBar161.Spli1Visible = true;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 2;
            this.tToolBar161.OnSaveButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.SaveButtonClick(this.tToolBar161_OnSaveButtonClick);
            this.tToolBar161.OnPrintButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PrintButtonClick(this.tToolBar161_OnPrintButtonClick);
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            this.tToolBar161.OnExitButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ExitButtonClick(this.tToolBar161_OnExitButtonClick);
            this.tToolBar161.OnCheckButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.CheckButtonClick(this.tToolBar161_OnCheckButtonClick);
            this.tToolBar161.OnStorageInButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.StorageInButtonClick(this.tToolBar161_OnStorageInButtonClick);
            this.tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(this.tToolBar161_OnPassButtonClick);
            this.tToolBar161.OnReturnButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ReturnButtonClick(this.tToolBar161_OnReturnButtonClick);
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtSHDZ);
            this.panelEx2.Controls.Add(this.dateZD);
            this.panelEx2.Controls.Add(this.labZDSJ);
            this.panelEx2.Controls.Add(this.labZDR);
            this.panelEx2.Controls.Add(this.txtBZ);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.labMsg);
            this.panelEx2.Controls.Add(this.cmbYHR);
            this.panelEx2.Controls.Add(this.labZDName);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.btnClear);
            this.panelEx2.Controls.Add(this.txtOfferName);
            this.panelEx2.Controls.Add(this.txtProjectName);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.txtDDLXDH);
            this.panelEx2.Controls.Add(this.dateSH);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.txtOfferWebNb);
            this.panelEx2.Controls.Add(this.txtOfferID);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.cmbType);
            this.panelEx2.Controls.Add(this.txtJE);
            this.panelEx2.Controls.Add(this.txtDDH);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0x3e);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x3da, 0x58);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 3;
            this.txtSHDZ.Border.Class = "TextBoxBorder";
            this.txtSHDZ.Border.CornerType = eCornerType.Square;
            this.txtSHDZ.Location = new Point(0x275, 0x22);
            this.txtSHDZ.Name = "txtSHDZ";
            this.txtSHDZ.Size = new Size(0x151, 0x15);
            this.txtSHDZ.TabIndex = 1;
            this.dateZD.BackgroundStyle.Class = "";
            this.dateZD.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateZD.Location = new Point(0x354, 0x3e);
            this.dateZD.Name = "dateZD";
            this.dateZD.Size = new Size(0x84, 0x12);
            this.dateZD.TabIndex = 0x91;
            this.labZDSJ.AutoSize = true;
            this.labZDSJ.BackgroundStyle.Class = "";
            this.labZDSJ.BackgroundStyle.CornerType = eCornerType.Square;
            this.labZDSJ.Location = new Point(0x317, 0x3e);
            this.labZDSJ.Name = "labZDSJ";
            this.labZDSJ.Size = new Size(0x44, 0x12);
            this.labZDSJ.TabIndex = 0x92;
            this.labZDSJ.Text = "制单时间：";
            this.labZDSJ.Visible = false;
            this.labZDR.BackgroundStyle.Class = "";
            this.labZDR.BackgroundStyle.CornerType = eCornerType.Square;
            this.labZDR.Location = new Point(0x2c9, 0x3e);
            this.labZDR.Name = "labZDR";
            this.labZDR.Size = new Size(0x4e, 0x12);
            this.labZDR.TabIndex = 0x90;
            this.txtBZ.Border.Class = "TextBoxBorder";
            this.txtBZ.Border.CornerType = eCornerType.Square;
            this.txtBZ.Location = new Point(0xd8, 0x3d);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new Size(0x122, 0x15);
            this.txtBZ.TabIndex = 1;
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(0x23e, 0x23);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(0x38, 0x12);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "收货地址";
            this.labMsg.BackgroundStyle.Class = "";
            this.labMsg.BackgroundStyle.CornerType = eCornerType.Square;
            this.labMsg.ForeColor = Color.Red;
            this.labMsg.Location = new Point(0x233, 0x20);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new Size(0x11, 0x17);
            this.labMsg.TabIndex = 0x95;
            this.labMsg.Text = "*";
            this.labMsg.Visible = false;
            this.cmbYHR.DisplayMember = "Text";
            this.cmbYHR.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbYHR.DropDownHeight = 160;
            this.cmbYHR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYHR.FormattingEnabled = true;
            this.cmbYHR.IntegralHeight = false;
            this.cmbYHR.ItemHeight = 15;
            this.cmbYHR.Location = new Point(0x34, 0x1f);
            this.cmbYHR.Name = "cmbYHR";
            this.cmbYHR.Size = new Size(100, 0x15);
            this.cmbYHR.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbYHR.TabIndex = 0x94;
            this.cmbYHR.SelectedIndexChanged += new EventHandler(this.cmbYHR_SelectedIndexChanged);
            this.labZDName.AutoSize = true;
            this.labZDName.BackgroundStyle.Class = "";
            this.labZDName.BackgroundStyle.CornerType = eCornerType.Square;
            this.labZDName.Location = new Point(665, 0x3e);
            this.labZDName.Name = "labZDName";
            this.labZDName.Size = new Size(0x38, 0x12);
            this.labZDName.TabIndex = 147;
            this.labZDName.Text = "制单人：";
            this.labZDName.Visible = false;
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.cbHDCK);
            this.panelEx4.Controls.Add(this.cbHDXC);
            this.panelEx4.Location = new Point(0x202, 0x3b);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(0x91, 0x19);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 6;
            this.cbHDCK.BackgroundStyle.Class = "";
            this.cbHDCK.BackgroundStyle.CornerType = eCornerType.Square;
            this.cbHDCK.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.cbHDCK.Checked = true;
            this.cbHDCK.CheckState = CheckState.Checked;
            this.cbHDCK.CheckValue = "Y";
            this.cbHDCK.Location = new Point(0x49, 0);
            this.cbHDCK.Name = "cbHDCK";
            this.cbHDCK.Size = new Size(0x4a, 0x17);
            this.cbHDCK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbHDCK.TabIndex = 5;
            this.cbHDCK.Text = "货到仓库";
            this.cbHDCK.CheckedChanged += new EventHandler(this.cbHDCK_CheckedChanged);
            this.cbHDXC.BackgroundStyle.Class = "";
            this.cbHDXC.BackgroundStyle.CornerType = eCornerType.Square;
            this.cbHDXC.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.cbHDXC.Location = new Point(4, 0);
            this.cbHDXC.Name = "cbHDXC";
            this.cbHDXC.Size = new Size(0x53, 0x17);
            this.cbHDXC.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbHDXC.TabIndex = 6;
            this.cbHDXC.TabStop = false;
            this.cbHDXC.Text = "货到现场";
            this.cbHDXC.CheckedChanged += new EventHandler(this.cbHDXC_CheckedChanged);
            this.btnClear.AccessibleRole = AccessibleRole.PushButton;
            this.btnClear.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new Point(0x162, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(0x19, 0x17);
            this.btnClear.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 0x8f;
            this.btnClear.Text = "清";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.txtOfferName.Border.Class = "TextBoxBorder";
            this.txtOfferName.Border.CornerType = eCornerType.Square;
            this.txtOfferName.ButtonCustom.Visible = true;
            this.txtOfferName.Location = new Point(0x275, 9);
            this.txtOfferName.Name = "txtOfferName";
            this.txtOfferName.ReadOnly = true;
            this.txtOfferName.Size = new Size(0xb1, 0x15);
            this.txtOfferName.TabIndex = 0x17;
            this.txtOfferName.ButtonCustomClick += new EventHandler(this.txtOfferName_ButtonCustomClick);
            this.txtProjectName.Border.Class = "TextBoxBorder";
            this.txtProjectName.Border.CornerType = eCornerType.Square;
            this.txtProjectName.ButtonCustom.Visible = true;
            this.txtProjectName.Location = new Point(0xf1, 6);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new Size(0x6d, 0x15);
            this.txtProjectName.TabIndex = 142;
            this.txtProjectName.ButtonCustomClick += new EventHandler(this.txtProjectName_ButtonCustomClick);
            this.txtProjectName.TextChanged += new EventHandler(this.txtProjectName_TextChanged);
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(0x24a, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x2c, 0x12);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "供应商";
            this.txtDDLXDH.Border.Class = "TextBoxBorder";
            this.txtDDLXDH.Border.CornerType = eCornerType.Square;
            this.txtDDLXDH.Location = new Point(0x1c9, 0x21);
            this.txtDDLXDH.Name = "txtDDLXDH";
            this.txtDDLXDH.Size = new Size(0x5f, 0x15);
            this.txtDDLXDH.TabIndex = 1;
            this.dateSH.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateSH.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateSH.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateSH.ButtonDropDown.Visible = true;
            this.dateSH.IsPopupCalendarOpen = false;
            this.dateSH.Location = new Point(0xf1, 0x20);
            this.dateSH.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateSH.MonthCalendar.BackgroundStyle.Class = "";
            this.dateSH.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateSH.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dateSH.MonthCalendar.ClearButtonVisible = true;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateSH.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateSH.MonthCalendar.DisplayMonth = new DateTime(0x7dd, 1, 1, 0, 0, 0, 0);
            this.dateSH.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateSH.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateSH.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateSH.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateSH.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateSH.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateSH.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateSH.MonthCalendar.TodayButtonVisible = true;
            this.dateSH.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateSH.Name = "dateSH";
            this.dateSH.Size = new Size(0x6d, 0x15);
            this.dateSH.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateSH.TabIndex = 3;
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(0xbc, 0x21);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(0x38, 0x12);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "收货日期";
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(0x17a, 0x22);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(0x51, 0x12);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "订单联系电话";
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(9, 0x21);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(0x2c, 0x12);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "收货人";
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX18.ForeColor = Color.Red;
            this.labelX18.Location = new Point(0x23e, 6);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new Size(0x11, 0x17);
            this.labelX18.TabIndex = 0x8d;
            this.labelX18.Text = "*";
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX17.ForeColor = Color.Red;
            this.labelX17.Location = new Point(369, 0x1f);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(0x11, 0x17);
            this.labelX17.TabIndex = 0x8d;
            this.labelX17.Text = "*";
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.ForeColor = Color.Red;
            this.labelX16.Location = new Point(176, 0x1d);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(0x11, 0x17);
            this.labelX16.TabIndex = 0x8d;
            this.labelX16.Text = "*";
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.ForeColor = Color.Red;
            this.labelX14.Location = new Point(1, 30);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(0x11, 0x17);
            this.labelX14.TabIndex = 0x8d;
            this.labelX14.Text = "*";
            this.txtOfferWebNb.Border.Class = "TextBoxBorder";
            this.txtOfferWebNb.Border.CornerType = eCornerType.Square;
            this.txtOfferWebNb.Location = new Point(0x28d, 11);
            this.txtOfferWebNb.Name = "txtOfferWebNb";
            this.txtOfferWebNb.Size = new Size(0x1c, 0x15);
            this.txtOfferWebNb.TabIndex = 0x8c;
            this.txtOfferWebNb.Visible = false;
            this.txtOfferID.Border.Class = "TextBoxBorder";
            this.txtOfferID.Border.CornerType = eCornerType.Square;
            this.txtOfferID.Location = new Point(0x271, 11);
            this.txtOfferID.Name = "txtOfferID";
            this.txtOfferID.Size = new Size(0x1c, 0x15);
            this.txtOfferID.TabIndex = 0x8c;
            this.txtOfferID.Visible = false;
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.chbNo);
            this.panelEx3.Controls.Add(this.chbYes);
            this.panelEx3.Enabled = false;
            this.panelEx3.Location = new Point(0x3d, 0x3b);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x5b, 0x19);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0x16;
            this.chbNo.BackgroundStyle.Class = "";
            this.chbNo.BackgroundStyle.CornerType = eCornerType.Square;
            this.chbNo.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.chbNo.Location = new Point(0x32, 1);
            this.chbNo.Name = "chbNo";
            this.chbNo.Size = new Size(0x24, 0x17);
            this.chbNo.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chbNo.TabIndex = 4;
            this.chbNo.Text = "否";
            this.chbYes.BackgroundStyle.Class = "";
            this.chbYes.BackgroundStyle.CornerType = eCornerType.Square;
            this.chbYes.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.chbYes.Checked = true;
            this.chbYes.CheckState = CheckState.Checked;
            this.chbYes.CheckValue = "Y";
            this.chbYes.Location = new Point(5, 1);
            this.chbYes.Name = "chbYes";
            this.chbYes.Size = new Size(0x21, 0x17);
            this.chbYes.Style = eDotNetBarStyle.StyleManagerControlled;
            this.chbYes.TabIndex = 4;
            this.chbYes.Text = "是";
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(7, 0x3e);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x38, 0x12);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "领导审核";
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbType.Enabled = false;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new Point(0x1c9, 8);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(0x5f, 0x15);
            this.cmbType.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 20;
            this.cmbType.Visible = false;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
            this.txtJE.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJE.BackgroundStyle.CornerType = eCornerType.Square;
            this.txtJE.ButtonFreeText.Shortcut = eShortcut.F2;
            this.txtJE.Enabled = false;
            this.txtJE.Increment = 1.0;
            this.txtJE.IsInputReadOnly = true;
            this.txtJE.Location = new Point(0x35e, 9);
            this.txtJE.Name = "txtJE";
            this.txtJE.Size = new Size(0x68, 0x15);
            this.txtJE.TabIndex = 2;
            this.txtDDH.Border.Class = "TextBoxBorder";
            this.txtDDH.Border.CornerType = eCornerType.Square;
            this.txtDDH.Location = new Point(0x34, 8);
            this.txtDDH.Name = "txtDDH";
            this.txtDDH.ReadOnly = true;
            this.txtDDH.Size = new Size(100, 0x15);
            this.txtDDH.TabIndex = 1;
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(0xbb, 0x3e);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(0x1f, 0x12);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "备注";
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(0x33a, 11);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x1f, 0x12);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "金额";
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x193, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x38, 0x12);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "预算类型";
            this.labelX4.Visible = false;
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(0xbc, 9);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x38, 0x12);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "工程名称";
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(9, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x2c, 0x12);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "订单号";
            this.tToolBar162.btnAddEnabled = true;
            this.tToolBar162.btnAddText = "新增";
            this.tToolBar162.btnAddVisible = true;
            this.tToolBar162.btnCancelEnabled = false;
            this.tToolBar162.btnCancelText = "取消";
            this.tToolBar162.btnCancelVisible = false;
            this.tToolBar162.btnCheckEnabled = true;
            this.tToolBar162.btnCheckText = "查看订单";
            this.tToolBar162.btnCheckVisible = false;
            this.tToolBar162.btnDelEnabled = true;
            this.tToolBar162.btnDelText = "删除/批量删除主材";
            this.tToolBar162.btnDelVisible = true;
            this.tToolBar162.btnEditEnabled = true;
            this.tToolBar162.btnEditText = "修改";
            this.tToolBar162.btnEditVisible = false;
            this.tToolBar162.btnExitEnabled = true;
            this.tToolBar162.btnExitText = "关闭";
            this.tToolBar162.btnExitVisible = false;
            this.tToolBar162.btnMoveFirstEnabled = true;
            this.tToolBar162.btnMoveFirstText = "首张";
            this.tToolBar162.btnMoveFirstVisible = false;
            this.tToolBar162.btnMoveLastEnabled = true;
            this.tToolBar162.btnMoveLastText = "末张";
            this.tToolBar162.btnMoveLastVisible = false;
            this.tToolBar162.btnMoveNextEnabled = true;
            this.tToolBar162.btnMoveNextText = "下张";
            this.tToolBar162.btnMoveNextVisible = false;
            this.tToolBar162.btnMovePrevEnabled = true;
            this.tToolBar162.btnMovePrevText = "前张";
            this.tToolBar162.btnMovePrevVisible = false;
            this.tToolBar162.btnPassEnabled = true;
            this.tToolBar162.btnPassText = "通过";
            this.tToolBar162.btnPassVisible = false;
            this.tToolBar162.btnPrintEnabled = false;
            this.tToolBar162.btnPrintText = "打印/导出";
            this.tToolBar162.btnPrintVisible = false;
            this.tToolBar162.btnQueryEnabled = true;
            this.tToolBar162.btnQueryText = "查看流程";
            this.tToolBar162.btnQueryVisible = false;
            this.tToolBar162.btnRefreshEnabled = true;
            this.tToolBar162.btnRefreshText = "下单";
            this.tToolBar162.btnRefreshVisible = false;
            this.tToolBar162.btnReturnEnabled = true;
            this.tToolBar162.btnReturnText = "退回";
            this.tToolBar162.btnReturnVisible = false;
            this.tToolBar162.btnSaveEnabled = true;
            this.tToolBar162.btnSaveText = "保存";
            this.tToolBar162.btnSaveVisible = false;
            this.tToolBar162.btnStorageInEnabled = true;
            this.tToolBar162.btnStorageInText = "入库";
            this.tToolBar162.btnStorageInVisible = false;
            this.tToolBar162.btnStorageOutEnabled = true;
            this.tToolBar162.btnStorageOutText = "出库";
            this.tToolBar162.btnStorageOutVisible = false;
            this.tToolBar162.Dock = DockStyle.Top;
            this.tToolBar162.Location = new Point(0, 150);
            this.tToolBar162.Name = "tToolBar162";
            this.tToolBar162.Size = new Size(0x3da, 0x19);
            this.tToolBar162.Spli1Visible = true;
            this.tToolBar162.Spli2Visible = false;
            this.tToolBar162.Spli3Visible = false;
            this.tToolBar162.Spli4Visible = false;
            this.tToolBar162.TabIndex = 4;
            this.tToolBar162.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar162_OnAddButtonClick);
            this.tToolBar162.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar162_OnDelButtonClick);
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = style;
            this.dgData.Dock = DockStyle.Fill;
            this.dgData.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgData.Location = new Point(0, 0xaf);
            this.dgData.Name = "dgData";
            this.dgData.RowTemplate.Height = 0x17;
            this.dgData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new Size(0x3da, 0x14d);
            this.dgData.TabIndex = 5;
            this.dgData.CellValueChanged += new DataGridViewCellEventHandler(this.dgData_CellValueChanged);
            this.dgData.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3da, 0x1fc);
            base.Controls.Add(this.dgData);
            base.Controls.Add(this.tToolBar162);
            base.Controls.Add(this.panelEx2);
            base.Controls.Add(this.tToolBar161);
            base.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            base.Name = "frmGoodsDDInfo";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "订单内容";
            base.Load += new EventHandler(this.frmGoodsDDInfo_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)this.dateZD2).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            ((ISupportInitialize)this.dateSH).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((ISupportInitialize)this.txtJE).EndInit();
            ((ISupportInitialize)this.dgData).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Replaces the grid with the budget lines of the chosen project, plan and budget type,
        /// choosing the query by the type text. Unlike NewLoadGrid, it never merges and asks the
        /// user nothing.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                DataTable data = null;
                string where = "";
                try
                {
                    // With a project chosen, manual adding is disabled and the budget and
                    // already-ordered columns are shown; without a project, the reverse.
                    if (this.txtProjectName.Text != "")
                    {
                        this.tToolBar162.btnAddEnabled = false;
                        this.dgData.Columns["fYOrderNumber"].Visible = true;
                        this.dgData.Columns["fNumber"].Visible = true;
                    }
                    else
                    {
                        this.tToolBar162.btnAddEnabled = true;
                        this.dgData.Columns["fYOrderNumber"].Visible = false;
                        this.dgData.Columns["fNumber"].Visible = false;
                    }
                }
                catch
                {
                    // If a column lookup throws, manual adding is left enabled.
                    this.tToolBar162.btnAddEnabled = true;
                }
                // A project name is needed before any budget lines are read. The filter always
                // combines the project ID with the plan PlanID.
                if ((this.txtProjectName.Text != "") && (this.txtProjectName.Text.Trim().Length > 0))
                {
                    where = where + " and  tblPrjInfo.fPrjID = '" + this.fprjid + "'";
                    where = where + " and tblprjquote.fPrjQuoteID='" + this.PlanID + "'";
                    if ((this.cmbType.Text != null) && (this.cmbType.Text.Trim().Length > 0))
                    {
                        // "主材预算" filters on quote type "zc" and uses the material order query. In
                        // "add" mode it also shows the supplier-confirmed and stock-in quantities.
                        if (this.cmbType.Text == "主材预算")
                        {
                            where = where + " and tblprjquote.fquotetypeid='zc'";
                            this.dgData.Columns["fYOrderNumber"].Visible = true;
                            if (this.type.Equals("add"))
                            {
                                this.dgData.Columns["FSupplierNum"].Visible = true;
                                this.dgData.Columns["fInNum"].Visible = true;
                            }
                            data = tdb.bllPrjItemGoodsMgr.getGridData_CLXD(where);
                        }
                        else if (this.cmbType.Text == "主材增加预算")
                        {
                            where = where + " and (tblprjquote.fquotetypeid='zc_add')";
                            // The other four budget types hide the already-ordered column and, in
                            // "add" mode, the supplier and stock-in quantities.
                            this.dgData.Columns["fYOrderNumber"].Visible = false;
                            if (this.type.Equals("add"))
                            {
                                this.dgData.Columns["FSupplierNum"].Visible = false;
                                this.dgData.Columns["fInNum"].Visible = false;
                            }
                            data = tdb.bllPrjItemGoodsMgr.getGridData_CLXD(where);
                        }
                        else if (this.cmbType.Text == "基础预算")
                        {
                            where = where + " and tblprjquote.fquotetypeid='item'";
                            this.dgData.Columns["fYOrderNumber"].Visible = false;
                            if (this.type.Equals("add"))
                            {
                                this.dgData.Columns["FSupplierNum"].Visible = false;
                                this.dgData.Columns["fInNum"].Visible = false;
                            }
                            // "基础预算", "水电预算" and "增加项目预算" use the base-material query, each with
                            // its own quote type filter.
                            data = tdb.bllPrjItemGoodsMgr.getGridData_JCCLXD(where);
                        }
                        else if (this.cmbType.Text == "水电预算")
                        {
                            where = where + " and tblprjquote.fquotetypeid='item_sd'";
                            this.dgData.Columns["fYOrderNumber"].Visible = false;
                            if (this.type.Equals("add"))
                            {
                                this.dgData.Columns["FSupplierNum"].Visible = false;
                                this.dgData.Columns["fInNum"].Visible = false;
                            }
                            data = tdb.bllPrjItemGoodsMgr.getGridData_JCCLXD(where);
                        }
                        else if (this.cmbType.Text == "增加项目预算")
                        {
                            where = where + " and (tblprjquote.fquotetypeid='item_add')";
                            this.dgData.Columns["fYOrderNumber"].Visible = false;
                            if (this.type.Equals("add"))
                            {
                                this.dgData.Columns["FSupplierNum"].Visible = false;
                                this.dgData.Columns["fInNum"].Visible = false;
                            }
                            data = tdb.bllPrjItemGoodsMgr.getGridData_JCCLXD(where);
                        }
                        // Existing rows are dropped first, so this method replaces the lines
                        // rather than merging them.
                        this.dgData.Rows.Clear();
                        if ((data != null) && (data.Rows.Count > 0))
                        {
                            int rowIndex = 0;
                            this.dgData.RowCount = data.Rows.Count;
                            // PlanID takes the plan ID of the first returned row.
                            this.PlanID = data.Rows[0]["工程预算ID"].ToString();
                            for (int i = 0; i < data.Rows.Count; i++)
                            {
                                // Each line gets a new GUID because it will be inserted as a new
                                // detail row (fIsNew "Y").
                                this.dgData.Rows[i].Cells["ID"].Value = Utils.getGUID();
                                this.dgData.Rows[i].Cells["QuoteGoodsID"].Value = data.Rows[i]["QuoteGoodsID"].ToString();
                                this.dgData.Rows[i].Cells["fGoodsNb"].Value = data.Rows[i]["材料编号"].ToString();
                                this.dgData.Rows[i].Cells["fGoodsID"].Value = data.Rows[i]["材料ID"].ToString();
                                this.dgData.Rows[i].Cells["fGoodsName"].Value = data.Rows[i]["材料名称"].ToString();
                                this.dgData.Rows[i].Cells["fOfferName"].Value = data.Rows[i]["供货商"].ToString();
                                this.dgData.Rows[i].Cells["fPinPai"].Value = data.Rows[i]["材料品牌"].ToString();
                                this.dgData.Rows[i].Cells["fUnit"].Value = data.Rows[i]["单位"].ToString();
                                this.dgData.Rows[i].Cells["fSpec"].Value = data.Rows[i]["规格"].ToString();
                                this.dgData.Rows[i].Cells["fCostPriceAvg"].Value = data.Rows[i]["单价"].ToString();
                                this.dgData.Rows[i].Cells["fNumber"].Value = data.Rows[i]["数量"].ToString();
                                if (this.cmbType.Text == "主材预算")
                                {
                                    this.dgData.Rows[i].Cells["fYOrderNumber"].Value = data.Rows[i]["已下单数量"].ToString();
                                    // For "主材预算" the suggested order quantity is budget minus
                                    // already ordered; for example 10 − 4 = 6. A negative result
                                    // such as 3 − 5 = −2 is set to 0.
                                    this.dgData.Rows[i].Cells["fOrderNumber"].Value = Utils.ObjToStr(Utils.ObjToDouble(data.Rows[i]["数量"].ToString(), 0.0) - Utils.ObjToDouble(data.Rows[i]["已下单数量"].ToString(), 0.0), "");
                                    if (Utils.ObjToInt(this.dgData.Rows[i].Cells["fOrderNumber"].Value, 0) < 0)
                                    {
                                        this.dgData.Rows[i].Cells["fOrderNumber"].Value = 0;
                                    }
                                    if (this.type.Equals("add"))
                                    {
                                        this.dgData.Rows[i].Cells["FSupplierNum"].Value = data.Rows[i]["供货商核实数量"].ToString();
                                        this.dgData.Rows[i].Cells["fInNum"].Value = data.Rows[i]["入库数量"].ToString();
                                    }
                                }
                                else if (this.cmbType.Text == "基础预算")
                                {
                                    // Other budget types suggest ordering the whole budget
                                    // quantity.
                                    this.dgData.Rows[i].Cells["fOrderNumber"].Value = Utils.ObjToDouble(data.Rows[i]["数量"].ToString(), 0.0);
                                }
                                else
                                {
                                    this.dgData.Rows[i].Cells["fOrderNumber"].Value = Utils.ObjToDouble(data.Rows[i]["数量"].ToString(), 0.0);
                                }
                                if (Utils.ObjToDouble(this.dgData.Rows[rowIndex].Cells["fOrderNumber"].Value, 0.0) < 0.0)
                                {
                                    this.dgData.Rows[i].Cells["fOrderNumber"].Value = "0";
                                }
                                // Line money is the order quantity times the unit price.
                                this.dgData.Rows[i].Cells["fOrderMoney"].Value = Utils.ObjToDouble(this.dgData.Rows[i].Cells["fOrderNumber"].Value.ToString(), 0.0) * Utils.ObjToDouble(this.dgData.Rows[i].Cells["fCostPriceAvg"].Value.ToString(), 0.0);
                                this.dgData.Rows[i].Cells["fTxt"].Value = data.Rows[i]["备注"].ToString();
                                this.dgData.Rows[i].Cells["fIsNew"].Value = "Y";
                            }
                            ComboBoxItem item = null;
                            // Receiver, phone and delivery address come from the first row. The
                            // receiver is matched by the project manager's name, passed as the
                            // third argument.
                            item = tDotNetBar.CmbSelect(this.cmbYHR, "", Utils.ObjToStr(data.Rows[0]["项目经理"], ""));
                            if (item != null)
                            {
                                this.cmbYHR.Text = item.Text;
                            }
                            else
                            {
                                this.cmbYHR.Text = "";
                            }
                            this.txtDDLXDH.Text = Utils.ObjToStr(data.Rows[0]["经理电话"], "");
                            this.txtSHDZ.Text = Utils.ObjToStr(data.Rows[0]["收货地址"], "");
                        }
                        else
                        {
                            // No budget lines: the plan link and delivery fields are cleared, and
                            // the grid and total are emptied.
                            this.PlanID = "";
                            this.cmbYHR.SelectedItem = null;
                            this.txtDDLXDH.Text = "";
                            this.txtSHDZ.Text = "";
                            this.dgData.RowCount = 0;
                            this.txtJE.Value = 0.0;
                        }
                    }
                    else
                    {
                        // No budget type: the same fields are cleared and the grid emptied, but
                        // the total keeps its value.
                        this.PlanID = "";
                        this.cmbYHR.SelectedItem = null;
                        this.txtDDLXDH.Text = "";
                        this.txtSHDZ.Text = "";
                        this.dgData.RowCount = 0;
                    }
                }
                else
                {
                    // No project: the plan link, receiver, phone, address and grid are cleared.
                    this.PlanID = "";
                    this.cmbYHR.SelectedItem = null;
                    this.txtDDLXDH.Text = "";
                    this.txtSHDZ.Text = "";
                    this.dgData.RowCount = 0;
                }
                // In supplier and later states the budget columns are hidden and the supplier
                // columns shown, whatever the budget type set above.
                if (this.frmState.Equals("供应商核实") || this.frmState.Equals("待收货") || this.frmState.Equals("待入库") || this.frmState.Equals("已收货待付款") || this.frmState.Equals("已付款"))
                {
                    this.dgData.Columns["fNumber"].Visible = false;
                    this.dgData.Columns["fYOrderNumber"].Visible = false;
                    this.dgData.Columns["FSupplierAvg"].Visible = true;
                    this.dgData.Columns["FSupplierNum"].Visible = true;
                    this.dgData.Columns["FSupplierPrice"].Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds every grid column in a fixed order. Every other method in the form reaches cells
        /// through these column names.
        /// </summary>
        private void LoadGridStyle()
        {
            try
            {
                // Entry 20 stays null until the state check below puts the FSended column there.
                DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { 
                    tGrid.getDgCol_TextBox("ID", "ID", true, false), 
                    tGrid.getDgCol_TextBox("QuoteGoodsID", "QuoteGoodsID", true, false), 
                    tGrid.getDgCol_TextBox("fGoodsID", "GoodsID", true, false), 
                    tGrid.getDgCol_TextBox("fGoodsNb", "材料编码", true, false), 
                    tGrid.getDgCol_TextBox("fGoodsName", "材料名称", true), 
                    tGrid.getDgCol_TextBox("fOfferName", "供货商", true), 
                    tGrid.getDgCol_TextBox("fSpec", "规格/型号", true), 
                    tGrid.getDgCol_TextBox("fPinPai", "品牌", true), 
                    tGrid.getDgCol_TextBox("fUnit", "单位", true), 
                    tGrid.getDgCol_DoubleInput("fCostPriceAvg", "单价", false, 100), 
                    tGrid.getDgCol_DoubleInput("fNumber", "预算数量", true, 100, true), 
                    tGrid.getDgCol_DoubleInput("fYOrderNumber", "已下单数量", true, 100, true), 
                    tGrid.getDgCol_DoubleInput("fOrderNumber", "下单数量", false, 100), 
                    tGrid.getDgCol_DoubleInput("fOrderMoney", "下单金额", true, 100), 
                    tGrid.getDgCol_DoubleInput("fYSDJ", "预算单价", true, 100, false), 
                    tGrid.getDgCol_DoubleInput("FSupplierAvg", "供应商确认单价", true, 100, false), 
                    tGrid.getDgCol_DoubleInput("FSupplierNum", "供应商确认数量", true, 100, false), 
                    tGrid.getDgCol_DoubleInput("FSupplierPrice", "供应商确认金额", true, 100, false), 
                    tGrid.getDgCol_DoubleInput("fInNum", "入库数量", true, 100, false), 
                    tGrid.getDgCol_DoubleInput("fSHNum", "收货数量", true, 100, false), 
                    null, 
                    tGrid.getDgCol_TextBox("fTxt", "备注", true), 
                    tGrid.getDgCol_TextBox("fIsNew", "是否新数据", true, false), 
                    tGrid.getDgCol_TextBox("fSGTxt", "施工备注", true), 
                    tGrid.getDgCol_TextBox("fSDTxt", "手动备注")
                 };
                // The last argument differs only in the "供应商核实" state, the same state in which
                // Load fills FSended.
                if (this.frmState.Equals("供应商核实"))
                {
                    dataGridViewColumns[20] = tGrid.getDgCol_TextBox("FSended", "材料状态", true, true);
                }
                else
                {
                    dataGridViewColumns[20] = tGrid.getDgCol_TextBox("FSended", "材料状态", true, false);
                }
                // The columns are added once during Load, and that is what makes every later
                // access to a cell by name work.
                this.dgData.Columns.AddRange(dataGridViewColumns);
                this.dgData.AllowUserToAddRows = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Merges the budget lines of the selected project and plan into the grid. Goods already
        /// present add to their budget quantity, and new goods get new rows. It asks whether to add
        /// to or replace the current lines, refuses to add the same plan twice, and can drop goods
        /// whose existing orders already exceed the budget.
        /// </summary>
        private void NewLoadGrid()
        {
            try
            {
                DataTable data = null;
                string where = "";
                if ((this.txtProjectName.Text != "") && (this.txtProjectName.Text.Trim().Length > 0))
                {
                    // Asked only when the grid already has lines: Yes adds to them, No clears
                    // them, and any other answer stops with no change.
                    if (this.dgData.RowCount > 0)
                    {
                        DialogResult result2 = tMessage.ShowMsg_Question("是：将选择预算中材料累计到当前下单材料中；\r\n否：替换当前下单材料");
                        if (result2 == DialogResult.Yes)
                        {
                            // m_jzyslx holds the merged plan IDs, each with a leading comma. With
                            // m_jzyslx ",A,B" and PlanID "B", ",B," is found in ",A,B,", so the
                            // same plan is not added twice; matching on both commas means only a
                            // whole entry can match.
                            if ((this.m_jzyslx + ",").IndexOf("," + this.PlanID + ",") > -1)
                            {
                                tMessage.ShowMsg_Exclamation("所选预算已经累计到当前下单材料中");
                                return;
                            }
                        }
                        else
                        {
                            if (result2 != DialogResult.No)
                            {
                                return;
                            }
                            this.dgData.Rows.Clear();
                        }
                    }
                    where = where + " and  tblPrjInfo.fPrjID = '" + this.fprjid + "' and tblprjquote.fPrjQuoteID='" + this.PlanID + "'";
                    // The filter uses the project and plan picked in the project dialog.
                    // Main-material types use the material order query and base types the
                    // base-material query. Any other text leaves data null and the grid unchanged.
                    if ((this.cmbType.Text != null) && (this.cmbType.Text.Trim().Length > 0))
                    {
                        if ((this.cmbType.Text == "主材预算") || (this.cmbType.Text == "主材增加预算"))
                        {
                            data = tdb.bllPrjItemGoodsMgr.getGridData_CLXD(where);
                        }
                        else if (((this.cmbType.Text == "基础预算") || (this.cmbType.Text == "水电预算")) || (this.cmbType.Text == "增加项目预算"))
                        {
                            data = tdb.bllPrjItemGoodsMgr.getGridData_JCCLXD(where);
                        }
                        // Stops recomputation while rows are added or changed below.
                        this.m_zjjs = false;
                        if ((data != null) && (data.Rows.Count > 0))
                        {
                            //显示下单数超过预算数的材料
                            bool flag1 = false;
                            // Yes keeps goods whose ordered quantity already exceeds the budget,
                            // No removes them after the merge, and Cancel stops here with
                            // recomputation restored.
                            DialogResult result1 = tMessage.ShowMsg_Question("显示下单数超过预算数的材料？");
                            if (result1 == DialogResult.Yes)
                            {
                                flag1 = true;
                            }
                            else
                            {
                                if (result1 != DialogResult.No)
                                {
                                    if (result1 == DialogResult.Cancel)
                                    {
                                        this.m_zjjs = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    flag1 = false;
                                }
                            }
                            // PlanID takes the plan ID of the first returned row. This value is
                            // recorded in m_jzyslx at the end.
                            this.PlanID = data.Rows[0]["工程预算ID"].ToString();
                            for (int i = 0; i < data.Rows.Count; i++)
                            {
                                bool flag2 = true;
                                int rownum = 0;
                                // Searches the grid for the same goods ID. The first match is
                                // updated instead of adding a new row.
                                for (int k = 0; k < this.dgData.Rows.Count; k++)
                                {
                                    if (data.Rows[i]["材料ID"].ToString().Equals(this.dgData.Rows[k].Cells["fGoodsID"].Value.ToString()))
                                    {
                                        flag2 = false;
                                        rownum = k;
                                        break;
                                    }
                                }
                                if (flag2)
                                {
                                    // New goods: the suggested order is budget minus already
                                    // ordered, for example 10 − 4 = 6, and a negative result is
                                    // set to 0.
                                    this.dgData.Rows.Add();
                                    int rowIndex = 0;
                                    rowIndex = this.dgData.RowCount - 1;
                                    this.dgData.Rows[rowIndex].Cells["ID"].Value = Utils.getGUID();
                                    this.dgData.Rows[rowIndex].Cells["QuoteGoodsID"].Value = data.Rows[i]["QuoteGoodsID"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fGoodsNb"].Value = data.Rows[i]["材料编号"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fGoodsID"].Value = data.Rows[i]["材料ID"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fGoodsName"].Value = data.Rows[i]["材料名称"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fOfferName"].Value = data.Rows[i]["供货商"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fPinPai"].Value = data.Rows[i]["材料品牌"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fUnit"].Value = data.Rows[i]["单位"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fSpec"].Value = data.Rows[i]["规格"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fCostPriceAvg"].Value = data.Rows[i]["单价"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fNumber"].Value = data.Rows[i]["数量"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fYOrderNumber"].Value = data.Rows[i]["已下单数量"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fOrderNumber"].Value = Utils.ObjToStr(Utils.ObjToDouble(data.Rows[i]["数量"].ToString(), 0.0) - Utils.ObjToDouble(data.Rows[i]["已下单数量"].ToString(), 0.0), "");
                                    if (Utils.ObjToInt(this.dgData.Rows[rowIndex].Cells["fOrderNumber"].Value, 0) < 0)
                                    {
                                        this.dgData.Rows[rowIndex].Cells["fOrderNumber"].Value = 0;
                                    }
                                    this.dgData.Rows[rowIndex].Cells["fOrderMoney"].Value = Utils.ObjToDouble(this.dgData.Rows[rowIndex].Cells["fOrderNumber"].Value.ToString(), 0.0) * Utils.ObjToDouble(this.dgData.Rows[rowIndex].Cells["fCostPriceAvg"].Value.ToString(), 0.0);
                                    this.dgData.Rows[rowIndex].Cells["fTxt"].Value = data.Rows[i]["备注"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fSGTxt"].Value = data.Rows[i]["施工备注"].ToString();
                                    this.dgData.Rows[rowIndex].Cells["fIsNew"].Value = "Y";
                                }
                                else
                                {
                                    // Existing goods: the budget quantities add up and the order
                                    // is recomputed from the sum. For example, a row with budget 5
                                    // and 2 already ordered that receives 3 more gets budget 8 and
                                    // order 8 − 2 = 6.
                                    this.dgData.Rows[rownum].Cells["QuoteGoodsID"].Value = data.Rows[i]["QuoteGoodsID"].ToString();
                                    this.dgData.Rows[rownum].Cells["fNumber"].Value = Utils.ObjToDouble(data.Rows[i]["数量"].ToString(), 0.0) + Utils.ObjToDouble(this.dgData.Rows[rownum].Cells["fNumber"].Value, 0.0);
                                    this.dgData.Rows[rownum].Cells["fOrderNumber"].Value = Utils.ObjToDouble(this.dgData.Rows[rownum].Cells["fNumber"].Value, 0.0) - Utils.ObjToDouble(this.dgData.Rows[rownum].Cells["fYOrderNumber"].Value, 0.0);
                                    this.dgData.Rows[rownum].Cells["fOrderMoney"].Value = Utils.ObjToDouble(this.dgData.Rows[rownum].Cells["fOrderNumber"].Value.ToString(), 0.0) * Utils.ObjToDouble(this.dgData.Rows[rownum].Cells["fCostPriceAvg"].Value.ToString(), 0.0);
                                }
                            }
                            // Removal walks from the last row down to index 1, so deleting a row
                            // does not shift rows still to be checked. It drops rows whose budget
                            // is below the already ordered quantity.
                            if (!flag1)
                            {
                                for (int j = this.dgData.RowCount - 1; j > 0; j--)
                                {
                                    if (Utils.ObjToDouble(this.dgData.Rows[j].Cells["fNumber"].Value, 0.0) < Utils.ObjToDouble(this.dgData.Rows[j].Cells["fYOrderNumber"].Value, 0.0))
                                    {
                                        this.dgData.Rows.Remove(this.dgData.Rows[j]);
                                    }
                                }
                            }
                            if (this.dgData.RowCount > 0)
                            {
                                this.dgData.Rows[0].Selected = true;
                            }
                            ComboBoxItem item = null;
                            // Receiver, phone and address come from the first budget row, with the
                            // receiver matched by the project manager's name.
                            item = tDotNetBar.CmbSelect(this.cmbYHR, "", Utils.ObjToStr(data.Rows[0]["项目经理"], ""));
                            if (item != null)
                            {
                                this.cmbYHR.Text = item.Text;
                            }
                            else
                            {
                                this.cmbYHR.Text = "";
                            }
                            this.txtDDLXDH.Text = Utils.ObjToStr(data.Rows[0]["经理电话"], "");
                            this.txtSHDZ.Text = Utils.ObjToStr(data.Rows[0]["收货地址"], "");
                        }
                    }
                }
                else
                {
                    // No project: the plan link, receiver and delivery fields are cleared and the
                    // grid emptied.
                    this.PlanID = "";
                    this.cmbYHR.SelectedItem = null;
                    this.txtDDLXDH.Text = "";
                    this.txtSHDZ.Text = "";
                    this.dgData.RowCount = 0;
                }
                // Records the plan as merged; every path that reaches this line does so, including
                // the no-project path.
                this.m_jzyslx = this.m_jzyslx + "," + this.PlanID;
                this.m_zjjs = true;
                // Recomputes the order total from all rows once the bulk changes are done.
                this.dgData_CellValueChanged(null, null);
            }
            catch
            {
                this.m_zjjs = true;
            }
        }

        /// <summary>
        /// Opens the goods selector and, after it closes, appends each chosen goods whose ID is not
        /// yet in the grid. New rows get budget quantity 0 and no order quantity, so Save refuses
        /// them until the user enters one.
        /// </summary>
        private void tToolBar162_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar162.Focus();
                frmSelectedGoods goods = new frmSelectedGoods();
                goods.Icon = base.Icon;
                goods.type = "1";
                goods.ShowDialog();
                bool exists = false;
                if ((this.dgData != null) && (this.dgData.Rows != null))
                {
                    foreach (tblGoodsInfo info in goods.modelList)
                    {
                        exists = false;
                        // Compares the trimmed grid ID with the chosen goods ID. A row that throws
                        // is skipped rather than stopping the search.
                        for (int i = 0; i < this.dgData.Rows.Count; i++)
                        {
                            try
                            {
                                if ((this.dgData.Rows[i].Cells["fGoodsID"].Value != null) && this.dgData.Rows[i].Cells["fGoodsID"].Value.ToString().Trim().Equals(info.fGoodsID))
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (!exists)
                        {
                            this.dgData.Rows.Add();
                            int index = this.dgData.Rows.Count - 1;
                            // New rows get a fresh GUID and fIsNew "Y", so Save inserts them.
                            this.dgData["ID", index].Value = Utils.getGUID();
                            this.dgData["fGoodsID", index].Value = info.fGoodsID;
                            this.dgData["fGoodsName", index].Value = info.fGoodsName;
                            this.dgData["fOfferName", index].Value = info.fOfferName;
                            this.dgData["fGoodsNb", index].Value = info.fGoodsNb;
                            this.dgData["fPinPai", index].Value = info.fPinPaiListName;
                            this.dgData["fUnit", index].Value = info.fUnit;
                            this.dgData["fSpec", index].Value = info.fSpec;
                            this.dgData["fCostPriceAvg", index].Value = info.fPriceCost;
                            this.dgData["fNumber", index].Value = 0;
                            this.dgData["fTxt", index].Value = info.fTxt;
                            this.dgData["fIsNew", index].Value = "Y";
                            this.dgData.Update();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void tToolBar162_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (this.dgData.CurrentRow != null)
                {
                    if (tMessage.ShowMsg_Question("确定要删除选中的主材？") == DialogResult.Yes)
                    {
                        // The index runs from the selection count down to 1 and uses i − 1. Each
                        // removal therefore leaves the lower selection entries in place. The total
                        // is recomputed afterwards whether or not the user confirmed.
                        for (int i = this.dgData.SelectedRows.Count; i > 0; i--)
                        {
                            this.dgData.Rows.Remove(this.dgData.SelectedRows[i - 1]);
                        }
                    }
                    this.dgData_CellValueChanged(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the attachment list for this order. "add" and "edit" open it in update mode with
        /// editing and deleting allowed and two permission codes; every other type can only view.
        /// </summary>
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmUpdaFJList list = new frmUpdaFJList();
                list.M_PrjQID = this.orderID;
                list.Icon = base.Icon;
                if ((this.type.Equals("add") || this.type.Equals("edit")))
                {
                    list.M_Type = "upd";
                    list.M_DelEdit = true;
                    list.m_fjEdit = "26010008";
                    list.m_fjDel = "26010009";
                }
                else
                {
                    list.M_Type = "sel";
                }
                list.ShowDialog();
            }
            catch
            {
            }
        }

        private void tToolBar161_OnExitButtonClick(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Leader approval. Moves step "goods_xd_2" forward with the opinion from frmCheckSug, then
        /// either passes the supplier step automatically or notifies the supplier. The form closes
        /// only on success.
        /// </summary>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                // A grid row and an order key are required; otherwise the message is shown and
                // nothing changes.
                if ((this.dgData.CurrentRow == null) || this.orderID.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要通过的订单");
                    return;
                }
                frmCheckSug sug = new frmCheckSug();
                sug.mType = "pass";
                sug.Icon = base.Icon;
                if (sug.ShowDialog() == DialogResult.OK)
                {
                    string taskSql = "";
                    if (tdb.bllWF.TaskPass(this.strWfName, this.orderID, "goods_xd_2", sug.strSug, loginInfo.loginUserInfo, null, ref taskSql))
                    {
                        // System config row 10 with the value "1" skips supplier confirmation.
                        string sql = "select fValue from TblSysConfig where fid='10' and fSyncRecordStatus>-1 ";
                        DataTable table = tdb.dbSQLRemote.Query_dt(sql);
                        if ((table != null) && ((table.Rows.Count > 0) && Utils.ObjToStr(table.Rows[0]["fValue"], "").Equals("1")))
                        {
                            List<string> list2 = new List<string>();
                            // Copies the ordered price, quantity and money into the
                            // supplier-confirmed fields, sets FOrderRmbAffirm to the order amount
                            // and fIsOk to 0, and hands these updates to TaskPass for step
                            // "goods_xd_3".
                            sql = "update tblorderDetail set FSupplierAvg=FGoodsAvg,FSupplierNum=FNumber,FSupplierPrice=FGoodsPrice \r\n                                    where fSyncRecordStatus>-1 and forderid='" + this.orderID + "'";
                            list2.Add(sql);
                            sql = "update tblorder set fIsOk=0,FOrderRmbAffirm=fOrderRmb\r\n                                    where fSyncRecordStatus>-1 and FGuid='" + this.orderID + "'";
                            list2.Add(sql);
                            tdb.bllWF.TaskPass(this.strWfName, this.orderID, "goods_xd_3", "禁用供货商审核，自动通过", loginInfo.loginUserInfo, list2, ref taskSql);
                        }
                        else
                        {
                            // Otherwise sends a message to the supplier ID and name stored on the
                            // form, with the order number in the text.
                            string userID = this.txtOfferID.Text;
                            string userName = this.txtOfferName.Text;
                            string sbj = "订单审核通过";
                            string context = "您有新的订单：" + this.txtDDH.Text + "，请及时审核。";
                            tdb.bllMsgMgr.SendEMail(userID, userName, sbj, context, loginInfo.loginUserInfo, "1", "SMSSend09");
                        }
                        base.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("通过失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the "Order" report filtered to this order's lines.
        /// </summary>
        private void tToolBar161_OnPrintButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmPrintOther other = new frmPrintOther();
                other.M_ReportPID = "Order";
                other.M_sqlWhere = " and forderID='" + this.orderID + "'";
                other.M_sqlAdd = "";
                other.M_GOODS_TYPE = "";
                other.Icon = base.Icon;
                other.M_TypeID = "";
                other.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Submits a saved order for leader approval from step "goods_xd_1". It then adds every
        /// live line's FNumber to the ordered quantity of the budget line it came from; the return
        /// handler subtracts the same amounts.
        /// </summary>
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((this.dgData.CurrentRow == null) || this.orderID.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要提交的信息");
                    return;
                }
                if (tMessage.ShowMsg_Question("确定要提交吗？") == DialogResult.Yes)
                {
                    string taskSql = "";
                    if (tdb.bllWF.TaskPass("goods_xd", this.orderID, "goods_xd_1", "提交领导审核", loginInfo.loginUserInfo, null, ref taskSql))
                    {
                        string sql = "";
                        string fguid = "";
                        List<string> list2 = new List<string>();
                        decimal fNumber = 0;
                        // Reads the stored lines, not the grid, so the quantities match what was
                        // saved.
                        sql = "select fNumber,fguid from tblorderDetail where fSyncRecordStatus>=0 and forderid='" + this.orderID + "'";
                        DataTable table = tdb.dbSQLRemote.Query_dt(sql);
                        if ((table != null) && (table.Rows.Count > 0))
                        {
                            for (int i = 0; i < table.Rows.Count; i++)
                            {
                                fNumber = Utils.StrToDecimal(table.Rows[i]["fNumber"], 0);
                                fguid = table.Rows[i]["fguid"].ToString();
                                // Each statement changes only rows whose key equals the line's
                                // FPlanID, in the quote table and in the item-goods table. isnull
                                // treats an empty count as 0, so NULL + 6 gives 6 and 4 + 6 gives
                                // 10.
                                sql = "update tblprjgoodsquote set fYOrderNum=isnull(fYOrderNum,0)+" + fNumber + " where  fid in (select fplanid from tblorderDetail where fSyncRecordStatus>=0 and fguid='" + fguid + "')";
                                list2.Add(sql);
                                sql = "update tblPrjItemGoods set fOrderNum=isnull(fOrderNum,0)+" + fNumber + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where  fprjitemgoodsid in (select fplanid from tblorderDetail where fSyncRecordStatus>=0 and fguid='" + fguid + "')";
                                list2.Add(sql);
                            }
                        }
                        // All updates run in one transaction call, after the workflow step has
                        // already passed.
                        tdb.dbSQLRemote.ExecuteSqlTran(list2);
                        tMessage.ShowMsg("提交成功。");
                        base.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("提交失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns an order from step "goods_xd_2" with an opinion. It then subtracts every live
        /// line's FNumber from the budget ordered quantities, the reverse of what submitting added;
        /// for example 10 − 6 = 4.
        /// </summary>
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((this.dgData.CurrentRow == null) || this.orderID.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要退回的付款单");
                    return;
                }
                frmCheckSug sug = new frmCheckSug();
                sug.mType = "return";
                sug.Icon = base.Icon;
                if (sug.ShowDialog() == DialogResult.OK)
                {
                    string taskSql = "";
                    if (tdb.bllWF.TaskReturn(this.strWfName, this.orderID, "goods_xd_2", sug.strSug, loginInfo.loginUserInfo, null, ref taskSql))
                    {
                        string sql = "";
                        string fguid = "";
                        List<string> list2 = new List<string>();
                        decimal fNumber = 0;
                        sql = "select fNumber,fguid from tblorderDetail where fSyncRecordStatus>=0 and forderid='" + this.orderID + "'";
                        DataTable table = tdb.dbSQLRemote.Query_dt(sql);
                        if ((table != null) && (table.Rows.Count > 0))
                        {
                            for (int i = 0; i < table.Rows.Count; i++)
                            {
                                fNumber = Utils.StrToDecimal(table.Rows[i]["fNumber"], 0);
                                fguid = table.Rows[i]["fguid"].ToString();
                                sql = "update tblprjgoodsquote set fYOrderNum=isnull(fYOrderNum,0)-" + fNumber + " where  fid in (select fplanid from tblorderDetail where fSyncRecordStatus>=0 and fguid='" + fguid + "')";
                                list2.Add(sql);
                                sql = "update tblPrjItemGoods set fOrderNum=isnull(fOrderNum,0)-" + fNumber + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where  fprjitemgoodsid in (select fplanid from tblorderDetail where fSyncRecordStatus>=0 and fguid='" + fguid + "')";
                                list2.Add(sql);
                            }
                        }
                        // The subtractions run together in one transaction call once the workflow
                        // return has succeeded.
                        tdb.dbSQLRemote.ExecuteSqlTran(list2);
                        tMessage.ShowMsg("退回成功。");
                        base.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("退回失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure. It then builds the
        /// header and line statements in a list, stores them, and offers to submit at once. Nothing
        /// is written until the list runs, so an early return leaves the database unchanged.
        /// </summary>
        private void tToolBar161_OnSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar161.Focus();
                // Project and budget type must both be chosen or both be blank.
                if ((this.txtProjectName.Text == "") && (this.cmbType.Text != "") || (this.cmbType.Text == "") && (this.txtProjectName.Text != ""))
                {
                    tMessage.ShowMsg_Exclamation("请选择工程名称和预算类型，或者都不选。");
                }
                else if (this.txtOfferName.Text == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择供货商。");
                }
                else if (this.cmbYHR.Text == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择收货人。");
                }
                else if (this.dateSH.Text == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择收货时间。");
                }
                else if (Convert.ToDateTime(this.dateSH.Text) < Convert.ToDateTime(tdb.dbSQLRemote.getDBDate()))
                {
                    // Reached when the delivery date lies before the database server's date from
                    // getDBDate.
                    tMessage.ShowMsg_Exclamation("收货时间不能小于当前时间。");
                    this.dateSH.Focus();
                }
                else if (this.txtDDLXDH.Text == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择订单联系电话。");
                }
                else if (this.cbHDXC.Checked && this.txtSHDZ.Text.Equals(""))
                {
                    // An address is required only for on-site delivery.
                    tMessage.ShowMsg_Exclamation("请填写收货地址。");
                }
                else
                {
                    List<string> list = new List<string>();
                    string sql = "";
                    string fprjname = "";
                    string fprjid = "";
                    string fguid = "";
                    string guids = "";
                    if ((this.dgData != null) && (this.dgData.Rows.Count > 0))
                    {
                        ComboBoxItem item = null;
                        // The receiver item found by name supplies both FDeliveryMan (its Text)
                        // and FDeliverManID (its Name).
                        item = tDotNetBar.CmbSelect(this.cmbYHR, "", this.cmbYHR.Text);
                        // The budget type text goes to fbudgetBillName. The project name, held in
                        // the local fguid, goes to FPrjName.
                        fprjname = this.cmbType.Text;
                        // Without a project the field fprjid is cleared as well, so the header
                        // stores empty project fields.
                        if (this.txtProjectName.Text == "")
                        {
                            fguid = "";
                            fprjid = "";
                            this.fprjid = "";
                        }
                        else
                        {
                            fguid = this.txtProjectName.Text;
                            fprjid = this.fprjid;
                        }
                        string towhere = "";
                        // Stores the caption of the chosen option. Load maps "货到现场" back to the
                        // on-site option.
                        if (this.cbHDCK.Checked)
                        {
                            towhere = this.cbHDCK.Text;
                        }
                        else
                        {
                            towhere = this.cbHDXC.Text;
                        }
                        // A new order gets its final number here and is inserted with status 1. An
                        // existing order is updated in place, which also overwrites FCreateDate
                        // and FCreateMan with the current user and date.
                        if (this.type == "add")
                        {
                            string strBillNb = tdb.bllAutoNb.getBillNb_StorageIn("D", loginInfo.loginPart.fPartID);
                            sql = "insert into TblOrder (FGuid,FOrderNb,FOrderDate,FOrderRmb,fTOWhereType,\r\n                                FEnquiryDate,FDeliveryMan,FDeliveryAddress,FOrderTel,\r\n                                FPrjID,FPrjName,FBudgetBillID,fbudgetBillName,\r\n                                FSupplierName,FSupplierID,FSupplierWebID,FMemo,\r\n                                FCreateDate,FCreateMan,FCreateManID,fSyncRecordStatus,FDeliverManID,\r\n                                fSyncLastModifyDate) values \r\n                                ('" + SqlText(this.orderID) + "','" + strBillNb + "','" + tdb.dbSQLRemote.getDBDateTime() + "'," + Utils.ObjToDecimal(this.txtJE.Value, 0) + ",'" + SqlText(towhere) + "','" + SqlText(this.dateSH.Text) + "','" + SqlText(item.Text) + "','" + SqlText(this.txtSHDZ.Text) + "','" + SqlText(this.txtDDLXDH.Text) + "','" + SqlText(fprjid) + "','" + SqlText(fguid) + "','" + SqlText(this.PlanID) + "','" + SqlText(fprjname) + "','" + SqlText(this.txtOfferName.Text) + "','" + SqlText(this.txtOfferID.Text) + "','" + SqlText(this.txtOfferWebNb.Text) + "','" + SqlText(this.txtBZ.Text) + "','" + tdb.dbSQLRemote.getDBDateTime() + "','" + loginInfo.loginUserInfo.fUserName + "','" + loginInfo.loginUserInfo.fUserID + "',1,'" + SqlText(item.Name) + "','" + Utils.GetDateTimeF() + "')";
                        }
                        else
                        {
                            sql = "update TblOrder set FOrderDate='" + tdb.dbSQLRemote.getDBDate() + "',FOrderRmb='" + Utils.ObjToDecimal(this.txtJE.Value, 0) + "',FEnquiryDate='" + SqlText(this.dateSH.Text) + "',FDeliveryMan='" + SqlText(item.Text) + "',FDeliveryAddress='" + SqlText(this.txtSHDZ.Text) + "',FOrderTel='" + SqlText(this.txtDDLXDH.Text) + "',FSupplierID='" + SqlText(this.txtOfferID.Text) + "',FSupplierName='" + SqlText(this.txtOfferName.Text) + "',FSupplierWebID='" + SqlText(this.txtOfferWebNb.Text) + "',FMemo='" + SqlText(this.txtBZ.Text) + "',fTOWhereType='" + SqlText(towhere) + "',FCreateDate='" + tdb.dbSQLRemote.getDBDate() + "',FCreateMan='" + loginInfo.loginUserInfo.fUserName + "',FCreateManID='" + loginInfo.loginUserInfo.fUserID + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',FDeliverManID='" + SqlText(item.Name) + "' where FGuid='" + SqlText(this.orderID) + "'";
                        }
                        list.Add(sql);
                        for (int i = 0; i < this.dgData.RowCount; i++)
                        {
                            // Every line needs a non-zero order quantity. The first zero line
                            // aborts the whole save before anything is written.
                            if (Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fOrderNumber"].Value, 0) == 0M)
                            {
                                tMessage.MsgTip(this.tToolBar162, "请输入第" + (i + 1) + "行材料的数量");
                                return;
                            }
                            // "Y" lines are inserted with FPlanID taken from QuoteGoodsID and the
                            // budget quantity in fSpare1, which Load reads back as 数量. Other lines
                            // update their goods fields, price, quantity and notes by ID.
                            if (this.dgData.Rows[i].Cells["fIsNew"].Value.ToString() == "Y")
                            {
                                sql = "insert into TblOrderDetail (FGuid,FOrderID,FPlanID,FGoodsNb,FGoodsID,\r\n                            FGoodsName,FGoodsSpec,FGoodsBrand,FGoodsUnit,\r\n                            FGoodsAvg,FNumber,FGoodsPrice,FTxt,\r\n                            fSyncLastModifyDate,fSyncRecordStatus,fSGTxt,fSDTxt,\r\n                            fSpare1) values  \r\n                            ('" + SqlText(this.dgData.Rows[i].Cells["ID"].Value.ToString()) + "','" + SqlText(this.orderID) + "','" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["QuoteGoodsID"].Value, "")) + "','" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fGoodsNb"].Value.ToString(), "")) + "','" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fGoodsID"].Value.ToString(), "")) + "','" + SqlText(this.dgData.Rows[i].Cells["fGoodsName"].Value.ToString()) + "','" + SqlText(this.dgData.Rows[i].Cells["fSpec"].Value.ToString()) + "','" + SqlText(this.dgData.Rows[i].Cells["fPinPai"].Value.ToString()) + "','" + SqlText(this.dgData.Rows[i].Cells["fUnit"].Value.ToString()) + "','" + Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fCostPriceAvg"].Value, 0) + "','" + Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fOrderNumber"].Value, 0) + "','" + Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fOrderMoney"].Value, 0) + "','" + SqlText(this.dgData.Rows[i].Cells["fTxt"].Value.ToString()) + "','" + Utils.GetDateTimeF() + "',1,'" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fSGTxt"].Value, "")) + "','" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fSDTxt"].Value, "")) + "','" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fNumber"].Value.ToString(), "")) + "')";
                            }
                            else
                            {
                                sql = "update TblOrderDetail set FGoodsNb='" + SqlText(this.dgData.Rows[i].Cells["fGoodsNb"].Value.ToString()) + "',FGoodsID='" + SqlText(this.dgData.Rows[i].Cells["fGoodsID"].Value.ToString()) + "',FGoodsName='" + SqlText(this.dgData.Rows[i].Cells["fGoodsName"].Value.ToString()) + "',FGoodsSpec='" + SqlText(this.dgData.Rows[i].Cells["fSpec"].Value.ToString()) + "',FGoodsBrand='" + SqlText(this.dgData.Rows[i].Cells["fPinPai"].Value.ToString()) + "',FGoodsUnit='" + SqlText(this.dgData.Rows[i].Cells["fUnit"].Value.ToString()) + "',FGoodsAvg='" + Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fCostPriceAvg"].Value, 0) + "',FNumber='" + Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fOrderNumber"].Value, 0) + "',FGoodsPrice='" + Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fOrderMoney"].Value, 0) + "',FTxt='" + SqlText(this.dgData.Rows[i].Cells["fTxt"].Value.ToString()) + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSGTxt='" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fSGTxt"].Value, "")) + "',fSDTxt='" + SqlText(Utils.ObjToStr(this.dgData.Rows[i].Cells["fSDTxt"].Value, "")) + "' where FGuid='" + SqlText(this.dgData.Rows[i].Cells["ID"].Value.ToString()) + "'";
                            }
                            // Collects the quoted IDs of every kept line, for example 'a','b'.
                            if (!guids.Equals(""))
                            {
                                guids = guids + ",";
                            }
                            guids = guids + "'" + SqlText(this.dgData.Rows[i].Cells["ID"].Value.ToString()) + "'";
                            list.Add(sql);
                        }
                        // Marks lines of this order that are no longer in the grid as deleted
                        // (fSyncRecordStatus −1), so queries that filter on status ≥ 0 skip them.
                        // For example, stored lines A, B, C with grid lines A, C mark B.
                        sql = "update TblOrderDetail set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where FOrderID='" + this.orderID + "' and FGuid not in (" + guids + ")";
                        list.Add(sql);
                        string taskSql = "";
                        string msg = "";
                        // A new order runs the statements through TaskAdd, which also starts the
                        // workflow with the note "制单". An edit runs them as one transaction and
                        // counts as failed when nothing is affected.
                        if (this.type == "add")
                        {
                            if (tdb.bllWF.TaskAdd(this.strWfName, this.orderID, loginInfo.loginUserInfo, list, ref taskSql, "制单"))
                            {
                                msg = "保存成功。";
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("保存失败。");
                                return;
                            }
                        }
                        else if (tdb.dbSQLRemote.ExecuteSqlTran(list) > 0)
                        {
                            msg = "修改成功。";
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("保存失败。");
                            return;
                        }
                        // Yes submits from strCurrentStep and, on success, adds the saved
                        // quantities to the budget ordered counts as the submit button does. The
                        // form closes whatever the answer.
                        DialogResult result = tMessage.ShowMsg_Question(msg + "是否提交审核");
                        if (result == DialogResult.Yes)
                        {
                            string stepTxt = "";
                            if (tdb.bllWF.TaskPass(this.strWfName, this.orderID, this.strCurrentStep, "提交领导审核", loginInfo.loginUserInfo, null, ref stepTxt))
                            {
                                sql = "";
                                string fguid1 = "";
                                List<string> list2 = new List<string>();
                                decimal fNumber = 0;
                                sql = "select fNumber,fguid from tblorderDetail where fSyncRecordStatus>=0 and forderid='" + this.orderID + "'";
                                DataTable table2 = tdb.dbSQLRemote.Query_dt(sql);
                                if ((table2 != null) && (table2.Rows.Count > 0))
                                {
                                    for (int i = 0; i < table2.Rows.Count; i++)
                                    {
                                        fNumber = Utils.StrToDecimal(table2.Rows[i]["fNumber"], 0);
                                        fguid1 = table2.Rows[i]["fguid"].ToString();
                                        sql = "update tblprjgoodsquote set fYOrderNum=isnull(fYOrderNum,0)+" + fNumber + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where  fid in (select fplanid from tblorderDetail where fSyncRecordStatus>=0 and fguid='" + fguid1 + "')";
                                        list2.Add(sql);
                                        sql = "update tblPrjItemGoods set fOrderNum=isnull(fOrderNum,0)+" + fNumber + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where  fprjitemgoodsid in (select fplanid from tblorderDetail where fSyncRecordStatus>=0 and fguid='" + fguid1 + "')";
                                        list2.Add(sql);
                                    }
                                }
                                tdb.dbSQLRemote.ExecuteSqlTran(list2);
                                msg = "提交成功。";
                            }
                            else
                            {
                                msg = "提交失败。";
                            }
                            tMessage.ShowMsg(msg);
                        }
                        base.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请录入数据。");
                    }
                }
            }
            catch
            {
                // Any exception, including date text that Convert.ToDateTime cannot read, reports
                // a failed save.
                tMessage.ShowMsg_Exclamation("保存失败。");
            }
        }

        /// <summary>
        /// Confirms receipt of the goods. Every line needs a received quantity. On-site delivery
        /// writes a stock-in and a stock-out for the chosen warehouse before two workflow steps,
        /// while warehouse delivery passes one step only. On success the received quantities and
        /// totals are stored.
        /// </summary>
        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < this.dgData.RowCount; i++)
                {
                    // The first line without a received quantity stops the handler before anything
                    // is written.
                    if (Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fSHNum"].Value, 0) == 0M)
                    {
                        tMessage.MsgTip(this.tToolBar162, "请输入第" + (i + 1) + "行材料的收货数量");
                        return;
                    }
                }
                if (tMessage.ShowMsg_Question("是否确认收货？") == DialogResult.Yes)
                {
                    string strSql = "";
                    string orderId = this.orderID;
                    bool flag = false;
                    List<string> list = new List<string>();
                    if (this.cbHDXC.Checked)
                    {
                        // The warehouse is the first "GOODS_WAREHOUSE" list entry by fsort. The
                        // current stock of all goods is read once in the same batch.
                        strSql = "select top 1 flistid from tblList where fSyncRecordStatus>=0 and flisttypenb='GOODS_WAREHOUSE' order by fsort";
                        strSql = strSql + " select fID as 库存ID,fGoodsID as 材料ID,fWareHouseID as 所在仓库ID,fNumber as 库存数量,\r\nfAvgPrice as 最新单价,fMoney as 总价 from tblGoodStorage where fSyncRecordStatus>=0";
                        DataSet set = tdb.dbSQLRemote.Query(strSql);
                        DataTable table = set.Tables[0];
                        DataTable table2 = set.Tables[1];
                        string warehouseID = "";
                        if ((table != null) && (table.Rows.Count > 0))
                        {
                            warehouseID = table.Rows[0]["flistid"].ToString();
                        }
                        string fDate = Utils.GetDate();
                        // Project data for the stock-out header is loaded from fprjid.
                        tblPrjInfo model = tdb.bllPrjInfo.GetModel(this.fprjid);
                        string id = Utils.getGUID();
                        string fStorageNb = tdb.bllAutoNb.getBillNb_StorageIn(loginInfo.loginPart.fPartID);
                        string fOfferID = SqlText(this.txtOfferID.Text);
                        string fOfferName = SqlText(this.txtOfferName.Text);
                        // Starts as the confirmed order amount. The header is later set to
                        // ojSumMoney, the sum of the received lines.
                        decimal fSumMoney = this.m_OrderRmbAffirm;
                        decimal ojSumMoney = 0M;
                        string fTxt = "货到现场自动生成";
                        string fOrderGUID = this.orderID;
                        // The stock-out ID and number are taken before the stock-in is written, so
                        // both halves of the on-site receipt are numbered up front.
                        string outid = Utils.getGUID();
                        string outnb = tdb.bllAutoNb.getBillNb_StorageOut(loginInfo.loginPart.fPartID);
                        decimal outMony = 0M;
                        string outtxt = "货到现场自动生成";
                        string fSHAdd = SqlText(this.txtSHDZ.Text);
                        // Stock-in header, followed by a workflow task row at step "0" of
                        // "storage_in".
                        strSql = " insert into tblStorageIn (fStorageInID,fStorageNb,fDate,fOfferID,\r\n                                fOfferName,fStockUserID,fStockUserName,fSumMoney,\r\n                                fTxt,fWriteUserID,fWriteUserName,fWriteTime,\r\n                                fWareHouseID,fIsTui,fOrderGUID,\r\n                                fSyncLastModifyDate,fSyncRecordStatus) values ('" + id + "','" + fStorageNb + "','" + fDate + "','" + fOfferID + "','" + fOfferName + "','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "'," + fSumMoney + ",'" + fTxt + "','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','" + warehouseID + "','0','" + fOrderGUID + "','" + Utils.GetDateTimeF() + "',1)";
                        strSql = strSql + " insert into twftask (fTaskNb,fStepNb,fWorkFlowNb,\r\n                                    fDealTime,fSyncLastModifyDate,fSyncRecordStatus) values ('" + id + "','0','storage_in','" + tdb.dbSQLRemote.getDBDateTime() + "','" + Utils.GetDateTimeF() + "',1)";
                        for (int i = 0; i < this.dgData.RowCount; i++)
                        {
                            string fGoodsID = SqlText(this.dgData.Rows[i].Cells["fGoodsID"].Value.ToString());
                            string fNumber = Utils.ObjToStr(this.dgData.Rows[i].Cells["fSHNum"].Value, "0");
                            string fAvgPrice = Utils.ObjToStr(this.dgData.Rows[i].Cells["FSupplierAvg"].Value, "0");
                            // Line value is the received quantity times the supplier price; for
                            // example 5 × 20 = 100.
                            string fsumPrice = Utils.ObjToStr(Utils.ObjToDecimal(this.dgData.Rows[i].Cells["fSHNum"].Value, 0) * Utils.ObjToDecimal(this.dgData.Rows[i].Cells["FSupplierAvg"].Value, 0), "0");
                            string fGoodsNb = SqlText(this.dgData.Rows[i].Cells["fGoodsNb"].Value.ToString());
                            string fGooodsName = SqlText(this.dgData.Rows[i].Cells["fGoodsName"].Value.ToString());
                            string fGoodsSpec = SqlText(this.dgData.Rows[i].Cells["fSpec"].Value.ToString());
                            string fGoodsBrand = SqlText(this.dgData.Rows[i].Cells["fPinPai"].Value.ToString());
                            string fGoodsunit = SqlText(this.dgData.Rows[i].Cells["fUnit"].Value.ToString());
                            decimal fnum = Utils.StrToDecimal(fNumber, 0);
                            decimal priceAvg = Utils.StrToDecimal(fAvgPrice, 0);
                            decimal fsumMoney = Utils.StrToDecimal(fsumPrice, 0);
                            decimal beforeNum = 0M;
                            decimal beforePrice = 0M;
                            decimal beforeSum = 0M;
                            decimal sinceNum = 0M;
                            decimal sincePrice = 0M;
                            decimal sinceSum = 0M;
                            // Running sum of received line values, later written as the stock-in
                            // total.
                            ojSumMoney += fsumMoney;
                            strSql = strSql + " insert into tblStorageInList(fID,fStorageInID\r\n                                ,fGoodsID,fApplyNumber\r\n                                ,fAvgPrice,fApplySumPrice\r\n                                ,fIsRK,fWareHouseID\r\n                                ,fRKUserID,fRKUserName,fRKTime\r\n                                ,fIsUpdate,fGoodsNb,fGoodsName\r\n                                ,fGoodsSpec,fGoodsBrand\r\n                                ,fGoodsUnit,fSyncLastModifyDate,fSyncRecordStatus) values ('" + Utils.getGUID() + "','" + id + "','" + fGoodsID + "'," + fnum + "," + priceAvg + "," + fsumMoney + ",'1','" + warehouseID + "','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','1','" + fGoodsNb + "','" + fGooodsName + "','" + fGoodsSpec + "','" + fGoodsBrand + "','" + fGoodsunit + "','" + Utils.GetDateTimeF() + "',1)";
                            // Looks up stock for this goods in the chosen warehouse in the
                            // snapshot read before the loop.
                            DataRow[] rowArray = table2.Select(" 材料ID='" + fGoodsID + "' and 所在仓库ID='" + warehouseID + "'");
                            if (rowArray.Length > 0)
                            {
                                DataRow row = rowArray[0];
                                beforeNum = Utils.StrToDecimal(row["库存数量"].ToString(), 0);
                                beforePrice = Utils.StrToDecimal(row["最新单价"].ToString(), 0);
                                beforeSum = Utils.StrToDecimal(row["总价"].ToString(), 0);
                                // Weighted average: stock of 10 worth 150 plus 5 received worth
                                // 100 gives 15 worth 250, at an average of about 16.67.
                                sinceNum = beforeNum + fnum;
                                sinceSum = beforeSum + fsumMoney;
                                sincePrice = sinceSum / sinceNum;
                                strSql = strSql + " update tblGoodStorage set  fNumber=" + sinceNum + ",fDoNumber=" + sinceNum + ",fAvgPrice=" + sincePrice + ",fMoney=" + sinceSum + ",fIsUpdate='1',fLastInDate='" + Utils.GetDateTime() + "',fLastDate='" + Utils.GetDateTime() + "',fLastInAvgPrice=" + priceAvg + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'  where fID='" + row["库存ID"].ToString() + "'";
                            }
                            else
                            {
                                // No stock row yet: a new one holds just the received quantity at
                                // the supplier price.
                                sinceNum = fnum;
                                sinceSum = fsumMoney;
                                sincePrice = priceAvg;
                                strSql = strSql + " insert into tblGoodStorage(fID,fGoodsID,fNumber,fDoNumber,\r\n                                    fAvgPrice,fLastInDate,fLastDate,fLastInAvgPrice,\r\n                                    fWriteUserID,fMoney,fWriteUserName,fWriteTime,\r\n                                    fIsUpdate,fWareHouseID,fSyncLastModifyDate,fSyncRecordStatus) \r\n                                    values('" + Utils.getGUID() + "','" + fGoodsID + "'," + fnum + "," + fnum + "," + priceAvg + ",'" + Utils.GetDateTime() + "','" + Utils.GetDateTime() + "'," + priceAvg + ",'" + loginInfo.loginUserInfo.fUserID + "'," + fsumMoney + ",'" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','1','" + warehouseID + "','" + Utils.GetDateTimeF() + "',1)";
                            }
                            // The goods' cost price becomes the new stock average.
                            strSql = strSql + " update tblGoodsInfo set fPriceCost=" + sincePrice + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fGoodsID='" + fGoodsID + "' and fSyncRecordStatus>=0";
                            // Ledger row of type "入库" that records the stock before, the amount
                            // received and the stock after.
                            strSql = strSql + " insert into tblStorageInOut(fID,fGoodsID,fBillID,fBillNb\r\n                                    ,fClientID,fClientName,fInOutType\r\n                                    ,fBeforeNum,fBeforeAvg,fBeforeMoney,fInNum\r\n                                    ,fInAvg,fInMoney,fSinceNum,fSinceAvg\r\n                                    ,fSinceMoney,fInOutDate,fIsZha,fWriteUserID\r\n                                    ,fWriteUserName,fWriteUserTime,fWareHouseID,fIsUpdate\r\n                                    ,fOutNum,fOutAvg,fOutMoney,fSyncLastModifyDate,fSyncRecordStatus\r\n                                    ) values('" + Utils.getGUID() + "','" + fGoodsID + "','" + id + "','" + fStorageNb + "','" + fOfferID + "','" + fOfferName + "','入库'," + beforeNum + "," + beforePrice + "," + beforeSum + "," + fnum + "," + priceAvg + "," + fsumMoney + "," + sinceNum + "," + sincePrice + "," + sinceSum + ",'" + loginInfo.DateToday + "','0','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','" + warehouseID + "','1',0,0,0,'" + Utils.GetDateTimeF() + "',1)";
                        }
                        // Replaces the header total with the sum of received line values.
                        strSql = strSql + " update tblStorageIn set fSumMoney=" + ojSumMoney + " where fStorageInID='" + id + "'";
                        // The whole stock-in batch runs as one command. Fewer than one affected
                        // row stops the handler with an error.
                        if (tdb.dbSQLRemote.ExecuteSql(strSql) < 1)
                        {
                            tMessage.ShowMsg_Exclamation("入库信息错误");
                            return;
                        }
                        else
                        {
                            list = new List<string>();
                            strSql = "";
                            // Reads stock again after the stock-in, so the stock-out starts from
                            // the updated quantities. The same batch reads the cost price and sale
                            // price of every goods.
                            string stockSql = " select fID as 库存ID,fGoodsID as 材料ID,fWareHouseID as 所在仓库ID,fNumber as 库存数量,\r\nfAvgPrice as 最新单价,fMoney as 总价 from tblGoodStorage where fSyncRecordStatus>=0";
                            stockSql = stockSql + " select fGoodsID as 材料ID,fPriceCost as 成本价,fPrice as 单价 from tblGoodsInfo where fSyncRecordStatus>0";
                            table2 = null;
                            DataSet set2 = tdb.dbSQLRemote.Query(stockSql);
                            table2 = set2.Tables[0];
                            DataTable table3 = set2.Tables[1];
                            for (int j = 0; j < this.dgData.RowCount; j++)
                            {
                                string fGoodsID = SqlText(this.dgData.Rows[j].Cells["fGoodsID"].Value.ToString());
                                string fGoodsNb = SqlText(this.dgData.Rows[j].Cells["fGoodsNb"].Value.ToString());
                                string fGooodsName = SqlText(this.dgData.Rows[j].Cells["fGoodsName"].Value.ToString());
                                string fGoodsSpec = SqlText(this.dgData.Rows[j].Cells["fSpec"].Value.ToString());
                                string fGoodsBrand = SqlText(this.dgData.Rows[j].Cells["fPinPai"].Value.ToString());
                                string fGoodsunit = SqlText(this.dgData.Rows[j].Cells["fUnit"].Value.ToString());
                                decimal fNumber = Utils.StrToDecimal(this.dgData.Rows[j].Cells["fSHNum"].Value.ToString(), 0);
                                decimal nMAvgPrice = 0M;
                                decimal fjbAvgPrice = 0M;
                                decimal nNje = 0M;
                                decimal fjbSum = 0M;
                                decimal beforeSum = 0M;
                                decimal beforePrice = 0M;
                                decimal beforeNum = 0M;
                                // When several rows match, the prices of the last one are used.
                                DataRow[] rowArray2 = table3.Select(" 材料ID='" + fGoodsID + "'");
                                foreach (DataRow row2 in rowArray2)
                                {
                                    nMAvgPrice = Utils.StrToDecimal(row2["成本价"].ToString(), 0);
                                    fjbAvgPrice = Utils.StrToDecimal(row2["单价"].ToString(), 0);
                                }
                                // The cost amount uses the cost price, while the stock-out line
                                // and header use the sale price. For example, 5 at cost 16.67 and
                                // price 25 gives cost 83.35 and sale 125.
                                nNje = nMAvgPrice * fNumber;
                                fjbSum = fjbAvgPrice * fNumber;
                                outMony += fjbSum;
                                strSql = strSql + " insert into tblStorageOutList(fID,fStorageOutID,fGoodsID,fApplyNumber,\r\n                                    fNumber,fAvgPrice,fSumPrice,fIsCK,\r\n                                    fCKUserID,fCKUserName,fCKTime,\r\n                                    fIsUpdate,fWareHouseID ,fCostAvgPrice,fCostSumPrice,\r\n                                    fGoodsNb,fGoodsName,fGoodsSpec,fGoodsBrand,\r\n                                    fGoodsUnit,fSyncLastModifyDate,fSyncRecordStatus) values ('" + Utils.getGUID() + "','" + outid + "','" + fGoodsID + "'," + fNumber + "," + fNumber + "," + fjbAvgPrice + "," + fjbSum + ",'0','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','1','" + warehouseID + "'," + nMAvgPrice + "," + nNje + ",'" + fGoodsNb + "','" + fGooodsName + "','" + fGoodsSpec + "','" + fGoodsBrand + "','" + fGoodsunit + "','" + Utils.GetDateTimeF() + "',1)";
                                decimal outBeforeNum = fNumber;
                                decimal outAvg = nMAvgPrice;
                                decimal outnje = nNje;
                                decimal sinceNum = 0M;
                                decimal sincePrice = 0M;
                                decimal sinceSum = 0M;
                                DataRow[] rowArray3 = table2.Select(" 材料ID='" + fGoodsID + "' and 所在仓库ID='" + warehouseID + "'");
                                if (rowArray3.Length > 0)
                                {
                                    DataRow row = rowArray3[0];
                                    beforeNum = Utils.StrToDecimal(row["库存数量"].ToString(), 0);
                                    beforePrice = Utils.StrToDecimal(row["最新单价"].ToString(), 0);
                                    beforeSum = Utils.StrToDecimal(row["总价"].ToString(), 0);
                                    // Stock after the stock-out is the quantity minus the received
                                    // amount and the value minus the cost amount. The average is
                                    // recomputed only while the quantity stays above 0, and is 0
                                    // otherwise.
                                    sinceNum = beforeNum - outBeforeNum;
                                    sinceSum = beforeSum - outnje;
                                    if (sinceNum > 0M)
                                    {
                                        sincePrice = sinceSum / sinceNum;
                                    }
                                    strSql = strSql + " update tblGoodStorage set  fNumber=" + sinceNum + ",fDoNumber=" + sinceNum + ",fAvgPrice=" + sincePrice + ",fMoney=" + sinceSum + ",fIsUpdate='1',fLastDate='" + Utils.GetDateTime() + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'  where fID='" + row["库存ID"].ToString() + "'";
                                }
                                else
                                {
                                    // No stock row: a new one is inserted holding the outgoing
                                    // quantity, the cost price and the cost amount.
                                    sinceNum = outBeforeNum;
                                    sinceSum = outnje;
                                    sincePrice = nMAvgPrice;
                                    strSql = strSql + " insert into tblGoodStorage(fID,fGoodsID,fNumber,fDoNumber,\r\n                                    fAvgPrice,fLastInDate,fLastDate,fLastInAvgPrice,\r\n                                    fWriteUserID,fMoney,fWriteUserName,fWriteTime,\r\n                                    fIsUpdate,fWareHouseID,fSyncLastModifyDate,fSyncRecordStatus) \r\n                                    values('" + Utils.getGUID() + "','" + fGoodsID + "'," + outBeforeNum + "," + outBeforeNum + "," + nMAvgPrice + ",'" + Utils.GetDateTime() + "','" + Utils.GetDateTime() + "'," + nMAvgPrice + ",'" + loginInfo.loginUserInfo.fUserID + "'," + outnje + ",'" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','1','" + warehouseID + "','" + Utils.GetDateTimeF() + "',1)";
                                }
                                // Ledger row of type "出库", built like the stock-in ledger row.
                                strSql = strSql + " insert into tblStorageInOut(fID,fGoodsID,fBillID,fBillNb\r\n                                    ,fClientID,fClientName,fInOutType\r\n                                    ,fBeforeNum,fBeforeAvg,fBeforeMoney,fOutNum\r\n                                    ,fOutAvg,fOutMoney,fSinceNum,fSinceAvg\r\n                                    ,fSinceMoney,fInOutDate,fIsZha,fWriteUserID\r\n                                    ,fWriteUserName,fWriteUserTime,fWareHouseID,fIsUpdate\r\n                                    ,fInNum,fInAvg,fInMoney,fSyncLastModifyDate,fSyncRecordStatus\r\n                                    ) values('" + Utils.getGUID() + "','" + fGoodsID + "','" + outid + "','" + outnb + "','" + fOfferID + "','" + fOfferName + "','出库'," + beforeNum + "," + beforePrice + "," + beforeSum + "," + outBeforeNum + "," + outAvg + "," + outnje + "," + sinceNum + "," + sincePrice + "," + sinceSum + ",'" + loginInfo.DateToday + "','0','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','" + warehouseID + "','1',0,0,0,'" + Utils.GetDateTimeF() + "',1)";
                            }
                            // Stock-out header linking the project, client, project manager and
                            // delivery address, followed by a workflow task row for "storage_out".
                            strSql = strSql + " insert into tblStorageOut(fStorageOutID ,fNb,fDate,fProjectID\r\n                                ,fClientID,fPrjQuoteName\r\n                                ,fPayeeUserID,fPayeeUserName,fSumMoney\r\n                                ,fTxt,fWriteUserID,fWriteUserName,fWriteTime\r\n                                ,fIsUpdate,fWareHouseID,fIsTui\r\n                                ,fSHDate,fSHAdd,fXMJLName) values ('" + outid + "','" + outnb + "','" + fDate + "','" + SqlText(model.fPrjID) + "','" + SqlText(model.fClientID) + "','" + SqlText(model.fPrjName) + "','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "'," + outMony + ",'" + outtxt + "','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + "','1','" + warehouseID + "','0','" + fDate + "','" + fSHAdd + "','" + SqlText(model.fItemMgrName) + "')";
                            strSql = strSql + " insert into twftask (fTaskNb,fStepNb,fWorkFlowNb,\r\n                                    fDealTime,fSyncLastModifyDate,fSyncRecordStatus) values ('" + outid + "','0','storage_out','" + tdb.dbSQLRemote.getDBDateTime() + "','" + Utils.GetDateTimeF() + "',1)";
                            if (tdb.dbSQLRemote.ExecuteSql(strSql) < 1)
                            {
                                tMessage.ShowMsg_Exclamation("出库信息错误");
                                return;
                            }
                            else if (tdb.bllWF.TaskPass("goods_xd", orderId, "goods_xd_4", "确认收货", loginInfo.loginUserInfo, null, ref strSql) && tdb.bllWF.TaskPass("goods_xd", orderId, "goods_xd_5", "货到现场", loginInfo.loginUserInfo, null, ref strSql))
                            {
                                // Reached only when step "goods_xd_4" and then step "goods_xd_5"
                                // both pass; && skips step 5 when step 4 fails.
                                flag = true;
                            }
                        }
                    }
                    else if (this.cbHDCK.Checked && tdb.bllWF.TaskPass("goods_xd", orderId, "goods_xd_4", "确认收货", loginInfo.loginUserInfo, null, ref strSql))
                    {
                        // Warehouse delivery writes no stock records and passes only step
                        // "goods_xd_4".
                        flag = true;
                    }
                    if (flag)
                    {
                        decimal fShMoney = 0M;
                        decimal ojfSHMon = 0M;
                        decimal ojXSMon = 0M;
                        decimal fp = 0M;
                        decimal fSHNum = 0M;
                        string fguid = "";
                        strSql = "";
                        list = new List<string>();
                        for (int k = 0; k < this.dgData.RowCount; k++)
                        {
                            fguid = Utils.ObjToStr(this.dgData.Rows[k].Cells["ID"].Value, "");
                            fShMoney = Utils.ObjToDecimal(this.dgData.Rows[k].Cells["fYSDJ"].Value, 0);
                            fp = Utils.ObjToDecimal(this.dgData.Rows[k].Cells["FSupplierAvg"].Value, 0);
                            fSHNum = Utils.ObjToDecimal(this.dgData.Rows[k].Cells["fSHNum"].Value, 0);
                            ojXSMon += fSHNum * fShMoney;
                            ojfSHMon += fSHNum * fp;
                            strSql = "update TblOrderDetail set fSpare2='" + fSHNum + "' where FGuid='" + SqlText(fguid) + "'";
                            list.Add(strSql);
                        }
                        strSql = "update TblOrder set fSHRmb=" + ojfSHMon + ",fXSRmb=" + ojXSMon + " where fguid='" + this.orderID + "'";
                        list.Add(strSql);
                        // Runs the receipt updates in one transaction call, after the workflow
                        // steps have passed.
                        tdb.dbSQLRemote.ExecuteSqlTran(list);
                        tMessage.ShowMsg("收货成功。");
                        base.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("收货失败。");
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("收货失败。");
            }
        }

        /// <summary>
        /// Opens the supplier list in selection mode and, after the dialog closes, copies the
        /// chosen supplier's ID and name.
        /// </summary>
        private void txtOfferName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                frmOfferList list = new frmOfferList();
                list.Icon = base.Icon;
                list.CloseID = "1";
                list.IsSelect = true;
                list.ShowDialog();
                this.txtOfferID.Text = list.modInfo.fOfferID;
                this.txtOfferName.Text = list.modInfo.fOfferName;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the project list with the current project ID. When a project is chosen, it takes
        /// the project's name, ID, budget type and plan ID, then calls NewLoadGrid, which filters
        /// on exactly these values.
        /// </summary>
        private void txtProjectName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                frmProjectList list = new frmProjectList();
                list.CloseID = "1";
                list.strflage = "frmGoodsDDInfo";
                list.Icon = base.Icon;
                list.quotename = this.fprjid;
                list.ShowDialog();
                if (list.modPrj != null)
                {
                    this.txtProjectName.Text = list.modPrj.fPrjName;
                    this.fprjid = list.modPrj.fPrjID;
                    this.cmbType.Text = list.itemtype;
                    this.PlanID = list.quoteid;
                    this.NewLoadGrid();
                }
            }
            catch
            {
            }
        }

        private void txtProjectName_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
