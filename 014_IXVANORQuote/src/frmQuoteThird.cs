/*
 * Runs one step of a quote: it loads the client and quote records into read-only fields, builds a
 * tree of rooms and a grid of each room's items, works out a discount rate, and saves before
 * closing or staying open. The constructor only styles controls; the Load event checks
 * permissions, reads config, builds the grid columns and then runs Load_Data, which fills the
 * project info, the rooms and the price list in that order. The caller must set modInfo and
 * modPrjQuote before the form loads, because the Load handler reads them at once. strtype "fab"
 * swaps the shown prices to the manager-price fields and changes which buttons are visible. Each
 * closing or saving button first checks dobZk against a minimum rate, then calls save() and
 * SumPrice(), and leaves Step and blnIsSave for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;//DotNetBar的class必备，否则会使用System.Windows.Forms的
using DevComponents.AdvTree;//------------AdvTree的class必备，可用于菜单及树型结构
using DevComponents.DotNetBar.Controls;//---DotNetBar.Controls的class必备，可用于TextBox等
using BELVATRA.Model;
using IXVANOR.BLL;

namespace IXVANOR.Quote
{
    /// <summary>
    /// 报价
    /// </summary>
    public partial class frmQuoteThird : Office2007Form
    {
        private IContainer components;

        /// <summary>
        /// Project record (client, phone, building, layout, area, designer, fPrjID); read by
        /// Load_PrjInfo, Load_HousePrj and Load_PrjHouseItem.
        /// </summary>
        public BELVATRA.Model.tblPrjInfo modInfo = null;
        /// <summary>
        /// Quote record that supplies the quote ID, type, tag and stored totals; frmQuoteThird_Load
        /// uses its fPrjID outside any try block, so it must be set before the form is shown.
        /// </summary>
        public BELVATRA.Model.tblPrjQuote modPrjQuote = null;

        public string sTitleName = "";

        /// <summary>
        /// Passed to tUtils.checkPopedom in the Load handler; when the check fails, tUtils.PSText
        /// is applied to txtTel with true.
        /// </summary>
        private string ckdhqx = "230807";//显示电话权限标识
        /// <summary>
        /// When tUtils.checkPopedom accepts this code, xgdj becomes true, which in turn sets
        /// editPrice to false.
        /// </summary>
        private string xgxmdj = "240911";//修改项目单价权限标识

        /// <summary>
        /// Set to "2" by btnPrev_Click just before closing, including when the user goes back after
        /// a failed save; otherwise it stays "".
        /// </summary>
        public string Step = "";

        //单元格改变标识
        private bool strChange = false;

        public string isEnlab = "";

        /// <summary>
        /// Passed as the third argument of the price column in Load_dgPrjHouseItemInit; the column
        /// reads it only when it is built, which happens before Load_Data reassigns it.
        /// </summary>
        private bool editPrice = false;

        private decimal CurrNum;
        private decimal CurrPrice;

        /// <summary>
        /// Room ID and name in use: Load_HousePrj sets them to the first room, then
        /// Load_PrjHouseItem overwrites them with the selected node, whose Name may be "outTC".
        /// </summary>
        private string strDefaultHouseID = "";
        private string strDefaultHouseName = "";

        //工艺工法
        private string strDefaultItemID = "";
        private DevComponents.DotNetBar.ButtonItem btnGridAdd;
        private DevComponents.DotNetBar.ButtonItem btnGridDel;
        private ButtonItem btnGridAddZDY;//自定义栏目

        /// <summary>
        /// Key under which Load_dgPrjHouseItemInit restores dgData's column widths for the
        /// logged-in user.
        /// </summary>
        private string gridID = "Grid_frmQuoteThird";
        private string gridID_Goods = "Grid_frmQuoteThird_Goods";
        private string gridID_Work = "Grid_frmQuoteThird_Work";

        //预算单中添加“附加费”
        private string gridID_PrjPriceFJ = "clsQuote_dgPrjPriceList";//grid列表保存的ID
        private List<tblPrjItem> lstPrjItemZDY = new List<tblPrjItem>();//自定义项目

        public string strtype = "";//是否点击添加发包类型预算按钮 fab为发包必须报价

        public string m_ZCJE = "";

        //已选项目是否改变过标识
        private bool blnGridChanged = false;

        //是否保存过标识
        private bool blnIsSave = false;

        /// <summary>
        /// 权限设置
        /// </summary>
        private bool xgdj;//修改单价

        /// <summary>
        /// 基础项目费 ＋ 附加费
        /// </summary>
        private double hjje = 0;
        /// <summary>
        /// true =基础项目合计 =折扣前零售总计 
        /// ； false = 基础项目费 ＋ 附加费
        /// </summary>
        private bool blnJSFJF = false;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX5;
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
        private DevComponents.DotNetBar.ButtonX btnDelGoodsType;
        private DevComponents.DotNetBar.ButtonX btnEditGoodsType;
        private DevComponents.DotNetBar.ButtonX btnAddGoodsType;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataGoods;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataWork;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHouseName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHX;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLP;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuoteDate;
        /// <summary>
        /// Quote amount, filled from fQDMoney; it is the numerator of the discount rate.
        /// </summary>
        private DevComponents.Editors.DoubleInput dobQDMoney;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        /// <summary>
        /// Filled from fSumPrice; it is the divisor of the discount rate when blnJSFJF is true.
        /// </summary>
        private DevComponents.Editors.DoubleInput dobSumPrice;
        /// <summary>
        /// Filled from fSumPriceItem, or from fSumMgrPrice in "fab" mode; it is the divisor of the
        /// discount rate when blnJSFJF is false.
        /// </summary>
        private DevComponents.Editors.DoubleInput dobSumPriceItem;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtQDDate;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataPrjPriceFJ;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.ButtonX btnPrjPriceFJDel;
        private DevComponents.DotNetBar.ButtonX btnPrjPriceFJAdd;
        /// <summary>
        /// 合计增减额
        /// </summary>
        private DevComponents.Editors.DoubleInput dobPrjPriceFJSum;
        private DevComponents.DotNetBar.LabelX labelX14;
        private LabelItem labelItem1;
        private ButtonItem btnTemplateAdd;
        private ButtonItem btnTemplateLoad;
        private LabelItem labelItem2;
        private ButtonItem btnRowMovePrevious;
        private ButtonItem btnRowMoveNext;
        private ButtonItem btnChange;//切换
        private ButtonItem btnAddFab;//添加发包类型预算
        /// <summary>
        /// Discount rate in percent, computed in Load_PrjInfo and compared against the SJS_ZKL
        /// minimum before each save.
        /// </summary>
        private DevComponents.Editors.DoubleInput dobZk;
        private LabelX labelX16;
        private LabelX labelX17;
        private ButtonItem btnSCFJ;
        private LabelX labelX18;
        private System.Windows.Forms.ToolTip toolTip1;
        private ButtonX btnNext;

        /// <summary>
        /// Its value is written into the log line after each successful save.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtHJFY;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX25;
        /// <summary>
        /// Filled in the Load handler from fSumPrice of the same project's quote whose fQuoteTypeID
        /// is 'zc'; it stays as designed when there is no such quote.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtZCYS;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX22;
        private PanelEx pexMemo;
        private LabelX labelX26;
        /// <summary>
        /// Stopped and restarted after each successful Save, which restarts its interval from zero.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbZZYS;

        #region 右键菜单
        /// <summary>
        /// 行右键菜单
        /// </summary>
        private ContextMenuStrip conMS;
        //行菜单栏
        private ToolStripMenuItem menCopy;
        private ToolStripMenuItem menPast;
        #endregion

        private ContextMenuStrip conBCMB;
        private ToolStripMenuItem 保存模板;
        private ButtonItem btnDRYS;
        private ToolStripMenuItem menTH;

        private ButtonItem btnPrint;


        private LabelX labelX27;
        public List<BELVATRA.Model.tblItem> modelList = new List<BELVATRA.Model.tblItem>();
        private ExpandableSplitter expandableSplitter1;
        #region 构造
        /// <summary>
        /// 构造 正常预算进入
        /// </summary>
        public frmQuoteThird()
        {
            // Must run first, since Load_Init styles the panels and grids that it creates.
            InitializeComponent();

            
            // Timing markers "-1" and "0" here and "1" to "5" in Load_Data put a timestamp in the
            // log around each loading stage.
            BELVATRA.DBUtility.log.WriteTxt("-1 " + BELVATRA.Common.Utils.GetDateTimeF());
            Load_Init();
            BELVATRA.DBUtility.log.WriteTxt("0 " + BELVATRA.Common.Utils.GetDateTimeF());

        }
        #endregion

        //窗体加载
        private void frmQuoteThird_Load(object sender, EventArgs e)
        {
            if (!tUtils.checkPopedom(ckdhqx))
            {
                tUtils.PSText(ref txtTel, true);
            }

            if (tUtils.checkPopedom(xgxmdj))
            {
                xgdj = true;
            }

            // editPrice is the inverse of xgdj: with the permission it is false, without it true.
            if (xgdj)
            {
                editPrice = false;
            }
            else
            {
                editPrice = true;
            }

            // The net result is that blnGridChanged is false when loading starts.
            blnGridChanged = true; blnGridChanged = false;

            ToolTip COntrolToolTips = new ToolTip();
            COntrolToolTips.SetToolTip(this.dobSumPriceItem,    "所有房间施工项目费之和。");
            COntrolToolTips.SetToolTip(this.dobSumPrice,        "基础项目费 + 附加费");
            COntrolToolTips.SetToolTip(this.txtHJFY,            "基础预算费用 + 主材预算费用");

            this.btnPrint.Tooltip = "此处打印应先保存，在打印";
            // Three SELECTs sent in one batch come back as Tables[0], [1] and [2] in this order;
            // this handler reads only the first two.
            string strSql = "select fSumPrice from tblPrjQuote where fprjid='" + this.modPrjQuote.fPrjID + "' and fQuoteTypeID='zc' and fSyncRecordStatus>=0 ";

            //check 配置 待做预算折扣率
            strSql += " select fValue as fValue from TblSysConfig where fType='待做预算折扣率' and fStatus='0' and fSyncRecordStatus>=0 ";
            //20150112 结算费差额折算配置
            strSql += " select fValue from TblSysConfig  where fType='发包预算金额' and fStatus='0' and fSyncRecordStatus>=0";
            DataSet datatableset = IXVANOR.BLL.tdb.dbSQLRemote.Query(strSql);

            // Table 0: the fSumPrice of the project's 'zc' quote, if one exists.
            DataTable dt = datatableset.Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                txtZCYS.Text = dt.Rows[0]["fSumPrice"].ToString();
            }

            //20150112 结算费差额折算配置
            dt = datatableset.Tables[1];
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString().Trim().Equals("0"))
                {
                    blnJSFJF = true;
                }
                else
                {
                    blnJSFJF = false;
                }
            }
            else
            {
                blnJSFJF = false;
            }

            // The columns must exist before Load_Data, because Load_PrjHouseItem fills cells by
            // column name.
            Load_dgPrjHouseItemInit();

            Load_Data();

            // In "fab" mode the Next button and chbZZYS are hidden and OK is shown, so the step
            // can only be closed through OK, Save or Prev.
            if (strtype.Equals("fab"))
            {
                btnNext.Visible = false;
                chbZZYS.Visible = false;
                btnOK.Visible = true;
            }
        }

        //capture 窗体初始化
        #region Load_Init
        public void Load_Init()
        {
            // Any styling exception is swallowed so the form still opens unstyled.
            try
            {
                tUtils.LoadStyle_pan(ref this.panelEx1);
                tUtils.LoadStyle_pan(ref this.panelEx3);
                tUtils.LoadStyle_pan(ref this.panelEx4);
                tUtils.LoadStyle_pan(ref this.panelEx7);
                tUtils.LoadStyle_pan(ref this.panelEx9);
                tUtils.LoadStyle_pan(ref this.panelEx10);
                tUtils.LoadStyle_pan(ref this.panTypeEdit);

                tUtils.LoadStyle_grid(ref this.dgData);
                tUtils.LoadStyle_grid(ref this.dgDataGoods);
                tUtils.LoadStyle_grid(ref this.dgDataWork);
                tUtils.LoadStyle_grid(ref this.dgDataPrjPriceFJ);

            }
            catch { }
        }
        #endregion

        //capture 数据加载
        #region 数据加载
        private void Load_Data()
        {
            try
            {

                BELVATRA.DBUtility.log.WriteTxt("1 " + BELVATRA.Common.Utils.GetDateTimeF());
                // "fab" mode hides template loading, the Switch button and groupPanel1, shows the
                // fab and btnDRYS buttons, and forces editPrice false; normal mode sets editPrice
                // true unless xgdj holds.
                if (strtype != null && strtype.Equals("fab"))
                {
                    this.btnTemplateAdd.Visible = false;
                    this.btnAddFab.Visible = true;
                    this.btnDRYS.Visible = true;
                    this.btnTemplateLoad.Visible = false;
                    this.labelItem1.Visible = false;
                    this.editPrice = false;
                    this.groupPanel1.Visible = false;
                    btnChange.Visible = false;
                }
                else
                {
                    this.btnTemplateLoad.Visible = true;
                    this.labelItem1.Visible = true;
                    this.btnAddFab.Visible = false;
                    this.btnDRYS.Visible = false;
                    this.editPrice = true;
                    if (xgdj) { this.editPrice = false; }
                    this.groupPanel1.Visible = true;
                    btnChange.Visible = true;
                }

                // For "item_add" and "item_del" quotes the Switch button is hidden in either mode;
                // a null fQuoteTypeID throws here, and the catch shows the message and skips all
                // the loading below.
                if (modPrjQuote.fQuoteTypeID.Equals("item_add") || modPrjQuote.fQuoteTypeID.Equals("item_del"))
                {
                    btnChange.Visible = false;                   
                }

                this.cmbHouseName.Text = "";

                BELVATRA.DBUtility.log.WriteTxt("2 " + BELVATRA.Common.Utils.GetDateTimeF());
                // The order matters: project info first, then rooms (which also loads the first
                // room's items), then the price list.
                Load_PrjInfo();
                BELVATRA.DBUtility.log.WriteTxt("3 " + BELVATRA.Common.Utils.GetDateTimeF());
                Load_HousePrj();
                BELVATRA.DBUtility.log.WriteTxt("4 " + BELVATRA.Common.Utils.GetDateTimeF());
                Load_DataPrjPriceList();
                BELVATRA.DBUtility.log.WriteTxt("5 " + BELVATRA.Common.Utils.GetDateTimeF());
            }
            catch (Exception m)
            {
                tMessage.ShowMsg_Exclamation(m.Message);
            }
        }


        //项目基础信息
        private void Load_PrjInfo()
        {
            try
            {
                this.txtName.Text = modInfo.fClientName;
                this.txtTel.Text = modInfo.fTel;
                this.txtQuoteDate.Text = modPrjQuote.fQuoteDate;

                this.txtLP.Text = modInfo.fLPName;
                this.txtHX.Text = modInfo.fHXName;
                double dbArea = (double)modInfo.fArea;
                this.txtArea.Text = modInfo.fArea.ToString();
                this.txtSJSName.Text = modInfo.fSJSUserName;

                //需求明确
                cmbState.DropDownStyle = ComboBoxStyle.DropDown;
                // DropDown style lets the box keep fYWState as text even when it matches no item
                // of list "144".
                cmbState.Text = modPrjQuote.fYWState;
                tUtils.LoadListCmb_tag("144", modPrjQuote.fYWStateListID, ref cmbState, null, null);
                // A null, empty or whitespace-only fQDDate leaves the date input blank instead of
                // passing it through.
                if (modPrjQuote.fQDDate == null || modPrjQuote.fQDDate.Trim().Length < 1)
                {
                    dtQDDate.Text = "";
                }
                else
                {
                    dtQDDate.Text = modPrjQuote.fQDDate;
                }

                // In "fab" mode the item total shown is the manager-price total fSumMgrPrice.
                if (this.strtype.Equals("fab"))
                {
                    dobSumPriceItem.Text = modPrjQuote.fSumMgrPrice.ToString();
                    dobSumPrice.Text = modPrjQuote.fSumPrice.ToString();
                }
                else
                {
                    dobSumPriceItem.Text = modPrjQuote.fSumPriceItem.ToString();
                    dobSumPrice.Text = modPrjQuote.fSumPrice.ToString();
                }
                //修饰工程明细
                this.dobQDMoney.Value = BELVATRA.Common.Utils.DecimalToDobule(modPrjQuote.fQDMoney, 0);

                //附加费
                this.dobPrjPriceFJSum.Value = BELVATRA.Common.Utils.DecimalToDobule(modPrjQuote.fSumPriceList, 0);

                try
                {
                    // When blnJSFJF is true, rate = QDMoney / SumPrice × 100, e.g. 9000 / 10000 ×
                    // 100 = 90. When it is false, the extras are removed first: (QDMoney − FJ sum)
                    // / SumPriceItem × 100, e.g. (9500 − 500) / 10000 × 100 = 90. A
                    // DivideByZeroException from a zero divisor is swallowed by the empty catch,
                    // which leaves dobZk unchanged.
                    if (blnJSFJF)
                    {
                        //折扣率
                        this.dobZk.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(this.dobQDMoney.Value, 0) / BELVATRA.Common.Utils.ObjToDecimal(this.dobSumPrice.Value, 1) * 100.00M, 0);
                    }
                    else
                    {
                        this.dobZk.Value = BELVATRA.Common.Utils.ObjToDouble((BELVATRA.Common.Utils.ObjToDecimal(this.dobQDMoney.Value, 0) - BELVATRA.Common.Utils.ObjToDecimal(this.dobPrjPriceFJSum.Value, 0)) / BELVATRA.Common.Utils.ObjToDecimal(this.dobSumPriceItem.Value, 1) * 100.00M, 0);
                    }
                }
                catch
                {
                }

            }
            catch { }
        }

        //捕获:房间区域加载
        private void Load_HousePrj()
        {
            try
            {
                //房间区域加载
                this.treeHousePrj.Nodes.Clear();

                strDefaultHouseName = "";//默认添加房间名称为空
                List<tblPrjHouse> li = null;
                
                // If any room row already carries this quote's ID, only those rooms are loaded;
                // otherwise the project's rooms with a null or empty fPrjQuoteID are used. Both
                // lists are ordered by fSort.
                string strSelect = "select distinct fPrjQuoteID from tblPrjHouse where fSyncRecordStatus>=0 and fPrjID='" + this.modInfo.fPrjID + "' and fPrjQuoteID='" + this.modPrjQuote.fPrjQuoteID + "'";
                DataTable dtb = IXVANOR.BLL.tdb.dbSQLRemote.Query(strSelect).Tables[0];
                if (dtb != null && dtb.Rows.Count>0)
                {
                   
                    li = IXVANOR.BLL.tdb.bllPrjHouse.GetModelList( " fPrjID='" + this.modInfo.fPrjID + "' and fPrjQuoteID='" + this.modPrjQuote.fPrjQuoteID + "' order by fSort");
                }
                else
                {
                    li = IXVANOR.BLL.tdb.bllPrjHouse.GetModelList(" fPrjID='" + this.modInfo.fPrjID + "' and (fPrjQuoteID is null or fPrjQuoteID='') order by fSort");
                }
                
                DevComponents.AdvTree.Node nodeTemp;
                // Each room becomes a tree node keyed by its fPrjHouseID. The first room with a
                // non-blank name becomes the default; later rooms do not replace it.
                foreach (tblPrjHouse mod in li)
                {
                    nodeTemp = new DevComponents.AdvTree.Node();
                    nodeTemp.Name = mod.fPrjHouseID;
                    nodeTemp.Text = mod.fHouseName;
                    nodeTemp.CheckBoxVisible = false;
                    this.treeHousePrj.Nodes.Add(nodeTemp);
                    if (strDefaultHouseName == null || strDefaultHouseName.Trim().Length < 1)
                    {
                        strDefaultHouseID = mod.fPrjHouseID;
                        strDefaultHouseName = mod.fHouseName;
                    }
                }

                if (treeHousePrj.Nodes.Count > 0)
                {
                    treeHousePrj.SelectedIndex = 0;
                }
                //添加清单中添加的项目（房间为null），作为一个单独的节点，
                if (modPrjQuote.fQuoteTypeID != null && modPrjQuote.fQuoteTypeID.Equals("item") && modPrjQuote.fTag_1.Equals("1"))
                {
                    DevComponents.AdvTree.Node nodeOutTC = new DevComponents.AdvTree.Node();
                    nodeOutTC.Name = "outTC";
                    nodeOutTC.Text = "套餐外项目";
                    nodeOutTC.CheckBoxVisible = false;
                    this.treeHousePrj.Nodes.Add(nodeOutTC);
                }

                treeHousePrj.Refresh();
                this.treeHousePrj.ExpandAll();
            }
            catch (Exception)
            {
            }

            //加载选中的房间项目 items
            Load_PrjHouseItem();
        }

        //房间施工项目初始化
        private void Load_dgPrjHouseItemInit()
        {
            try
            {
                //项目名称，规格，材料标准，施工标准，单位，价格，用量，金额
                DataGridViewTextBoxColumn col = IXVANOR.BLL.tGrid.getDgCol_TextBox("ID", "ID", true, false);
                DataGridViewTextBoxColumn col0 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fItemID", "fItemID", true, false);

                DataGridViewTextBoxColumn col1 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fItemName", "项目名称", true, true, 110);
                DataGridViewTextBoxColumn col2 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fUnit", "单位", true, true, 55);
                DataGridViewTextBoxColumn col3 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fItemSpec", "规格", true, true, 110);
                DataGridViewTextBoxColumn col4 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fGongYiListName", "工艺标准", true, true, 110);
                // editPrice is read at this moment, so later changes to it need the columns
                // rebuilt to take effect.
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn col5 = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPrice", "单价", editPrice, 55);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn col6 = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPrjNum", "用量", false, 55);

                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn col7 = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPrjPrice", "总价", true, 55);

                // Clearing both lets this method rebuild the grid from nothing if it is called
                // again.
                this.dgData.Columns.Clear();
                this.dgData.Rows.Clear();

                this.dgData.Columns.AddRange(new DataGridViewColumn[] { col, col0, col1, col4, col3, col2, col5, col6, col7 });

                //控制是否可以输入
                this.dgData.AllowUserToAddRows = false;

                // Widths are restored after AddRange, so the saved values apply to the columns
                // that now exist.
                IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref this.dgData, gridID, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);//有效
            }
            catch { }
        }

        private void Load_PrjHouseItem()
        {
            try
            {
                strDefaultItemID = "";

                // Clears the previous room's rows before loading; if the selected room has no
                // items, the grid stays empty.
                this.dgData.Rows.Clear();

                //如果还选中的节点则自动选择第一个
                if (this.treeHousePrj.SelectedNode == null && this.treeHousePrj.Nodes.Count > 0)
                {
                    this.treeHousePrj.SelectedNode = this.treeHousePrj.Nodes[0];
                }

                if (this.treeHousePrj.SelectedNode != null)
                {
                    strDefaultHouseID = this.treeHousePrj.SelectedNode.Name;
                    strDefaultHouseName = this.treeHousePrj.SelectedNode.Text;

                    string strGroupName = strDefaultHouseName;
                    if (strGroupName != null && strGroupName.Trim().Length > 0)
                    {
                        string strWhere = "";

                        // Items are matched by room name, not ID, with single quotes doubled for
                        // the SQL string; the "outTC" node instead picks items with an empty or
                        // null fHouseName.
                        if (!strDefaultHouseID.Equals("outTC"))
                            strWhere = " fPrjID='" + modInfo.fPrjID + "' and fPrjQuoteID='" + this.modPrjQuote.fPrjQuoteID + "' and  fHouseName='" + strGroupName.Replace("'", "''") + "' order by fSort ";
                        else
                            strWhere = " fPrjID='" + modInfo.fPrjID + "' and fPrjQuoteID='" + this.modPrjQuote.fPrjQuoteID + "' and  (fHouseName='' or fHouseName is null) order by fSort ";

                        List<tblPrjItem> li = tdb.bllPrjItem.GetModelList(strWhere);
                        if (li != null && li.Count > 0)
                        {
                            // Holds the fPrjID of the first item, and stays "" when the room has
                            // no items.
                            this.strDefaultItemID = li[0].fPrjID;

                            int i = 0;
                            foreach (tblPrjItem mod in li)
                            {
                                // Each item is added as a new last row, and i is that row's index.
                                this.dgData.Rows.Add();
                                i = this.dgData.Rows.Count - 1;

                                //绑定值,因为ID不是int类型,所以使用字符串的方式保存
                                this.dgData["ID", i].Value = mod.fPrjItemID;
                                this.dgData["fItemID", i].Value = mod.fItemID;
                                this.dgData["fItemName", i].Value = mod.fItemName;
                                this.dgData["fUnit", i].Value = mod.fUnit;

                                this.dgData["fGongYiListName", i].Value = mod.fGongYiListName;
                                this.dgData["fItemSpec", i].Value = mod.fItemSpec;
                                // "fab" mode shows fMgrPrice and fPrjMgrPrice; other modes show
                                // fPrice and fPrjPrice.
                                if (strtype != null && strtype.Equals("fab"))
                                    this.dgData["fPrice", i].Value = mod.fMgrPrice;
                                else
                                    this.dgData["fPrice", i].Value = mod.fPrice;
                                this.dgData["fPrjNum", i].Value = mod.fPrjNum;
                                if (strtype != null && strtype.Equals("fab"))
                                    this.dgData["fPrjPrice", i].Value = mod.fPrjMgrPrice;
                                else
                                    this.dgData["fPrjPrice", i].Value = mod.fPrjPrice;


                            }

                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 基础

        /// <summary>
        /// The minimum rate comes from the fTag of list entry "SJS_ZKL"; 80 is used when the entry
        /// or tag is missing or does not convert. E.g. tag "85" with dobZk 82 blocks the save. OK
        /// applies this check in every mode.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            BELVATRA.Model.tblList modList = IXVANOR.BLL.tdb.bllList.GetModel("SJS_ZKL");

            double a = (modList != null && modList.fTag != null) ? BELVATRA.Common.Utils.ObjToDouble(modList.fTag.Trim(), 80) : 80;
            if (dobZk.Value < a)
            {
                tMessage.MsgTip(this.dobZk, "小于最低折扣率,请重新输入。");
                return;
            }
            // The && means SumPrice runs only after save succeeds; a false from either one shows
            // "保存失败" and keeps the form open.
            if (save()&&SumPrice() )
            {
                string str = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "(" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb + ")完成客户：" + this.txtName.Text + "的预算第三步:基础项目,合计费用：" + BELVATRA.Common.Utils.ObjToStr(this.txtHJFY.Value, "") + "元。"; 
                BLL.tdb.bllclsFile.WriteTxt(str);

                // Set before Close, so it is already true while the closing events raised by Close
                // run.
                blnIsSave = true;

                this.Close();
            }
            else
            {
                tMessage.MsgTip(this.dgData, "保存失败。");
            }
            
        }

        /// <summary>
        /// Save reads the same minimum rate but skips the check in "fab" mode, and the form stays
        /// open after it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BELVATRA.Model.tblList modList = IXVANOR.BLL.tdb.bllList.GetModel("SJS_ZKL");

                double a = BELVATRA.Common.Utils.ObjToDouble(modList.fTag.Trim(), 80);
                if (!strtype.Equals("fab") && dobZk.Value < a)
                {
                    tMessage.MsgTip(this.dobZk, "小于最低折扣率,请重新输入。");
                    return;
                }

                // The success tip and log line appear only when both save and SumPrice return
                // true.
                if (save()&&SumPrice() )
                {
                    tMessage.MsgTip(this.dgData, "保存成功。");

                    string str = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "(" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb + ")完成客户：" + this.txtName.Text + "的预算第三步:基础项目,合计费用：" + BELVATRA.Common.Utils.ObjToStr(this.txtHJFY.Value, "") + "元。";
                    BLL.tdb.bllclsFile.WriteTxt(str);

                    timer1.Stop();
                    timer1.Start();
                }
                else
                {
                    tMessage.MsgTip(this.dgData, "保存失败。");
                }
            }
            catch { }
        }

        /// <summary>
        /// Going back always applies the minimum-rate check, then saves and closes with Step "2".
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                BELVATRA.Model.tblList modList = IXVANOR.BLL.tdb.bllList.GetModel("SJS_ZKL");

                double a = BELVATRA.Common.Utils.ObjToDouble(modList.fTag.Trim(), 80);
                if (dobZk.Value < a)
                {
                    tMessage.MsgTip(this.dobZk, "小于最低折扣率,请重新输入。");
                    return;
                }

                if (save()&&SumPrice() )
                {
                    Step = "2";

                    string str = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName + "(" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb + ")完成客户：" + this.txtName.Text + "的预算第三步:基础项目,合计费用：" + BELVATRA.Common.Utils.ObjToStr(this.txtHJFY.Value, "") + "元。";
                    BLL.tdb.bllclsFile.WriteTxt(str);

                    blnIsSave = true;

                    this.Close();

                }
                else
                {
                    // If saving fails, the user can still go back: Yes sets Step "2" and blnIsSave
                    // true and closes without a successful save; No keeps the form open.
                    if (tMessage.ShowMsg_Question("保存失败，确定要返回上一步吗？") == DialogResult.Yes)
                    {
                        Step = "2";
                        blnIsSave = true;
                        this.Close();
                    }
                    else
                    {
                        tMessage.MsgTip(this.dgData, "保存失败。");
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
