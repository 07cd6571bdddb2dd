/*
 * Sets up a client-list form: on load it styles the panel and paged grid, then shows or hides
 * toolbar buttons and context-menu items based on permission codes checked through
 * tUtils.checkPopedom. It then fills the filter combo boxes, calls LoadGrid and finally sets
 * m_sfcx. Helper methods fill a staff combo box with the users of one department by building a
 * filter string in which single quotes are doubled. LoadPartID turns the same user query into a
 * parenthesised, quoted ID list kept in UserListID. Every method here wraps its work in an empty
 * catch, so a failure leaves controls partly filled or partly configured and shows no message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BELVATRA.Lib.tToolBox;
using BELVATRA.Lib.tToolBox.tErrorHandling;
using BELVATRA.Lib.tToolBox.tMsgBox;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Lib.tToolBox.tFilter;
using IXVANOR.BLL;

namespace IXVANOR.ClientInfo
{
    public partial class frmMyClientList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set to true only as the last step of frmMyClientList_Load, so it stays false if any
        /// earlier load step throws and the empty catch swallows the error.
        /// </summary>
        private bool m_sfcx = false;
        /// <summary>
        /// Holds the pixel Left position of btnEnter, captured once at load, not a button or a
        /// count.
        /// </summary>
        private int BtnQuery = 0;
        private System.ComponentModel.IContainer components;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYWPartName;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSJPartName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyWord;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSJName;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX btnEnter;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsQD;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHX;
        private DevComponents.DotNetBar.LabelX labHX;
        private DevComponents.DotNetBar.LabelX labQD;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsLF;
        private DevComponents.DotNetBar.LabelX labLF;
        private DevComponents.DotNetBar.LabelX labYW;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtFPDate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdd;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWeb;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem edit;
        private System.Windows.Forms.ToolStripMenuItem del;
        private System.Windows.Forms.ToolStripMenuItem 指派设计师ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem add;
        private DevComponents.DotNetBar.ButtonX btnShow;
        private System.Windows.Forms.ToolStripMenuItem 批量导入ToolStripMenuItem;
        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage tDgData;
        private System.Windows.Forms.ToolStripMenuItem 指派业务员ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYWName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsFP;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYWState;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtHFSJ;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtYYSJ;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtStartTime;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.ToolStripMenuItem 指派软装设计师ToolStripMenuItem;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtEndTime;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.Windows.Forms.ToolStripMenuItem 指派客服ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFrom;
        private DevComponents.DotNetBar.LabelX labelX18;
        private System.Windows.Forms.ToolStripMenuItem 转入游离ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 转入死单ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYLSD;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX19;
        private System.Windows.Forms.ToolStripMenuItem uN图纸制作师ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 三寸效果制作师ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软装图纸制作师ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 转入无效ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtLPHX;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbbm;
        private string gridID = "Grid_frmMyClientList";
        private string YWID = "";
        private string YWName = "";
        private string SJSID = "";
        private string SJSName = "";
        /// <summary>
        /// Permission codes passed to tUtils.checkPopedom. In chkPopedom each one gates one toolbar
        /// flag and one context-menu item together, and ModulePart or ModuleAll gate btnShow at
        /// load.
        /// </summary>
        string Moduleadd = "230501";
        string Moduleedit = "230502";
        string Moduledel = "230503";
        string ModuleYW = "230801";
        string ModuleRZSJS = "230810";
        string ModulePart = "230805";
        string ModuleAll = "230806";
        string ModuleTel = "230807";
        string ModuleKF = "111111111111";
        string ModuleagainYW = "230802";
        string ModuleagainSJS = "230804";
        string ModuleagainRZSJS = "230811";
        string ModuleagainKF = "11111111111111";
        string ModulSJS = "230803";
        /// <summary>
        /// Written by LoadPartID as a quoted ID list such as "('u1','u2','0')"; it stays "" until
        /// LoadPartID runs with a non-null department ID.
        /// </summary>
        string UserListID = "";
        string ListName = "";
        /// <summary>
        /// Only builds the designer controls; permissions, combo contents and grid data are loaded
        /// later, in the Load event.
        /// </summary>
        public frmMyClientList()
        {
            InitializeComponent();
        }

        private void frmMyClientList_Load(object sender, EventArgs e)
        {
            try
            {
                // Captured before any other load step runs, so it records the button position as
                // the designer laid it out.
                this.BtnQuery = this.btnEnter.Left;
                tUtils.LoadStyle_pan(ref this.panelEx7);
                tUtils.LoadStyle_grid(ref this.tDgData.dgData);
                this.tDgData.dgData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // btnShow is turned on if either permission passes but is never turned off here,
                // so without both permissions it keeps its designer visibility.
                if (tUtils.checkPopedom(ModulePart) || tUtils.checkPopedom(ModuleAll))
                {
                    this.btnShow.Visible = true;
                }
                 
                // Permissions are applied before the combos and grid are filled, so restricted
                // commands are hidden before any data appears.
                this.chkPopedom();
                this.LoadCmbPart();  
                this.LoadGrid(); 
                // Because this line comes last, an exception in chkPopedom, LoadCmbPart or
                // LoadGrid jumps to the empty catch and leaves m_sfcx false.
                this.m_sfcx =true;
            }
            catch
            {
            }

        }
        /// <summary>
        /// Fills the fixed filter lists. The items are appended rather than replaced for cmbYLSD,
        /// so calling this method twice would duplicate its entries, while the three yes/no combos
        /// are cleared first.
        /// </summary>
        private void LoadCmbPart()
        {
            try
            {
                // Fills cmbYWState and cmbFrom from lists identified by these codes, through the
                // shared tUtils loader.
                tUtils.LoadListCmb("144", "",ref this.cmbYWState,"","");
                 tUtils.LoadListCmb("120", "", ref this.cmbFrom, "", "");
                // cmbYLSD is not cleared before adding, and its seven entries are plain strings,
                // so it is read by text or index rather than by item Name.
                this.cmbYLSD.Items.Add("全部");
                this.cmbYLSD.Items.Add("有效单");
                this.cmbYLSD.Items.Add("自动游离");
                this.cmbYLSD.Items.Add("已转入游离");
                this.cmbYLSD.Items.Add("转死单待审核");
                this.cmbYLSD.Items.Add("已转入死单"); 
                this.cmbYLSD.Items.Add("已转入无效");
                // DropDown lets the user type a value into cmbFrom that is not in the loaded list.
                this.cmbFrom.DropDownStyle = ComboBoxStyle.DropDown;  
                // Index 1 preselects the second entry added above, so the status filter does not
                // start on the first, catch-all entry.
                this.cmbYLSD.SelectedIndex = 1;
                // Each yes/no combo gets three ComboBoxItem entries whose Name carries the filter
                // code: the first entry has an empty Name, the second "1" and the third "0".
                cmbIsFP.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem item = new ComboBoxItem();
                item.Name = "";
                item.Text = "全部";
                cmbIsFP.Items.Add(item);
                DevComponents.DotNetBar.ComboBoxItem item1 = new ComboBoxItem();
                item1.Name = "1";
                item1.Text = "是";
                cmbIsFP.Items.Add(item1);
                DevComponents.DotNetBar.ComboBoxItem item2 = new ComboBoxItem();
                item2.Name = "0";
                item2.Text = "否";
                cmbIsFP.Items.Add(item2);
                cmbIsLF.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem item3 = new ComboBoxItem();
                item3.Name = "";
                item3.Text = "全部";
                cmbIsLF.Items.Add(item3);
                DevComponents.DotNetBar.ComboBoxItem item4 = new ComboBoxItem();
                item4.Name = "1";
                item4.Text = "是";
                cmbIsLF.Items.Add(item4);
                DevComponents.DotNetBar.ComboBoxItem item5 = new ComboBoxItem();
                item5.Name = "0";
                item5.Text = "否";
                cmbIsLF.Items.Add(item5);
                cmbIsQD.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem item6 = new ComboBoxItem();
                item6.Name = "";
                item6.Text = "全部";
                cmbIsQD.Items.Add(item6);
                DevComponents.DotNetBar.ComboBoxItem item7 = new ComboBoxItem();
                item7.Name = "1";
                item7.Text = "是";
                cmbIsQD.Items.Add(item7);
                DevComponents.DotNetBar.ComboBoxItem item8 = new ComboBoxItem();
                item8.Name = "0";
                item8.Text = "否";
                cmbIsQD.Items.Add(item8);
                // Index 2 is the third item added, the one whose Name is "0", for both cmbIsFP and
                // cmbIsQD. cmbIsLF is given no selection here.
                cmbIsFP.SelectedIndex = 2;
                cmbIsQD.SelectedIndex = 2;
                // DropDownList stops free typing, so these combos can only hold one of the items
                // added above.
                cmbIsFP.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbIsLF.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbIsQD.DropDownStyle = ComboBoxStyle.DropDownList;
                // The two department combos are switched to DropDownList here even though this
                // method adds no items to them.
                cmbYWPartName.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbSJPartName.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Replaces cmbYWName's items with the users whose fPartID equals PartID, storing fUserID
        /// as the item Name and fUserName as its Text. A null PartID becomes "", and quotes are
        /// doubled, so "a'b" becomes "a''b" inside the quoted filter.
        /// </summary>
        private void LoadCmbSCUser(string PartID)
        {
            try
            {
                this.cmbYWName.Items.Clear();
                // If the query throws, the combo has already been cleared and stays empty.
                List<BELVATRA.Model.TWFUserInfo> list = tdb.bllUserInfo.GetModelList(" fPartID='" + (PartID ?? "").Replace("'", "''") + "'");
                DevComponents.DotNetBar.ComboBoxItem item;
                foreach (BELVATRA.Model.TWFUserInfo model in list)
                {
                    item = new ComboBoxItem();
                    item.Name = model.fUserID;
                    item.Text = model.fUserName;
                    this.cmbYWName.Items.Add(item);
                }
                // The style is set after filling, so it also applies when the user list is empty.
                this.cmbYWName.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same procedure as LoadCmbSCUser but fills cmbSJName. The two differ only in the target
        /// combo, so a change to the filter or item layout belongs in both.
        /// </summary>
        private void LoadCmbSJUser(string PartID)
        {
            try
            {
                 this.cmbSJName.Items.Clear();
                 // Quote doubling and the null-to-empty step keep the filter string well formed
                 // for any PartID value.
                 List<BELVATRA.Model.TWFUserInfo> list = tdb.bllUserInfo.GetModelList(" fPartID='" + (PartID ?? "").Replace("'", "''") + "'");
                 DevComponents.DotNetBar.ComboBoxItem item;
                 foreach (BELVATRA.Model.TWFUserInfo model in list)
                 {
                     item = new ComboBoxItem();
                     item.Name = model.fUserID;
                     item.Text = model.fUserName;
                     this.cmbSJName.Items.Add(item);
                 }
                 this.cmbSJName.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Each block sets one tToolBar162 flag and one context-menu item to the same checkPopedom
        /// result. Items are looked up by their Name key. If a key is not found, the lookup yields
        /// null and the property access throws, so the empty catch silently skips every check after
        /// it.
        /// </summary>
        private void chkPopedom()
        {
           try
           { 
                // Add, edit and delete are the only pairs where the toolbar flag name matches the
                // menu item it is paired with.
                if ( tUtils.checkPopedom(Moduleadd))
                {
                    this.tToolBar162.btnAddVisible = true;
                    this.contextMenuStrip1.Items["add"].Visible = true;
                }
                else
                {
                    this.tToolBar162.btnAddVisible = false;
                    this.contextMenuStrip1.Items["add"].Visible = false;
                }
                if ( tUtils.checkPopedom(Moduleedit))
                {
                    this.contextMenuStrip1.Items["edit"].Visible = true;
                    this.tToolBar162.btnEditVisible = true;

                }
                else
                {
                    this.contextMenuStrip1.Items["edit"].Visible = false;
                    this.tToolBar162.btnEditVisible = false;
                }
                if ( tUtils.checkPopedom(Moduledel))
                {
                    this.tToolBar162.btnDelVisible = true;
                    this.contextMenuStrip1.Items["del"].Visible = true;

                }
                else
                {
                    this.tToolBar162.btnDelVisible = false;
                    this.contextMenuStrip1.Items["del"].Visible = false;

                }
                // From here the toolbar flags do not follow their names: btnCheck goes with the
                // customer-service item, btnPass with the salesperson item, btnSave with the
                // designer item, btnStorageOut with the soft-furnishing designer item, and
                // btnQuery, btnRefresh and btnExit with the three transfer items. Keep each pair
                // together when changing a block.
                if ( tUtils.checkPopedom(ModuleKF))
                {
                    this.tToolBar162.btnCheckVisible = true;
                    this.contextMenuStrip1.Items["指派客服ToolStripMenuItem"].Visible = true;

                }
                else
                {
                    this.tToolBar162.btnCheckVisible = false;
                    this.contextMenuStrip1.Items["指派客服ToolStripMenuItem"].Visible = false;

                }
                if ( tUtils.checkPopedom(ModuleYW))
                {
                    this.tToolBar162.btnPassVisible = true;
                    this.contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                }
                else
                {
                    this.tToolBar162.btnPassVisible = false;
                    this.contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                }
                if ( tUtils.checkPopedom(ModulSJS))
                {
                    this.tToolBar162.btnSaveVisible = true;
                    this.contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                }
                else
                {
                    this.tToolBar162.btnSaveVisible = false;
                    this.contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                }
                 if ( tUtils.checkPopedom(ModuleRZSJS))
                {
                    this.tToolBar162.btnStorageOutVisible = true;
                    this.contextMenuStrip1.Items["指派软装设计师ToolStripMenuItem"].Visible = true;

                }
                else
                {
                    this.tToolBar162.btnStorageOutVisible = false;
                    this.contextMenuStrip1.Items["指派软装设计师ToolStripMenuItem"].Visible = false;
                }
                 // The last three checks use literal permission codes instead of the Module fields
                 // declared above, so editing those fields does not affect these blocks.
                 if (  tUtils.checkPopedom("230816"))
                 {
                     this.tToolBar162.btnQueryVisible = true;
                     this.contextMenuStrip1.Items["转入游离ToolStripMenuItem"].Visible = true;
                 }
                 else
                 {
                     this.tToolBar162.btnQueryVisible = false; 
                     this.contextMenuStrip1.Items["转入游离ToolStripMenuItem"].Visible = false;
                 }
                 if (  tUtils.checkPopedom("230817"))
                 {
                     this.tToolBar162.btnRefreshVisible = true;
                     this.contextMenuStrip1.Items["转入死单ToolStripMenuItem"].Visible = true;
                 }
                 else
                 {
                     this.tToolBar162.btnRefreshVisible = false;
                     this.contextMenuStrip1.Items["转入死单ToolStripMenuItem"].Visible = false;
                 }
                 if (  tUtils.checkPopedom("230818"))
                 {
                     this.tToolBar162.btnExitVisible = true;
                     this.contextMenuStrip1.Items["转入无效ToolStripMenuItem"].Visible = true;
                 }
                 else
                 {
                     this.tToolBar162.btnExitVisible = false; 
                     this.contextMenuStrip1.Items["转入无效ToolStripMenuItem"].Visible = false;
                 }
                  
            }
            catch { }
           
        }
        /// <summary>
        /// Builds UserListID from the users of one department. For users u1 and u2 it yields
        /// "('u1','u2','0')", and with no users it yields "('0')", because the closing '0' follows
        /// the trailing comma left by the loop.
        /// </summary>
        private void LoadPartID(string PartID)
        {
            try
            {
                string list = "";
                // With a null PartID, nothing is queried and UserListID keeps whatever value it
                // had before.
                if (PartID != null)
                {
                    List<BELVATRA.Model.TWFUserInfo> listModel = tdb.bllUserInfo.GetModelList(" fPartID='" + PartID.Replace("'", "''") + "'");
                    foreach (BELVATRA.Model.TWFUserInfo model in listModel)
                    {
                        // A null user ID adds an empty quoted entry (''), and any quote inside an
                        // ID is doubled.
                        list = list + "'" + (model.fUserID ?? "").Replace("'", "''") + "',";
                    }
                    // UserListID is assigned only after the loop finishes, so a failing query
                    // leaves the previous list in place rather than a partial one.
                    UserListID = "(" + list + "'0')";
                }
            }
            catch
            {

            }
        }

    }
}
