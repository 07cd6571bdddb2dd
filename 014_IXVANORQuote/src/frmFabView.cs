using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXVANOR.BLL;
using IXVANOR.BLL.tdb;
using BELVATRA.Common;
using BELVATRA.Model;
namespace IXVANOR.Quote
{
    public partial class frmFabView : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Quote view form. Callers must set modInfo and modPrjQuote before showing it, because the
        /// Shown handler reads both. mType, strType, strTask and AddDel then decide which tabs and
        /// buttons appear.
        /// </summary>
        public frmFabView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This only decides the toolbar add and delete buttons. It is applied last in chkPopedom,
        /// so it overrides whatever the rights check set for them.
        /// </summary>
        public bool AddDel = false;//是否添加变更单
        public String sTitleName = "";
        public tblPrjInfo modInfo;
        public tblPrjQuote modPrjQuote;
        /// <summary>
        /// Only the exact value "view" is tested. Any other value, including empty, gives the
        /// project's writer the editable layouts.
        /// </summary>
        public string mType = ""; //edit修改 view 查看
        /// <summary>
        /// "item_add" and "item_del" are applied after the rights check and override its tab
        /// choices. Other values leave those choices as they are.
        /// </summary>
        public string strType = "";//quote 报价 item_add 增项 item_del 减向
        public string isEnlab = "";
        public string Step = "";//新增变更单时的序号
        private string strDefaultHouseID="";//默认工程项ID
        private string strDefaultHouseName = "";//默认工程项名称
        clsQuote clsQ = new clsQuote();
        /// <summary>
        /// "1" runs the edit handler right after loading. "2" hides the toolbar edit button after
        /// the rights check may have shown it. Other values do nothing.
        /// </summary>
        public string strTask = "";
        private bool blnLoadData;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.AdvTree.AdvTree treeHousePrj;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.PanelEx panTypeEdit;
        private DevComponents.DotNetBar.PanelEx panelGridBar;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgYSItemGoods;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgYSItemWork;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHX;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLP;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuoteDate;
        private DevComponents.Editors.DoubleInput dobQDMoney;
        private DevComponents.Editors.DoubleInput dobSumPrice;
        private DevComponents.Editors.DoubleInput dobSumPriceItem;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQDDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtState;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgYSGoods;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgYSItem;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.TabItem tabItemYSMoney;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnYSItemPrint;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgYSWork;
        private DevComponents.DotNetBar.Bar bar5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgYSMoney;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnYSGoodsPrint;
        private DevComponents.DotNetBar.ButtonItem btnYSMoneyPrint;
        private DevComponents.DotNetBar.ButtonItem btnYSWorkPrint;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxItem3;
        private DevComponents.DotNetBar.ButtonX btnEditQuote;
        private DevComponents.DotNetBar.TabControl tabControl4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgAddItem;
        private DevComponents.DotNetBar.Bar bar6;
        private DevComponents.DotNetBar.ButtonItem btnAddItemPrint;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.TabControl tabControl5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgAddItemGoods;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel13;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgAddItemWork;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel14;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgAddMoney;
        private DevComponents.DotNetBar.Bar bar7;
        private DevComponents.DotNetBar.ButtonItem btnAddMoneyPrint;
        private DevComponents.DotNetBar.TabItem tabItemAddMoney;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel15;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgAddWork;
        private DevComponents.DotNetBar.Bar bar8;
        private DevComponents.DotNetBar.ButtonItem btnAddWorkPrint;
        private DevComponents.DotNetBar.TabItem tabItem11;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel16;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgAddGoods;
        private DevComponents.DotNetBar.Bar bar9;
        private DevComponents.DotNetBar.ButtonItem btnAddGoodsPrint;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.TabControl tabControl8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel26;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOverItem;
        private DevComponents.DotNetBar.Bar bar17;
        private DevComponents.DotNetBar.ButtonItem btnOverItemPrint;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter4;
        private DevComponents.DotNetBar.TabControl tabControl9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel28;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOverItemGoods;
        private DevComponents.DotNetBar.TabItem tabItem23;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel27;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOverItemWork;
        private DevComponents.DotNetBar.TabItem tabItem22;
        private DevComponents.DotNetBar.TabItem tabItem24;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel23;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOverMoney;
        private DevComponents.DotNetBar.Bar bar14;
        private DevComponents.DotNetBar.ButtonItem btnOverMoneyPrint;
        private DevComponents.DotNetBar.TabItem tabItemOverMoney;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel24;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOverWork;
        private DevComponents.DotNetBar.Bar bar15;
        private DevComponents.DotNetBar.ButtonItem btnOverWorkPrint;
        private DevComponents.DotNetBar.TabItem tabItem20;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel25;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOverGoods;
        private DevComponents.DotNetBar.Bar bar16;
        private DevComponents.DotNetBar.ButtonItem btnOverGoodsPrint;
        private DevComponents.DotNetBar.TabItem tabItem21;
        private DevComponents.DotNetBar.ButtonItem btnItemAdd;
        private DevComponents.DotNetBar.ButtonX btnPrintQuote;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelX labType;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tabItemAdd;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabItemYS;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem tabItemOver;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabItemDel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataPrjPriceFJ;
        private DevComponents.Editors.DoubleInput dobPrjPriceFJSum;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnTemplateAdd;
        private DevComponents.DotNetBar.ButtonX btnTemplateLoad;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.Controls.ComboTree cmbQuoteAddList;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labQuoteAdd;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.DotNetBar.TabControl tabControl6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel20;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDelItem;
        private DevComponents.DotNetBar.Bar bar13;
        private DevComponents.DotNetBar.ButtonItem btnItemDel;
        private DevComponents.DotNetBar.ButtonItem btnDelItemPrint;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter3;
        private DevComponents.DotNetBar.TabControl tabControl7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel22;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDelItemGoods;
        private DevComponents.DotNetBar.TabItem tabItem17;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel21;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDelItemWork;
        private DevComponents.DotNetBar.TabItem tabItem16;
        private DevComponents.DotNetBar.TabItem tabItem18;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel18;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDelWork;
        private DevComponents.DotNetBar.Bar bar11;
        private DevComponents.DotNetBar.ButtonItem btnDelWorkPrint;
        private DevComponents.DotNetBar.TabItem tabItem14;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel17;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDelMoney;
        private DevComponents.DotNetBar.Bar bar10;
        private DevComponents.DotNetBar.ButtonItem btnDelMoneyPrint;
        private DevComponents.DotNetBar.TabItem tabItemDelMoney;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel19;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDelGoods;
        private DevComponents.DotNetBar.Bar bar12;
        private DevComponents.DotNetBar.ButtonItem btnDelGoodsPrint;
        private DevComponents.DotNetBar.TabItem tabItem15;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboTree cmbQuoteDelList;
        private DevComponents.DotNetBar.LabelX labelX16;
        /// <summary>
        /// Only styling runs on Load. Rights and data wait for Shown, so the controls are styled
        /// before they are filled.
        /// </summary>
        private void frmQuoteView_Load(object sender, EventArgs e)
        {
            Load_Init();
        }
        public void Load_Init()
        {
            // A styling failure is swallowed, so every panel and grid after the failing one keeps
            // its designer look and the form still opens.
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx4);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_pan(ref panelEx6);
                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_pan(ref panelEx8);
                tUtils.LoadStyle_pan(ref panelEx9);
                tUtils.LoadStyle_pan(ref panelGridBar);
                tUtils.LoadStyle_pan(ref panTypeEdit);
                tUtils.LoadStyle_grid(ref dgAddGoods);
                tUtils.LoadStyle_grid(ref dgAddItem);
                tUtils.LoadStyle_grid(ref dgAddItemGoods);
                tUtils.LoadStyle_grid(ref dgAddItemWork);
                tUtils.LoadStyle_grid(ref dgAddMoney);
                tUtils.LoadStyle_grid(ref dgAddWork);
                tUtils.LoadStyle_grid(ref dgDelGoods);
                tUtils.LoadStyle_grid(ref dgDelItem);
                tUtils.LoadStyle_grid(ref dgDelItemGoods);
                tUtils.LoadStyle_grid(ref dgDelItemWork);
                tUtils.LoadStyle_grid(ref dgDelMoney);
                tUtils.LoadStyle_grid(ref dgDelWork);
                tUtils.LoadStyle_grid(ref dgOverGoods);
                tUtils.LoadStyle_grid(ref dgOverItem);
                tUtils.LoadStyle_grid(ref dgOverItemGoods);
                tUtils.LoadStyle_grid(ref dgOverItemWork);
                tUtils.LoadStyle_grid(ref dgOverMoney);
                tUtils.LoadStyle_grid(ref dgOverWork);
                tUtils.LoadStyle_grid(ref dgYSGoods);
                tUtils.LoadStyle_grid(ref dgYSItem);
                tUtils.LoadStyle_grid(ref dgYSItemGoods);
                tUtils.LoadStyle_grid(ref dgYSItemWork);
                tUtils.LoadStyle_grid(ref dgYSMoney);
                tUtils.LoadStyle_grid(ref dgYSWork);
                tUtils.LoadStyle_grid(ref dgDataPrjPriceFJ);
            }
            catch { }
        }
        private void frmQuoteView_Shown(object sender, EventArgs e)
        {
            try
            {
                // Rights run before data so tab visibility and the quote combo lists are set up
                // first. The task switch comes last so it can override both.
                chkPopedom();
                Load_Data();
                // If strTask is null, Equals throws and the catch silently skips the rest, so it
                // must stay a non-null string.
                if (strTask.Equals("1"))
                {
                    btnEditQuote_Click(null, null);
                }
                if(strTask.Equals("2"))
                {
                    // This must follow chkPopedom, which may have just made the button visible.
                    tToolBar161.btnEditVisible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// 检验用户权限
        /// </summary>
        private void chkPopedom()
        {
            // Everything starts hidden, so a branch that throws (for example when modInfo is null)
            // leaves no change-order tabs and no toolbar add, delete or edit buttons.
            try
            {
                //默认全部不可用
                tToolBar161.btnAddVisible = false;
                tToolBar161.btnDelVisible = false;
                tToolBar161.btnEditVisible = false;
                tabItemAdd.Visible = false;
                tabItemDel.Visible = false;
                tabItemOver.Visible = false;

                // Only the user who wrote the project gets the editable layouts, and only when the
                // form is not opened as "view".
                if (mType != "view" && modInfo.fWriteUserID.Equals(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID))
                {
                    // The state tags come back as one comma-separated string. Each search wraps
                    // its tag in commas so a tag cannot match inside a longer one. That also means
                    // a tag is found only with a comma on each side. Example: ",quote_qd," takes
                    // the middle branch; ",quote_qd,quote_ok," takes the last.
                    string yslist = tUtils.getLoadList_Tag("144", modPrjQuote.fYWStateListID);
                    // No quote_qd tag: the quote itself stays editable and no change-order tabs
                    // are shown.
                    if (yslist.IndexOf(",quote_qd,") < 0)
                    {
                        tabItemAdd.Visible = false;
                        tabItemDel.Visible = false;
                        tabItemOver.Visible = false;
                        btnEditQuote.Visible = true;
                        tToolBar161.btnEditVisible = true;
                    }
                    else if (yslist.IndexOf(",quote_ok,") < 0)
                    {
                        // quote_qd without quote_ok: the quote is locked and change orders can be
                        // added or removed. A tab appears only when the project already has
                        // changes of that kind.
                        btnEditQuote.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        btnItemAdd.Visible = true;
                        btnItemDel.Visible = true;
                        tToolBar161.btnAddVisible = true;
                        tToolBar161.btnDelVisible = true;
                        //是否有变更项
                        if (bllPrjItemMgr.IsPrjItemAdd(modInfo.fPrjID))
                        {
                            tabItemAdd.Visible = true;
                            tabItemOver.Visible = true;
                        }
                        if (bllPrjItemMgr.IsPrjItemDel(modInfo.fPrjID))
                        {
                            tabItemDel.Visible = true;
                            tabItemOver.Visible = true;
                        }
                    }
                    else
                    {
                        // Both tags present: nothing can be edited or added, and existing change
                        // orders are only shown.
                        btnEditQuote.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        tabItemAdd.Visible = false;
                        tabItemDel.Visible = false;
                        tabItemOver.Visible = false;
                        //是否有变更项
                        if (bllPrjItemMgr.IsPrjItemAdd(modInfo.fPrjID))
                        {
                            btnItemAdd.Visible = false;
                            tabItemAdd.Visible = true;
                            tabItemOver.Visible = true;
                        }
                        if (bllPrjItemMgr.IsPrjItemDel(modInfo.fPrjID))
                        {
                            btnItemDel.Visible = false;
                            tabItemDel.Visible = true;
                            tabItemOver.Visible = true;
                        }
                    }
                }
                else
                {
                    // The suffix is appended on every call, so running chkPopedom twice would
                    // repeat it.
                    this.Text += "—查看";
                    btnEditQuote.Visible = false;
                    tabItemAdd.Visible = false;
                    tabItemDel.Visible = false;
                    tabItemOver.Visible = false;
                    //是否有变更项
                    if (bllPrjItemMgr.IsPrjItemAdd(modInfo.fPrjID))
                    {
                        btnItemAdd.Visible = false;
                        tabItemAdd.Visible = true;
                        tabItemOver.Visible = true;
                        // On this path tabItemYS is shown only when a change exists. Otherwise it
                        // keeps its designer visibility.
                        tabItemYS.Visible = true;
                    }
                    if (bllPrjItemMgr.IsPrjItemDel(modInfo.fPrjID))
                    {
                        btnItemDel.Visible = false;
                        tabItemDel.Visible = true;
                        tabItemOver.Visible = true;
                        tabItemYS.Visible = true;
                    }
                }
                // Opening for a single change order overrides the rights branches. Only that
                // kind's tab is shown, the main quote tab is hidden and the matching add button is
                // hidden.
                if (strType == "item_add")
                {
                    btnItemAdd.Visible = false;
                    tabItemAdd.Visible = true;
                    tabItemDel.Visible = false;
                    tabItemOver.Visible = true;
                    tabItemYS.Visible = false;
                }
                if (strType == "item_del")
                {
                    tabItemAdd.Visible = false;
                    btnItemDel.Visible = false;
                    tabItemDel.Visible = true;
                    tabItemOver.Visible = true;
                    tabItemYS.Visible = false;
                }
                // Whatever the branches above chose, the combined tab and all four money tabs
                // always end hidden.
                tabItemOver.Visible = false;
                tabItemYSMoney.Visible = false;
                tabItemAddMoney.Visible = false;
                tabItemDelMoney.Visible = false;
                tabItemOverMoney.Visible = false;
                // The toolbar is hidden and shown again after its button flags change, and it ends
                // visible either way.
                tToolBar161.Visible = false;
                tToolBar161.Visible = true;
                if (tabItemAdd.Visible)
                {
                    // When opened for one add order, the list holds only this quote, selected and
                    // checked. Enabled is left as it was.
                    if (strType == "item_add")
                    {
                        cmbQuoteAddList.Nodes.Clear();
                        DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                        node.Name = modPrjQuote.fPrjQuoteID.ToString();
                        node.Text = modPrjQuote.fQuoteName.ToString();
                        node.CheckBoxVisible = true;
                        cmbQuoteAddList.Nodes.Add(node);
                        cmbQuoteAddList.SelectedNode = node;
                        cmbQuoteAddList.SelectedNode.Checked = true;
                    }
                    else
                    {
                        // Otherwise every add order of the project is listed and the list is
                        // enabled for picking.
                        tUtils.LoadCmbTree_PrjQuote(modInfo.fPrjID, "item_add", "", true, ref cmbQuoteAddList, "", "");
                        cmbQuoteAddList.Enabled = true;
                    }
                }
                if (tabItemDel.Visible)
                {
                    // The delete list follows the same rule as the add list above, using the
                    // item_del orders.
                    if (strType == "item_del")
                    {
                        cmbQuoteDelList.Nodes.Clear();
                        DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                        node.Name = modPrjQuote.fPrjQuoteID.ToString();
                        node.Text = modPrjQuote.fQuoteName.ToString();
                        node.CheckBoxVisible = true;
                        cmbQuoteDelList.Nodes.Add(node);
                        cmbQuoteDelList.SelectedNode = node;
                        cmbQuoteDelList.SelectedNode.Checked = true;
                    }
                    else
                    {
                        tUtils.LoadCmbTree_PrjQuote(modInfo.fPrjID, "item_del", "", true, ref cmbQuoteDelList, "", "");
                        cmbQuoteDelList.Enabled = true;
                    }
                }
                // This is the final word on the toolbar add and delete buttons, replacing what the
                // rights branches set.
                if (AddDel)
                {
                    tToolBar161.btnAddVisible = true;
                    tToolBar161.btnDelVisible = true;
                }
                else
                {
                    tToolBar161.btnAddVisible = false;
                    tToolBar161.btnDelVisible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void Load_Data()
        {
            // Project info loads before the house items. Only errors that escape the two loaders
            // reach the message box, and Load_PrjInfo swallows its own.
            try
            {
                //加载项目报价信息
                Load_PrjInfo();
                //加载选择的数据
                Load_HousePrj();
            }
            catch (Exception er)
            {
                IXVANOR.BLL.tMessage.ShowMsg_Exclamation(er.Message);
            }
        }
        /// <summary>
        /// 加载项目信息
        /// </summary>
        private void Load_PrjInfo()
        {
            // Failures here are swallowed, so a null modInfo or modPrjQuote leaves the remaining
            // fields blank with no message.
            try
            {
                txtName.Text = modInfo.fClientName;
                txtTel.Text = modInfo.fTel;
                txtQuoteDate.Text = modPrjQuote.fQuoteDate;
                txtLP.Text = modInfo.fLPName;
                txtHX.Text = modInfo.fHXName;
                txtMero.Text = modInfo.fTxt;
                txtArea.Text = modInfo.fArea.ToString(); ;
                txtSJSName.Text = modInfo.fSJSUserName;
                txtState.Text = modPrjQuote.fYWState;
                // A null, empty or whitespace-only signing date shows as an empty box. Anything
                // else is shown as stored, untrimmed.
                if (modPrjQuote.fQDDate == null || modPrjQuote.fQDDate.Trim().Length < 1)
                {
                    txtQDDate.Text = "";
                }
                else
                {
                    txtQDDate.Text = modPrjQuote.fQDDate;
                }
                // The two totals are set through Text as strings, unlike the signed amount and
                // extra-charges total below, which are set through Value.
                dobSumPriceItem.Text = modPrjQuote.fSumPriceItem.ToString();
                dobSumPrice.Text = modPrjQuote.fSumPrice.ToString();
                //签单金额
                dobQDMoney.Value = BELVATRA.Common.Utils.DecimalToDobule(modPrjQuote.fQDMoney,0);
                dobPrjPriceFJSum.Value = BELVATRA.Common.Utils.DecimalToDobule(modPrjQuote.fSumPriceList, 0);
                // modPrjQuote is passed by ref, so the helper can replace the form's quote object.
                // The total shown above comes from fSumPriceList, not from summing these grid
                // rows.
                clsQuote.Load_DataPrjPriceList(ref modPrjQuote, ref dgDataPrjPriceFJ, "PRICE_TYPE_06");
            }
            catch { }
        }
    }
}
