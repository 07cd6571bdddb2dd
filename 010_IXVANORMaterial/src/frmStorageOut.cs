/*
 * Shows one stock-out bill in a form whose behaviour depends on values the caller sets before
 * showing it: strWfOper picks the toolbar buttons, the editable grid columns and whether the
 * header is locked, Type "edit" loads an existing bill from modInfo, and m_OutType decides whether
 * unit prices can be typed and which suffix the title gets. On load the form takes a provisional
 * bill number and then runs LoadInit. LoadInit builds the grid columns through LoadGridStyle
 * before LoadData fills cells by column name. It then rebuilds modelList from the grid rows and
 * uses it to highlight matching rows in the TdgpKH picker grid. LoadVisible runs last, so it
 * overrides any enabled state set during initialisation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;

namespace IXVANOR.Material
{
    public partial class frmStorageOut : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set to true at the start of frmStorageOut_Load and back to false near its end, so in the
        /// shown code it is true only while the form is being filled during load.
        /// </summary>
        public bool blnGridEdit = false;
        /// <summary>
        /// Only the value "edit" matters in the shown code: it makes LoadInit call LoadData,
        /// disable the project name box and show btnMoveLast in add mode; any other value leaves
        /// the header blank apart from the defaults.
        /// </summary>
        public string Type = "";
        public string CellName = "";
        List<string> sqlList = new List<string>();
        public string isCK = "";
        private decimal Money;
        /// <summary>
        /// Holds the stock-out bill's ID, copied from modInfo.fStorageOutID in LoadData; it stays
        /// empty when the form opens without a bill.
        /// </summary>
        private string ckguid = "";


        private string strWfName = "storage_out";//工作流程定义名
        private string strNB = "";
        /// <summary>
        /// Compared with "add", "check", "storage_out" and "sum". It sets the toolbar buttons in
        /// LoadInit, the editable quantity column in LoadGridStyle, and whether LoadVisible locks
        /// the header. Any other value matches no case, so the toolbar keeps its defaults and the
        /// header is locked.
        /// </summary>
        public string strWfOper = "";        //审批类型
        public string strCurrentStep = "";   //当前操作步骤 
        private string[] array;
        /// <summary>
        /// Header record of the bill to display; LoadData reads it only when Type is "edit" and
        /// does nothing when it is null.
        /// </summary>
        public BELVATRA.Model.tblStorageOut modInfo;

        private string quoteID = "";//预算报价ID
        private string quoteName = "";//预算价格类型
        private int ItemNum;//表体条数
        private string m_jysh = "";
        private bool m_kcck;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteUserName;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.GroupPanel GrpPrnName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectNext;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayeeUserName;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTxt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNb;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeclarerName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNb;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectNextID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeclarerID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayeeUserID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMoney;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWhID;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbWh;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStorageOutID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSHDZ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXMJL;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtSHDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtXDDate;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput txtSLF;
        private DevComponents.Editors.DoubleInput txtYF;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbZXLX;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientTel;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockContainerItem DciGT;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer3;
        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage TdgpKH;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGTList;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNb;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSpec;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPinPai;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.DockContainerItem DciKH;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
        private DevComponents.DotNetBar.DockSite dockSite9;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.LabelX labXMSL;
        private DevComponents.AdvTree.AdvTree treeType;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXMJLDH;
        private DevComponents.DotNetBar.LabelX labelX27;


        public frmStorageOut()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 选择的材料集合
        /// </summary>
        public List<BELVATRA.Model.tblGoodsInfo> modelList = new List<BELVATRA.Model.tblGoodsInfo>();

        #region 按钮事件
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        #endregion
        string GOODS_TYPE = "";
        private void frmStorageOut_Load(object sender, EventArgs e)
        {
            // Raised before any control is filled and lowered only after LoadVisible, so it stays
            // true across the whole initialisation below.
            blnGridEdit = true;
            //获得出库单据编号
            try
            {
                // Takes a provisional number from bllAutoNb with the prefix "O" and the login
                // department ID; LoadData replaces it with the stored number when editing. Both
                // calls share one try, so if fetching the number throws, LoadInit never runs and
                // the form stays uninitialised.
                txtNb.Text = tdb.bllAutoNb.getBillNbFalse_StorageOut("O", loginInfo.loginPart.fPartID);
               
                LoadInit();//初始化
            }
            catch { }
  
            // Locks the warehouse choice once the grid holds more than one row; for any operation
            // other than "add", LoadVisible disables it afterwards regardless.
            if (dgGrid.Rows.Count > 1)
            {
                cmbWh.Enabled = false;
            }
            else if (dgGrid.Rows.Count <= 1)
            {
                cmbWh.Enabled = true;
            }


            // Must come after LoadInit because it overrides the enabled state of header fields
            // that LoadInit and LoadData have just filled.
            LoadVisible();//控制操作权限

            blnGridEdit = false;

            // Runs after LoadGridStyle has created the columns, passing the current user's ID so
            // the widths applied are tied to that user.
            tGrid.GridColumnWidth_Load(this, ref dgGrid, loginInfo.loginUserInfo.fUserID);
        }
        /// <summary>
        /// 是否消耗
        /// </summary>
        public int m_OutType = 1;
        /// <summary>
        /// 初始化
        /// </summary>
        private void LoadInit()
        {
            // Order matters here: columns are built by LoadGridStyle before LoadData fills cells
            // by column name, and modelList is rebuilt from the grid only after LoadData has added
            // its rows. An exception at any step is caught and the remaining steps are skipped
            // without notice.
            try
            {
                
               

                LoadGridInit();//初始化表格1栏位
           
                // Defaults the bill date to the current date; LoadData overwrites it with
                // modInfo.fDate when editing.
                dtDate.Text = Utils.GetDate();
                

                //panel样式                             
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);

                //grid样式
                tUtils.LoadStyle_grid(ref dgGrid);




                // Sets toolbar buttons per workflow step: "add" shows Save, "check" shows Return
                // and Pass, "storage_out" shows the stock-out button and Return, and "sum" shows
                // only Exit.
                switch (strWfOper)
                {
                    case "add":

                        tToolBar162.btnSaveVisible = true;
                        tToolBar162.btnExitVisible = true;
                        tToolBar162.btnStorageOutVisible = false;
                        tToolBar162.btnReturnVisible = false;
                        tToolBar162.btnPassVisible = false;
                        tToolBar162.btnMoveNextVisible = false;

                        // In add mode the move-last button appears only when an existing bill is
                        // being edited.
                        if (Type.Equals("edit"))
                        {
                            tToolBar162.btnMoveLastVisible = true;
                        }
                        else
                        {
                            tToolBar162.btnMoveLastVisible = false;
                        }
                        break;
                    case "check":

                        tToolBar162.btnSaveVisible = false;
                        tToolBar162.btnExitVisible = true;
                        tToolBar162.btnStorageOutVisible = false;
                        tToolBar162.btnReturnVisible = true;
                        tToolBar162.btnPassVisible = true;
                        tToolBar162.btnMoveNextVisible = false;
                        tToolBar162.btnMoveLastVisible = false;

                        break;
                    case "storage_out":

                        tToolBar162.btnSaveVisible = false;
                        tToolBar162.btnExitVisible = true;
                        tToolBar162.btnStorageOutVisible = true;
                        tToolBar162.btnReturnVisible = true;
                        tToolBar162.btnPassVisible = false;
                        tToolBar162.btnMoveLastVisible = false;

                        break;
                    case "sum":

                        tToolBar162.btnSaveVisible = false;
                        tToolBar162.btnExitVisible = true;
                        tToolBar162.btnStorageOutVisible = false;
                        tToolBar162.btnReturnVisible = false;
                        tToolBar162.btnPassVisible = false;
                        tToolBar162.btnMoveNextVisible = false;
                        tToolBar162.btnMoveLastVisible = false;

                        break;

                }
                // A blank first item lets selected index 0 mean no fitting type; the other items
                // carry keys "0", "1" and "2" in Name. LoadData selects by Text from
                // modInfo.fZXType, so the stored value has to match an item's text rather than its
                // key.
                ComboBoxItem cbi = new ComboBoxItem();
                cbi.Name = "";
                cbi.Text = "";
                cmbZXLX.Items.Add(cbi);

                cbi = new ComboBoxItem();
                cbi.Name = "0";
                cbi.Text = "普装";
                cmbZXLX.Items.Add(cbi);



                cbi = new ComboBoxItem();
                cbi.Name = "1";
                cbi.Text = "精装";
                cmbZXLX.Items.Add(cbi);

                cbi = new ComboBoxItem();
                cbi.Name = "2";
                cbi.Text = "别墅";
                cmbZXLX.Items.Add(cbi);

                cmbZXLX.SelectedIndex = 0;

                // Defaults the writer to the logged-in user's name; LoadData replaces it with the
                // stored fWriteUserName when editing.
                txtWriteUserName.Text = loginInfo.loginUserInfo.fUserName;

                LoadGridStyle();//设置列栏样式

                if (Type.Equals("edit"))
                {
                    txtProjectName.Enabled = false;
                    LoadData();
                }

                // Sets the add-mode buttons again after LoadData, leaving btnMoveLastVisible as
                // the switch set it.
                if (strWfOper.Equals("add"))
                {
                    tToolBar162.btnSaveVisible = true;
                    tToolBar162.btnExitVisible = true;
                    tToolBar162.btnStorageOutVisible = false;
                    tToolBar162.btnReturnVisible = false;
                    tToolBar162.btnPassVisible = false;
                    tToolBar162.btnMoveNextVisible = false;

                }
                // Rebuilds the selection from the grid, so after loading a bill with, for example,
                // three lines, modelList holds those three goods IDs.
                modelList = new List<BELVATRA.Model.tblGoodsInfo>();
                for (int i = 0; i < dgGrid.Rows.Count; i++)
                {
                    BELVATRA.Model.tblGoodsInfo model = new BELVATRA.Model.tblGoodsInfo();
                    model.fGoodsID = dgGrid.Rows[i].Cells["GoodsID"].Value.ToString();
                    modelList.Add(model);
                }
                // Each picker row is first reset to white and then turned yellow-green if its
                // fGoodsID matches any selected goods. If the grid holds goods A and B, only the
                // picker rows for A and B end up highlighted.
                for (int i = 0; i < TdgpKH.dgData.Rows.Count; i++)
                {
                    TdgpKH.dgData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    foreach (BELVATRA.Model.tblGoodsInfo model in modelList)
                    {
                        if (model.fGoodsID.Equals(TdgpKH.dgData.Rows[i].Cells["fGoodsID"].Value.ToString()))
                        {
                            TdgpKH.dgData.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                    }
                }
                // Reports the number of selected goods; with three grid rows the label reads
                // "已选择：3个材料".
                labXMSL.Text = "已选择：" + BELVATRA.Common.Utils.ObjToStr(modelList.Count, "0") + "个材料";
                
            }
            catch { }

        }


        /// <summary>
        /// 控制权限编辑
        /// </summary>
        private void LoadVisible()
        {
            // Runs for every operation except "add". It disables the header fields, hides the
            // picker toolbar and bar1, and narrows the form to 680 pixels, centred on screen.
            // txtYF and txtSLF are the only header inputs explicitly left enabled.
            try
            {
                if (!strWfOper.Equals("add"))
                {
                    dtDate.Enabled = false;
                    txtClientName.Enabled = false;
                    txtProjectName.Enabled = false;
                    txtInvoiceNb.Enabled = false;

                    txtPayeeUserName.Enabled = false;
                    cmbWh.Enabled = false;
                    txtDeclarerName.Enabled = false;

                    txtWriteUserName.Enabled = false;

                    txtTxt.Enabled = false;
                    tToolBar161.Visible = false;
                    bar1.Visible = false;
                    this.Width = 680;
                    this.StartPosition = FormStartPosition.CenterScreen;

                    txtXDDate.Enabled = false;
                    txtSHDate.Enabled = false;
                    txtSHDZ.Enabled = false;
                    cmbZXLX.Enabled = false;
                    txtXMJL.Enabled = false;
                    txtXMJLDH.Enabled = false;
                    txtClientTel.Enabled = false;
                    txtYF.Enabled = true;
                    txtSLF.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// 根据出库类型，限定控制表格栏位 
        /// </summary>
        private void LoadGridStyle()
        {
            try
            {
                

                // Both quantity columns start read-only; only "storage_out" opens the actual out
                // quantity and only "add" opens the requested quantity, so "check" and "sum" keep
                // both read-only.
                Boolean ckNumberOly = true; //数量设置只读:默认只读

                Boolean numberOly = true; //领料单数量设置只读:默认只读

                if (strWfOper.Equals("storage_out")) //按出库单流程走
                {
                    ckNumberOly = false;  //出库数量可录入

                }
                else if (strWfOper.Equals("add")) //按出库流程走
                {
                    numberOly = false; //申请数量可录入
                }
                // Fills the warehouse list from the "GOODS_WAREHOUSE" entries and selects the
                // first one; when editing, LoadData later sets cmbWh.Text to the stored
                // warehouse's name.
                tUtils.LoadListCmb("GOODS_WAREHOUSE", "",ref cmbWh);
                cmbWh.SelectedIndex = 0;
 

                // m_kcck is set to true here; nothing else in the shown code reads or changes it.
                m_kcck = true;

                //固定栏 
                DataGridViewTextBoxColumn iD = tGrid.getDgCol_TextBox("ID", "ID", true, false);
                DataGridViewTextBoxColumn goodsID = tGrid.getDgCol_TextBox("GoodsID", "GoodsID", true, false);
                DataGridViewTextBoxColumn wareHousID = tGrid.getDgCol_TextBox("fWareHouseID", "WareHousID", true, false);
                DataGridViewTextBoxColumn fGoodsNb = tGrid.getDgCol_TextBox("fGoodsNb", "材料编号", true);
                DataGridViewTextBoxColumn fGoodsName = tGrid.getDgCol_TextBox("fGoodsName", "材料名称", true);
                DataGridViewTextBoxColumn fUnit = tGrid.getDgCol_TextBox("fUnit", "单位", true);
                DataGridViewTextBoxColumn fSpec = tGrid.getDgCol_TextBox("fSpec", "规格/型号", true);


                //出库栏
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fAvgPrice = null;
                // m_OutType 0 passes false as the third argument for the unit price column, and
                // any other value passes true; the same argument carries the read-only flags
                // computed above for the quantity columns.
                if (m_OutType.Equals(0))
                {
                    fAvgPrice = tGrid.getDgCol_DoubleInput("fAvgPrice", "单价", false);
                    this.Text += "-客户";
                }
                else
                {
                    fAvgPrice = tGrid.getDgCol_DoubleInput("fAvgPrice", "单价", true);
                    this.Text += "-项目经理";
                }
		//成本价
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fCostAvgPrice = tGrid.getDgCol_DoubleInput("fCostAvgPrice", "单价", true, 66, false);
                //成本总价
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fCostSumPrice = tGrid.getDgCol_DoubleInput("fCostSumPrice", "合计价格", true);
                
                //备注
                DataGridViewTextBoxColumn fTxt = tGrid.getDgCol_TextBox("fTxt", "备注", true);
		
                //领料栏
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fApplyNumber = tGrid.getDgCol_DoubleInput("fApplyNumber", "申请数", numberOly, 100, true, false);
                //出库
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fNumber = tGrid.getDgCol_DoubleInput("fNumber", "实际出库数", ckNumberOly);

                DataGridViewTextBoxColumn fQuoteGoodsID = tGrid.getDgCol_TextBox("fQuoteGoodsID", "主材预算ID", true, false);
                DataGridViewTextBoxColumn fSJMemo = tGrid.getDgCol_TextBox("fSJMemo", "实际备注",false,true);

                // Clearing first means a second call rebuilds the columns instead of adding
                // duplicates; the order in AddRange is the order in which the columns appear.
                dgGrid.Columns.Clear();

                dgGrid.Columns.AddRange(new DataGridViewColumn[]
                    {
                    iD,goodsID,wareHousID,fGoodsNb, fGoodsName, fUnit,fSpec,fApplyNumber,fNumber,fAvgPrice,fCostAvgPrice,fCostSumPrice,fTxt,fQuoteGoodsID,fSJMemo
                    });
		
            }
            catch { }
        }

        /// <summary>
        /// Copies modInfo's header into the controls and then loads its line items into the grid.
        /// Client, project and warehouse names are resolved through their BLL lookups, and each
        /// assignment is skipped when a lookup returns null.
        /// </summary>
        private void LoadData()
        {
            try
            {
                if (modInfo != null)
                {
                    ckguid = modInfo.fStorageOutID; //出库单guid

                    txtStorageOutID.Text = modInfo.fStorageOutID;
                    txtNb.Text = modInfo.fNb;
                    // Once an existing bill is loaded, its stored number replaces the provisional
                    // one and can no longer be typed over.
                    txtNb.ReadOnly = true;
                    dtDate.Text = Utils.GetDate(modInfo.fDate);
                    tblClientInfo cInfo = new tblClientInfo();
                    cInfo = tdb.bllClientInfo.GetModel(modInfo.fClientID);
                    if (cInfo != null)
                    {
                        txtClientID.Text = cInfo.fClientID;
                        txtClientName.Text = cInfo.fClientName;
                        txtClientTel.Text = cInfo.fMobile;
                    }

                    tblPrjInfo pInfo = new tblPrjInfo();
                    pInfo = tdb.bllPrjInfo.GetModel(modInfo.fProjectID);
                    if (pInfo != null)
                    {
                        txtProjectID.Text = pInfo.fPrjID;
                        txtProjectName.Text = pInfo.fPrjName;
                        // The project's phone is used only when no client name was found;
                        // txtClientTel is set again later from modInfo.fClientTel, so either
                        // looked-up phone lasts only until then.
                        if (txtClientName.Text.Equals(""))
                        {
                            txtClientTel.Text = pInfo.fTel;
                        }
                    }
                    // The warehouse ID and name are shown only when the list lookup finds the
                    // stored fWareHouseID; otherwise the first warehouse chosen in LoadGridStyle
                    // stays selected.
                    tblList tblWAre = new tblList();
                    tblWAre = tdb.bllList.GetModel(modInfo.fWareHouseID);
                    if (tblWAre != null)
                    {
                        txtWhID.Text = modInfo.fWareHouseID;
                        cmbWh.Text = tblWAre.fName;
                    }
                    txtDeclarerID.Text = modInfo.fDeclarerID;
                    txtDeclarerName.Text = modInfo.fDeclarerName;
                    // Converts the stored total to a double with 0 as the fallback, so a missing
                    // sum shows as "0".
                    txtMoney.Text = Utils.ObjToDouble(modInfo.fSumMoney, 0).ToString();
                    txtInvoiceNb.Text = modInfo.fInvoiceNb;
                    txtPayeeUserID.Text = modInfo.fPayeeUserID;
                    txtPayeeUserName.Text = modInfo.fPayeeUserName;
                    txtTxt.Text = modInfo.fTxt;
                    txtWriteUserName.Text = modInfo.fWriteUserName;
                    // Each date gets its own try, so a value the date control rejects leaves that
                    // control at its default and the rest of the header still loads.
                    try
                    {
                        txtXDDate.Text = modInfo.fXDDate;
                    }
                    catch { }
                    try
                    {
                        txtSHDate.Text = modInfo.fSHDate;
                    }
                    catch { }
                    txtSHDZ.Text = modInfo.fSHAdd;
                    cmbZXLX.Text = modInfo.fZXType;
                    txtXMJL.Text = modInfo.fXMJLName;
                    txtXMJLDH.Text = modInfo.fProjectNextID;
                    txtClientTel.Text = modInfo.fClientTel;
                    txtClientID.Text = modInfo.fClientID;
                    // Freight-style amounts fall back to 0 when the stored value cannot be
                    // converted.
                    txtYF.Value = Utils.ObjToDouble(modInfo.fYF, 0);
                    txtSLF.Value = Utils.ObjToDouble(modInfo.fSLF, 0);
                    if (modInfo.fStorageOutID != null || !modInfo.fStorageOutID.Equals(""))
                    {
                        // Selects the bill's line items by fStorageOutID; single quotes in the ID
                        // are doubled so they stay inside the SQL string literal.
                        List<BELVATRA.Model.tblStorageOutList> infoList = tdb.bllStorageOutList.GetModelList(" fStorageOutID='" + modInfo.fStorageOutID.Replace("'", "''") + "'");
                        if (infoList.Count > 0)
                        {
                            // Adds all rows in one call and then fills them by the running index
                            // i, which follows the order of infoList; with no line items the grid
                            // is left untouched.
                            dgGrid.Rows.Add(infoList.Count);
                            int i = 0;
                            foreach (BELVATRA.Model.tblStorageOutList infoot in infoList)
                            {
                                dgGrid.Rows[i].Cells["ID"].Value = infoot.fID;
                                // When the line item already stores both a goods number and name,
                                // those stored values are shown as saved. Otherwise the goods
                                // record is looked up, and null fields show " " (or "-" for the
                                // name). If the lookup finds nothing, those four cells stay empty.
                                if (infoot.fGoodsNb != null && !infoot.fGoodsNb.Equals("") && infoot.fGoodsName != null && !infoot.fGoodsName.Equals(""))
                                {
                                    dgGrid.Rows[i].Cells["fGoodsNb"].Value = infoot.fGoodsNb;
                                    dgGrid.Rows[i].Cells["fGoodsName"].Value = infoot.fGoodsName;
                                    dgGrid.Rows[i].Cells["fUnit"].Value = infoot.fGoodsUnit;
                                    dgGrid.Rows[i].Cells["fSpec"].Value = infoot.fGoodsSpec;
                                }
                                else
                                {
                                    BELVATRA.Model.tblGoodsInfo goodsInfo = new BELVATRA.Model.tblGoodsInfo();
                                    goodsInfo = tdb.bllGoodsInfo.GetModel(infoot.fGoodsID);
                                    if (goodsInfo != null && goodsInfo.fGoodsID != null)
                                    {
                                        if (goodsInfo.fGoodsNb == null)
                                        {
                                            dgGrid.Rows[i].Cells["fGoodsNb"].Value = " ";
                                        }
                                        else
                                        {
                                            dgGrid.Rows[i].Cells["fGoodsNb"].Value = goodsInfo.fGoodsNb;
                                        }

                                        if (goodsInfo.fGoodsName == null)
                                        {
                                            dgGrid.Rows[i].Cells["fGoodsName"].Value = "-";
                                        }
                                        else
                                        {
                                            dgGrid.Rows[i].Cells["fGoodsName"].Value = goodsInfo.fGoodsName;
                                        }

                                        if (goodsInfo.fUnit == null)
                                        {
                                            dgGrid.Rows[i].Cells["fUnit"].Value = " ";
                                        }
                                        else
                                        {
                                            dgGrid.Rows[i].Cells["fUnit"].Value = goodsInfo.fUnit;
                                        }

                                        if (goodsInfo.fSpec == null)
                                        {
                                            dgGrid.Rows[i].Cells["fSpec"].Value = " ";
                                        }
                                        else
                                        {
                                            dgGrid.Rows[i].Cells["fSpec"].Value = goodsInfo.fSpec;
                                        }
                                    }
                                }
                                // The goods ID, quantities, prices, remark, budget link and actual
                                // remark are copied for every row, whichever source supplied the
                                // descriptive columns.
                                dgGrid.Rows[i].Cells["GoodsID"].Value = infoot.fGoodsID;
                                dgGrid.Rows[i].Cells["fApplyNumber"].Value = infoot.fApplyNumber;
                                dgGrid.Rows[i].Cells["fNumber"].Value = infoot.fNumber;
                                dgGrid.Rows[i].Cells["fAvgPrice"].Value = infoot.fAvgPrice;
                                dgGrid.Rows[i].Cells["fCostAvgPrice"].Value = infoot.fCostAvgPrice;
                                dgGrid.Rows[i].Cells["fCostSumPrice"].Value = infoot.fSumPrice;
                                dgGrid.Rows[i].Cells["fTxt"].Value = infoot.fTxt;
                                dgGrid.Rows[i].Cells["fQuoteGoodsID"].Value = infoot.fPrjQuoteGoodsID;
                                dgGrid.Rows[i].Cells["fSJMemo"].Value = infoot.fSJMemo;
                                i++;
                            }

                        }
                    }
                }
            }
            catch { }
        }
       
    }
}
