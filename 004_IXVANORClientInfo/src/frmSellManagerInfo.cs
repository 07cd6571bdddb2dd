/*
 * Dialog that enters or edits one marketing-activity record (tblSellManager). On Load the panels
 * are styled, the type combo is filled from a base-type tree under AllPTypeID, and a record in
 * modInfo, when present, is copied into the controls; an AimTypeID set by the caller then
 * overrides the selected type. Save trims the text boxes, checks the required fields and date
 * order, copies every control into modInfo, and either adds it under a new GUID or updates it,
 * logs a line of text and closes with DialogResult OK. A change to any of four payout inputs
 * recomputes the total payout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using DevComponents.DotNetBar;

using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Model;

namespace IXVANOR.ClientInfo
{
    public class frmSellManagerInfo : DevComponents.DotNetBar.Office2007Form
    {
        #region 成员变量
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSaveList;
        private DevComponents.DotNetBar.LabelX labMero;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labList_2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labList_1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTxt;
        private DevComponents.DotNetBar.LabelX labelX17;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbStyleName;

        /// <summary>
        /// Publicity date; on save it is rejected when it falls after DateStart.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput PuffDate;

        /// <summary>
        /// Required on save; the hidden txtMgrUserID beside it carries the matching ID.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSellName;
        private DevComponents.DotNetBar.LabelX labelX1;
        
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx4;

        /// <summary>
        /// Time-only picker (Format Time, calendar hidden), but save stores its full Value, date
        /// part included, into fGoDate.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput GoTime;

        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrUserOther;
        private DevComponents.DotNetBar.Controls.TextBoxX txtActivityLack;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSellProduct;
        private DevComponents.DotNetBar.Controls.TextBoxX txtActivityPlace;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAim;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientVenue;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientColony;
        /// <summary>
        /// Hidden and read-only; it shows fWriteUserName on load, while save takes the writer from
        /// the login rather than from this box.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteUserName;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX21;


        private DevComponents.DotNetBar.LabelX labelX24;

        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX6;

        private DevComponents.DotNetBar.Controls.TextBoxX txtLinkPhone;
        private DevComponents.DotNetBar.LabelX labelX30;

        /// <summary>
        /// On save it is rejected when earlier than DateStart.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput DateEnd;



        private DevComponents.Editors.DateTimeAdv.DateTimeInput DateStart;

        /// <summary>
        /// Integer count with a minimum of 0; save parses its text with 0 as the fallback.
        /// </summary>
        private DevComponents.Editors.IntegerInput txtNeedPerson;
        private DevComponents.DotNetBar.LabelX labelX31;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput AdventTime;

        private DevComponents.Editors.DoubleInput txtMediaPayout;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.Editors.DoubleInput txtGoodsNumber;
        /// <summary>
        /// Hidden; it only carries modInfo.fMgrUserID from load back into the record on save, as
        /// nothing on the form lets the user change it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrUserID;

        /// <summary>
        /// Written by LoadSum whenever one of the four payout parts changes, yet still editable,
        /// and whatever it shows is what gets saved.
        /// </summary>
        private DevComponents.Editors.DoubleInput txtTotalPayout;
        private DevComponents.Editors.DoubleInput txtGoodsMoney;
        private DevComponents.Editors.DoubleInput txtElsePayout;
        private DevComponents.Editors.DoubleInput txtPersonPayout;

        /// <summary>
        /// Time part of the client meeting time; save joins it to the ClientDate date into one
        /// fClientDate string.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ClientTime;
        /// <summary>
        /// Unlike cmbType and cmbStyleName this combo is not DropDownList, so the user can type,
        /// and save fails the size check when the typed text matches no item.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbActivitySizeName;
        private DevComponents.Editors.IntegerInput txtLableSaith;
        private DevComponents.Editors.IntegerInput txtItentSaith;

        private DevComponents.Editors.DateTimeAdv.DateTimeInput ClientDate;

        private DevComponents.Editors.DoubleInput txtLableCost;
        private DevComponents.Editors.DoubleInput txtIntentCost;
        /// <summary>
        /// DropDownList filled as an indented type tree by Load_Data and Load_List_P; an item's
        /// Name holds the type ID and its Text the display string.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.LabelX labelX10;



        #endregion
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX23;

        #region 公共变量

        /// <summary>
        /// 操作类型标识,add新增，edit修改
        /// </summary>
        public string mType = "";

        public string TypeID = "";
        /// <summary>
        /// 当前选中的类型ID
        /// </summary>
        public string AimTypeID = "";
        /// <summary>
        /// fPID of the top-level marketing types; Load_Data lists the types under this parent and
        /// then their subtrees.
        /// </summary>
        public string AllPTypeID = "04";
        /// <summary>
        /// Record shown and saved by the form; null means a new record, which save creates. In edit
        /// mode it is the object the caller assigned, so save writes straight into it.
        /// </summary>
        public BELVATRA.Model.tblSellManager modInfo;
        #endregion

        #region 窗体类初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSellManagerInfo()
        {
                // Only builds the controls; loading data waits for the Load event.
                InitializeComponent();
            }

        #endregion

            #region  窗体事件

        private void frmSellManagerInfo_Load(object sender, System.EventArgs e)
        {
                // All setup runs in Load, not the constructor, so callers can set mType, modInfo
                // and AimTypeID between construction and ShowDialog.
                // Opened from its menu row (no caller sets mType), a new marketing event is entered.
                if (mType.Length < 1)
                {
                    mType = "add";
                }
                // Runs after mType has its final value, since Load_Data and save both branch on
                // it.
                Load_Init();

        }

        /// <summary>
        /// 加载界面初始化
        /// </summary>
        public void Load_Init()
        {

            //判断窗口风格
            try
            {
                // Styling failures are swallowed by the empty catch so they never block loading
                // the data.
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx4);
                tUtils.LoadStyle_pan(ref panelEx6);
                tUtils.LoadStyle_pan(ref panelEx7);
            }
            catch { }

            // Must run before the AimTypeID step below, which needs cmbType already filled.
            Load_Data();




            try
            {
                // Applied after Load_Data, so a non-empty AimTypeID replaces the type that
                // Load_Data selected from modInfo.fSellTypeID.
                if (!AimTypeID.Equals(""))
                {
                    ComboBoxItem cbi = tDotNetBar.CmbSelect(cmbType, AimTypeID, "");
                    cmbType.SelectedItem = cbi;

                }
            }
            catch { }
        }

        /// <summary>
        /// 递归所有节点列表
        /// </summary>
        /// <param name="_pid"></param>
        /// <param name="_str"></param>
        private void Load_List_P(string _pid, string _str)
        {
            try
            {
                // A null parent is treated as an empty ID, so the query still runs.
                if (_pid == null) _pid = "";
                // Children of _pid ordered by fSort; single quotes are doubled so an ID containing
                // one stays inside the SQL string literal.
                List<BELVATRA.Model.tblBaseType> lst = tdb.bllBaseType.GetModelList("  fPID='" + _pid.Replace("'", "''") + "'  order by fSort");

                foreach (BELVATRA.Model.tblBaseType dr in lst)
                {
                    DevComponents.DotNetBar.ComboBoxItem item = new ComboBoxItem();
                    item.Name = dr.fTypeID;

                    // The prefix gains one dash per level: top-level children show "|->Name",
                    // theirs "|-->Name". When the prefix reaches "|----" it is displayed as "|-…-"
                    // instead.
                    if (_str.Equals("|----")) _str = "|-…-";

                    item.Text = _str + ">" + dr.fTypeName;
                    this.cmbType.Items.Add(item);
                    // Shortening the prefix before recursing means the child call receives "|----"
                    // again, so levels below stop widening.
                    if (_str.Equals("|-…-")) _str = "|---";
                    // Depth-first recursion puts each type's descendants directly under it in the
                    // combo; an exception in any call is swallowed, leaving the items added so
                    // far.
                    Load_List_P(dr.fTypeID, _str + "-");
                }
            }
            catch { }
        }

        /// <summary>
        /// 界面数据初始化
        /// </summary>
        private void Load_Data()
        {
            // Any exception here, including from a missing record in edit mode, ends up in the
            // message box at the bottom instead of breaking the form load.
            try
            {
                //清空
                this.txtSellName.Text = "";
                this.txtMgrUserID.Text = "";
              
                this.txtMgrUserName.Text ="";
                this.txtLinkPhone.Text = "";
                this.txtActivityPlace.Text = "";
                this.txtClientColony.Text = "";
                this.txtMgrUserOther.Text = "";
                this.txtClientVenue.Text = "";
                this.txtAim.Text = "";
                this.txtSellProduct.Text = "";
                this.txtActivityLack.Text ="";
                this.txtTxt.Text ="";
                this.txtWriteUserName.Text = "";

                // Cleared so that running Load_Init a second time does not duplicate the type
                // items.
                cmbType.Items.Clear();
                // Top-level types have no ORDER BY, unlike the children loaded by Load_List_P, so
                // they appear in the order the query returns them.
                List<BELVATRA.Model.tblBaseType> lst = tdb.bllBaseType.GetModelList("  fPID='" + (AllPTypeID ?? "").Replace("'", "''") + "' ");

                foreach (BELVATRA.Model.tblBaseType dr in lst)
                {
                    DevComponents.DotNetBar.ComboBoxItem item = new ComboBoxItem();

                    item.Name = dr.fTypeID;
                    item.Text = dr.fTypeName;
                    this.cmbType.Items.Add(item);
                    // Starts each subtree with prefix "|-", so children of this root display as
                    // "|->Name".
                    Load_List_P(item.Name, "|-");
                }


                // Taken whenever a record was supplied, even in add mode, so a caller can prefill
                // a new record from modInfo.
                if (mType.Equals("edit") || modInfo != null)
                {
                    this.txtSellName.Text = modInfo.fSellName;

                    this.txtMgrUserID.Text = modInfo.fMgrUserID;
                    this.txtMgrUserName.Text = modInfo.fMgrUserName;
                    this.txtLinkPhone.Text = modInfo.fLinkPhone;
                    this.txtNeedPerson.Text = Convert.ToString(modInfo.fNeedPersonNumber);
                    this.txtActivityPlace.Text = modInfo.fActivityPlace;
                    this.txtClientColony.Text = modInfo.fClientColony;
                    this.txtMgrUserOther.Text = modInfo.fMgrUserOatherList;
                    this.txtClientVenue.Text = modInfo.fClientVenue;
                    this.txtAim.Text = modInfo.fSellAim;
                    this.txtSellProduct.Text = modInfo.fSellProduct;
                    this.txtActivityLack.Text = modInfo.fActivityLack;
                    
                    // Goods quantity is not one of the four parts summed into the total.
                    this.txtGoodsNumber.Value = Convert.ToDouble(modInfo.fGoodsNumber);
                    this.txtMediaPayout.Value = Convert.ToDouble(modInfo.fMediaPayout);
                    this.txtPersonPayout.Value = Convert.ToDouble(modInfo.fPersonPayout);
                    this.txtElsePayout.Value = Convert.ToDouble(modInfo.fElsePayout);
                    this.txtGoodsMoney.Value = Convert.ToDouble(modInfo.fGoodsMoney);
                    // Set after the four payout parts, so any sum the change handlers computed
                    // while those were assigned is replaced by the stored total.
                    this.txtTotalPayout.Value = Convert.ToDouble(modInfo.fTotalPayout);
                    this.txtItentSaith.Value = Convert.ToInt32(modInfo.fIntentSaith);

                    this.txtLableSaith.Value = Convert.ToInt32(modInfo.flableSaith);

                    // The cost fields are loaded with their fractional part, matching how they
                    // are saved as decimals.
                    this.txtIntentCost.Value = Convert.ToDouble(modInfo.fIntentCost);
                    this.txtLableCost.Value = Convert.ToDouble(modInfo.fLableCost);
                    this.txtTxt.Text = modInfo.fTxt;
                    this.txtWriteUserName.Text = modInfo.fWriteUserName;
                   
                  
                    // Dates are only assigned when the stored string is non-blank; otherwise the
                    // pickers keep whatever value they already had.
                    if (modInfo.fDateStart != null && modInfo.fDateStart.Trim().Length > 0)
                        this.DateStart.Text = modInfo.fDateStart;
                    if (modInfo.fDateEnd != null && modInfo.fDateEnd.Trim().Length > 0)
                        this.DateEnd.Text = modInfo.fDateEnd;
                    if (modInfo.fPuffDate != null && modInfo.fPuffDate.Trim().Length > 0)
                        this.PuffDate.Text = modInfo.fPuffDate;
                    if (modInfo.fClientDate != null && modInfo.fClientDate.Trim().Length > 0)
                        this.ClientDate.Text = modInfo.fClientDate;
                  
                    // fClientDate holds the date and time saved together, so the same string feeds
                    // both the date picker and the time picker.
                    if (modInfo.fClientDate != null && modInfo.fClientDate.Trim().Length > 0)
                        this.ClientTime.Text = modInfo.fClientDate;
                    if (modInfo.fGoDate != null && modInfo.fGoDate.Trim().Length > 0)
                        this.GoTime.Text = modInfo.fGoDate;
                    if (modInfo.fEmpAdventDate != null && modInfo.fEmpAdventDate.Trim().Length > 0)
                        this.AdventTime.Text = modInfo.fEmpAdventDate;

                    // Each lookup combo is filled from its list code, with the record's stored ID
                    // passed in; the else branch passes an empty ID for a new record.
                    tUtils.LoadListCmb("2301", modInfo.fActivitySizeListID, ref this.cmbActivitySizeName);
                    tUtils.LoadListCmb("2302", modInfo.fSellStyleID, ref this.cmbStyleName);
                    // Looks the type up by ID; the selection is only changed when a match is
                    // found, so a type ID missing from the tree leaves the combo unselected.
                    ComboBoxItem cbi = tDotNetBar.CmbSelect(cmbType, modInfo.fSellTypeID, "");
                    if (cbi != null)
                    {
                        cmbType.SelectedItem = cbi;
                    }

                }
                else
                {
                    tUtils.LoadListCmb("2301", "", ref cmbActivitySizeName);
                    tUtils.LoadListCmb("2302", "", ref cmbStyleName);
                }

            }
            catch (Exception er)
            {
                // Shows the exception text and leaves the form open with whatever was loaded
                // before the failure.
                tMessage.ShowMsg_Exclamation(er.Message);
            }
        }

        /// <summary>
        /// 保存用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveList_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Trimming writes back into the boxes, so the user sees exactly the values that
                // are checked and saved.
                this.txtSellName.Text = this.txtSellName.Text.Trim();

                this.txtMgrUserID.Text = this.txtMgrUserID.Text.Trim();
                this.txtMgrUserName.Text = this.txtMgrUserName.Text.Trim();
                this.txtLinkPhone.Text = this.txtLinkPhone.Text.Trim();

                this.txtActivityPlace.Text = this.txtActivityPlace.Text.Trim();
                this.txtClientColony.Text = this.txtClientColony.Text.Trim();
                this.txtMgrUserOther.Text = this.txtMgrUserOther.Text.Trim();
                this.txtClientVenue.Text = this.txtClientVenue.Text.Trim();

                this.txtAim.Text = this.txtAim.Text.Trim();
                this.txtSellProduct.Text = this.txtSellProduct.Text.Trim();
                this.txtActivityLack.Text = this.txtActivityLack.Text.Trim();

                this.txtTxt.Text = this.txtTxt.Text.Trim();

                this.txtWriteUserName.Text = this.txtWriteUserName.Text.Trim();

                // A new record is created only when none was supplied; in edit mode the caller's
                // object is filled in place.
                if (modInfo == null)
                {
                    modInfo = new tblSellManager();
                    
                }

                // Fields are copied into modInfo as each check passes, so a later failed check
                // returns with the earlier fields already written into it.
                if (txtSellName.Text.Length < 1)
                {
                    this.txtSellName.Focus();
                    tMessage.MsgTip(this.txtSellName, "请输入营销活动名称。");
                    return;
                }
                modInfo.fSellName = txtSellName.Text;


                if (txtMgrUserName.Text.Length < 1)
                {
                    this.txtMgrUserName.Focus();
                    tMessage.MsgTip(this.txtMgrUserName, "请输入总负责人。");
                    return;
                }
                modInfo.fMgrUserID = txtMgrUserID.Text;
                modInfo.fMgrUserName = txtMgrUserName.Text;
                modInfo.fLinkPhone = txtLinkPhone.Text;

                // Selection is resolved from the displayed text rather than SelectedItem; an item
                // with an empty Name counts as no selection.
                ComboBoxItem cbiType = tDotNetBar.CmbSelect(cmbType, "", this.cmbType.Text);
                if (cbiType == null || cbiType.Name.Trim().Length < 1)
                {
                    this.cmbType.Focus();
                    tMessage.MsgTip(this.cmbType, "请选择营销分类");
                    return;
                }
                modInfo.fSellTypeID = cbiType.Name.Trim();
                modInfo.fSellTypeName = cbiType.Text.Trim();

                cbiType = tDotNetBar.CmbSelect(cmbStyleName, "", this.cmbStyleName.Text);
                if (cbiType == null || cbiType.Name.Trim().Length < 1)
                {
                    this.cmbStyleName.Focus();
                    tMessage.MsgTip(this.cmbStyleName, "请选择营销方式");
                    return;
                }
                modInfo.fSellStyleID = cbiType.Name.Trim();
                modInfo.fSellStyleName = cbiType.Text.Trim();


                // Numeric inputs are read back through their text with 0 as the fallback, so a
                // blank box saves 0.
                modInfo.fNeedPersonNumber =Utils.StrToInt(txtNeedPerson.Text, 0);

                modInfo.fActivityPlace = txtActivityPlace.Text;

                cbiType = tDotNetBar.CmbSelect(cmbActivitySizeName, "", cmbActivitySizeName.Text);
                if (cbiType == null || cbiType.Name.Trim().Length < 1)
                {
                    this.cmbActivitySizeName.Focus();
                    tMessage.MsgTip(this.cmbActivitySizeName, "请选择活动规模");
                    return;
                }
                modInfo.fActivitySizeListID= cbiType.Name.Trim();
                modInfo.fActivitySizeListName = cbiType.Text.Trim();

                modInfo.fClientColony = txtClientColony.Text;
                modInfo.fMgrUserOatherList = txtMgrUserOther.Text;
                

                modInfo.fClientVenue = txtClientVenue.Text;
                modInfo.fSellAim = txtAim.Text;
                modInfo.fSellProduct=txtSellProduct.Text;
                modInfo.fActivityLack = txtActivityLack.Text;


                // Amounts are stored as decimals parsed from the inputs' text, keeping fractional
                // parts.
                modInfo.fGoodsNumber = Utils.StrToDecimal(txtGoodsNumber.Text, 0);
                modInfo.fMediaPayout = Utils.StrToDecimal(txtMediaPayout.Text, 0);
                modInfo.fPersonPayout = Utils.StrToDecimal(txtPersonPayout.Text, 0);
                modInfo.fElsePayout = Utils.StrToDecimal(txtElsePayout.Text, 0);

                modInfo.fGoodsMoney = Utils.StrToDecimal(txtGoodsMoney.Text, 0);
                modInfo.fTotalPayout = Utils.StrToDecimal(txtTotalPayout.Text, 0);

                modInfo.fIntentSaith = Utils.StrToInt(txtItentSaith.Text, 0);
                modInfo.flableSaith = Utils.StrToInt(txtLableSaith.Text, 0);
                modInfo.fIntentCost = Utils.StrToDecimal(txtIntentCost.Text, 0);
                modInfo.fLableCost= Utils.StrToDecimal(txtLableCost.Text, 0);

                modInfo.fTxt = txtTxt.Text;

                // A blank picker saves null rather than an empty string.
                if (DateStart.Text != null && DateStart.Text.Trim().Length > 0)
                {
                    modInfo.fDateStart = Utils.GetStandardDate(this.DateStart.Text);
                }
                else
                {
                    modInfo.fDateStart = null;
                }
                if (DateEnd.Text != null && DateEnd.Text.Trim().Length > 0)
                {
                    
                    DateTime _d1 = DateEnd.Value;
                    // Only an end before the start is refused; an end on the same instant as the
                    // start passes.
                    if (Convert.ToDateTime(_d1.ToString()) < Convert.ToDateTime(DateStart.Value.ToString()))
                    {
                        DateEnd.Focus();
                        tMessage.MsgTip(DateEnd, "请正确输入营销活动结束时间。");
                        return;
                    }
                    modInfo.fDateEnd = Utils.GetStandardDate(this.DateEnd.Text);
                }
                else
                {
                    modInfo.fDateEnd = null;
                }
                
                if (PuffDate.Text != null && PuffDate.Text.Trim().Length > 0)
                {
                    DateTime _d1 = PuffDate.Value;
                    // The reverse rule: publicity must come no later than the start, so a
                    // publicity date one day after the start fails and the same day passes.
                    if (Convert.ToDateTime(_d1.ToString()) > Convert.ToDateTime(DateStart.Value.ToString()))
                    {
                        PuffDate.Focus();
                        tMessage.MsgTip(PuffDate, "请正确输入活动宣传时间。");
                        return;
                    }
                    modInfo.fPuffDate = Utils.GetStandardDate(this.PuffDate.Text);
                }
                else
                {
                    modInfo.fPuffDate = null;
                }



                // Standardized as a full date-time, not a date, because the pickers hold times.
                if (GoTime.Text != null && GoTime.Text.Trim().Length > 0)
                {
                    modInfo.fGoDate = Utils.GetStandardDateTime(GoTime.Value.ToString());
                }
                else
                {
                    modInfo.fGoDate = null;
                }
                if (AdventTime.Text != null && AdventTime.Text.Trim().Length > 0)
                {
                    modInfo.fEmpAdventDate = Utils.GetStandardDateTime(AdventTime.Value.ToString());
                }
                else
                {
                    modInfo.fEmpAdventDate = null;
                }
                // Reset first so that a blank ClientDate saves an empty string, unlike the other
                // dates, which save null.
                modInfo.fClientDate = "";

                if (ClientDate.Text != null && ClientDate.Text.Trim().Length > 0)
                {
                  modInfo.fClientDate = Utils.GetStandardDate(this.ClientDate.Text);
                  if (ClientTime.Text != null && ClientTime.Text.Trim().Length > 0)
                  {
                      // Joins date and time with a space, e.g. the standardized date plus " " plus
                      // "14:30", then standardizes the whole string as a date-time; a time without
                      // a date is dropped.
                      modInfo.fClientDate = modInfo.fClientDate + " " + ClientTime.Text;
                   modInfo.fClientDate= Utils.GetStandardDateTime(modInfo.fClientDate);
                     
                  }
                }

                string txt;
                // Any mType other than "add" is handled as an update.
                if (mType.Equals("add")) //添加
                {
                  
                    // An ID already present on a prefilled record is kept; a GUID is generated
                    // only when it is blank.
                    if (modInfo.fSellID == null || modInfo.fSellID.Trim().Length < 1)
                        modInfo.fSellID = Utils.getGUID();




                    // New records get sort value 100 and update flag "1".
                    modInfo.fSort = 100;
                    modInfo.fIsUpdate = "1";
                    // The logged-in user becomes the writer of a new record, regardless of the
                    // hidden writer box.
                    modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;

                    modInfo.fWriteTime = Utils.GetDateTime();

                    // The success message and log entry follow the insert, so they only run when
                    // Add returns without throwing.
                    tdb.bllSellManager.Add(modInfo);

                    tMessage.ShowMsg("添加成功。");
                    // Log text is built from the user's name and number plus the trimmed activity
                    // name.
                    txt = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")添加营销活动："
                        + this.txtSellName.Text + "。";
                    tdb.bllclsFile.WriteTxt(txt);
                }
                else //修改
                {
                    // Users whose fPartID is "000" keep the existing writer on update; anyone else
                    // is recorded as the new writer.
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000") )
                    {
                         modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    }
                    // The write time is refreshed on every update, whichever branch set the
                    // writer.
                    modInfo.fWriteTime = Utils.GetDateTime();
                    tdb.bllSellManager.Update(modInfo);

                    tMessage.ShowMsg("修改成功。");
                    txt = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")修改营销活动："
                        + this.txtSellName.Text + "。";
                    tdb.bllclsFile.WriteTxt(txt);
                }

                // OK is set only after a successful add or update, letting the caller tell a save
                // apart from Cancel.
                this.DialogResult = DialogResult.OK;

                this.Close();


            }
            catch
            {
                // Any exception in validation, saving or logging lands here, including one thrown
                // after Add or Update ran, and the dialog stays open without DialogResult OK.
                tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
            }

        }



        /// <summary>
        /// Closes without setting DialogResult, so a modal caller sees Cancel and nothing is saved.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region  内部函数处理

        /// <summary>
        /// Total = goods money + media + personnel + other, e.g. 100 + 20.5 + 30 + 0 = 150.5; goods
        /// quantity plays no part.
        /// </summary>
        private void LoadSum()
        {
            try
            {
                // Each part is read from the input's text with 0 as the fallback, so a blank part
                // counts as zero.
                decimal d_1 = Utils.ObjToDecimal(txtGoodsMoney.Text, 0);
                decimal d_2 = Utils.ObjToDecimal(txtMediaPayout.Text, 0);
                decimal d_3 = Utils.ObjToDecimal(txtPersonPayout.Text, 0);
                decimal d_4 = Utils.ObjToDecimal(txtElsePayout.Text, 0);
                decimal d_5 = 0;
                d_5 = d_1 + d_2 + d_3 + d_4;
                // Writes text rather than Value, so the total box shows the plain decimal string
                // of the sum.
                txtTotalPayout.Text = d_5.ToString();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// The four payout inputs have their ValueChanged events wired to these handlers in
        /// InitializeComponent; each just recomputes the total, swallowing any error.
        /// </summary>
        private void txtPersonPayout_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                LoadSum();
            }
            catch { }
        }

        private void txtGoodsMoney_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                LoadSum();
            }
            catch { }
        }

        private void txtMediaPayout_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                LoadSum();
            }
            catch { }
        }

        private void txtElsePayout_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                LoadSum();
            }
            catch { }
        }
        #region  简化应用



        /// <summary>
        /// 清除资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the component container, when one exists, before the base form releases its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


            #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer-built layout: a title panel on top, a button panel at the bottom and a filling
        /// panel with every input. Thin one-pixel panels serve as separators, and the Load, button
        /// Click and four ValueChanged handlers are wired at the end of it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IXVANOR.ClientInfo.frmSellManagerInfo));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbActivitySizeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtMgrUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtSellName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtLableCost = new DevComponents.Editors.DoubleInput();
            this.txtIntentCost = new DevComponents.Editors.DoubleInput();
            this.ClientDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtLableSaith = new DevComponents.Editors.IntegerInput();
            this.txtItentSaith = new DevComponents.Editors.IntegerInput();
            this.txtTotalPayout = new DevComponents.Editors.DoubleInput();
            this.txtGoodsMoney = new DevComponents.Editors.DoubleInput();
            this.txtElsePayout = new DevComponents.Editors.DoubleInput();
            this.txtPersonPayout = new DevComponents.Editors.DoubleInput();
            this.ClientTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtMediaPayout = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNumber = new DevComponents.Editors.DoubleInput();
            this.txtMgrUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.AdventTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.DateEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.DateStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtNeedPerson = new DevComponents.Editors.IntegerInput();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.txtLinkPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.GoTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbStyleName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtMgrUserOther = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtActivityLack = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSellProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtActivityPlace = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.PuffDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtAim = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientVenue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientColony = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWriteUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labList_2 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labMero = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labList_1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSaveList = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLableCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntentCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLableSaith)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItentSaith)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElsePayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonPayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMediaPayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdventTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuffDate)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.cmbType);
            this.panelEx2.Controls.Add(this.cmbActivitySizeName);
            this.panelEx2.Controls.Add(this.labelX24);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.txtMgrUserName);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.txtSellName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX36);
            this.panelEx2.Controls.Add(this.labelX35);
            this.panelEx2.Controls.Add(this.labelX34);
            this.panelEx2.Controls.Add(this.labelX33);
            this.panelEx2.Controls.Add(this.labelX23);
            this.panelEx2.Controls.Add(this.txtLableCost);
            this.panelEx2.Controls.Add(this.txtIntentCost);
            this.panelEx2.Controls.Add(this.ClientDate);
            this.panelEx2.Controls.Add(this.txtLableSaith);
            this.panelEx2.Controls.Add(this.txtItentSaith);
            this.panelEx2.Controls.Add(this.txtTotalPayout);
            this.panelEx2.Controls.Add(this.txtGoodsMoney);
            this.panelEx2.Controls.Add(this.txtElsePayout);
            this.panelEx2.Controls.Add(this.txtPersonPayout);
            this.panelEx2.Controls.Add(this.ClientTime);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.txtMediaPayout);
            this.panelEx2.Controls.Add(this.labelX32);
            this.panelEx2.Controls.Add(this.txtGoodsNumber);
            this.panelEx2.Controls.Add(this.txtMgrUserID);
            this.panelEx2.Controls.Add(this.labelX31);
            this.panelEx2.Controls.Add(this.AdventTime);
            this.panelEx2.Controls.Add(this.DateEnd);
            this.panelEx2.Controls.Add(this.DateStart);
            this.panelEx2.Controls.Add(this.txtNeedPerson);
            this.panelEx2.Controls.Add(this.panelEx7);
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Controls.Add(this.txtLinkPhone);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.GoTime);
            this.panelEx2.Controls.Add(this.txtTxt);
            this.panelEx2.Controls.Add(this.cmbStyleName);
            this.panelEx2.Controls.Add(this.txtMgrUserOther);
            this.panelEx2.Controls.Add(this.txtActivityLack);
            this.panelEx2.Controls.Add(this.txtSellProduct);
            this.panelEx2.Controls.Add(this.txtActivityPlace);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.PuffDate);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.txtAim);
            this.panelEx2.Controls.Add(this.txtClientVenue);
            this.panelEx2.Controls.Add(this.txtClientColony);
            this.panelEx2.Controls.Add(this.txtWriteUserName);
            this.panelEx2.Controls.Add(this.labelX30);
            this.panelEx2.Controls.Add(this.labelX28);
            this.panelEx2.Controls.Add(this.labelX29);
            this.panelEx2.Controls.Add(this.labelX26);
            this.panelEx2.Controls.Add(this.labelX27);
            this.panelEx2.Controls.Add(this.labelX25);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX22);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX21);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.labelX19);
            this.panelEx2.Controls.Add(this.labList_2);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.labMero);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labList_1);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(707, 463);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(101, 41);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(146, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbType.TabIndex = 5;
            // 
            // cmbActivitySizeName
            // 
            this.cmbActivitySizeName.DisplayMember = "Text";
            this.cmbActivitySizeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbActivitySizeName.FormattingEnabled = true;
            this.cmbActivitySizeName.ItemHeight = 15;
            this.cmbActivitySizeName.Location = new System.Drawing.Point(101, 130);
            this.cmbActivitySizeName.Name = "cmbActivitySizeName";
            this.cmbActivitySizeName.Size = new System.Drawing.Size(131, 21);
            this.cmbActivitySizeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbActivitySizeName.TabIndex = 14;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(35, 136);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 18);
            this.labelX24.TabIndex = 6;
            this.labelX24.Text = "活动规模：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(35, 72);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 55;
            this.labelX1.Text = "营销方式：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(35, 41);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 88;
            this.labelX10.Text = "营销分类：";
            // 
            // txtMgrUserName
            // 
            this.txtMgrUserName.Border.Class = "TextBoxBorder";
            this.txtMgrUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrUserName.Location = new System.Drawing.Point(433, 10);
            this.txtMgrUserName.Name = "txtMgrUserName";
            this.txtMgrUserName.Size = new System.Drawing.Size(71, 21);
            this.txtMgrUserName.TabIndex = 3;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(376, 13);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "总负责人：";
            // 
            // txtSellName
            // 
            this.txtSellName.Border.Class = "TextBoxBorder";
            this.txtSellName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSellName.Location = new System.Drawing.Point(101, 11);
            this.txtSellName.Name = "txtSellName";
            this.txtSellName.Size = new System.Drawing.Size(254, 21);
            this.txtSellName.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(251, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(112, 18);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "营销活动时间： 从";
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX36.Location = new System.Drawing.Point(248, 44);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(13, 16);
            this.labelX36.TabIndex = 93;
            this.labelX36.Text = "*";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX35.Location = new System.Drawing.Point(359, 13);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(13, 16);
            this.labelX35.TabIndex = 92;
            this.labelX35.Text = "*";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX34.Location = new System.Drawing.Point(3, 70);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(13, 16);
            this.labelX34.TabIndex = 91;
            this.labelX34.Text = "*";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX33.Location = new System.Drawing.Point(3, 43);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(13, 16);
            this.labelX33.TabIndex = 90;
            this.labelX33.Text = "*";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX23.Location = new System.Drawing.Point(3, 132);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(13, 16);
            this.labelX23.TabIndex = 89;
            this.labelX23.Text = "*";
            // 
            // txtLableCost
            // 
            this.txtLableCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLableCost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLableCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtLableCost.Increment = 1D;
            this.txtLableCost.Location = new System.Drawing.Point(593, 272);
            this.txtLableCost.MinValue = 0D;
            this.txtLableCost.Name = "txtLableCost";
            this.txtLableCost.ShowUpDown = true;
            this.txtLableCost.Size = new System.Drawing.Size(94, 21);
            this.txtLableCost.TabIndex = 30;
            // 
            // txtIntentCost
            // 
            this.txtIntentCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtIntentCost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIntentCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtIntentCost.Increment = 1D;
            this.txtIntentCost.Location = new System.Drawing.Point(440, 272);
            this.txtIntentCost.MinValue = 0D;
            this.txtIntentCost.Name = "txtIntentCost";
            this.txtIntentCost.ShowUpDown = true;
            this.txtIntentCost.Size = new System.Drawing.Size(84, 21);
            this.txtIntentCost.TabIndex = 29;
            // 
            // ClientDate
            // 
            this.ClientDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ClientDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ClientDate.ButtonDropDown.Visible = true;
            this.ClientDate.IsPopupCalendarOpen = false;
            this.ClientDate.Location = new System.Drawing.Point(502, 160);
            this.ClientDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.ClientDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ClientDate.MonthCalendar.BackgroundStyle.Class = "";
            this.ClientDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.ClientDate.MonthCalendar.ClearButtonVisible = true;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.ClientDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.ClientDate.MonthCalendar.MarkedDates = new DateTime[0];
            this.ClientDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.ClientDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ClientDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ClientDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ClientDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.ClientDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientDate.MonthCalendar.TodayButtonVisible = true;
            this.ClientDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.ClientDate.Name = "ClientDate";
            this.ClientDate.Size = new System.Drawing.Size(128, 21);
            this.ClientDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClientDate.TabIndex = 18;
            // 
            // txtLableSaith
            // 
            this.txtLableSaith.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtLableSaith.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLableSaith.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtLableSaith.Location = new System.Drawing.Point(593, 245);
            this.txtLableSaith.MinValue = 0;
            this.txtLableSaith.Name = "txtLableSaith";
            this.txtLableSaith.ShowUpDown = true;
            this.txtLableSaith.Size = new System.Drawing.Size(94, 21);
            this.txtLableSaith.TabIndex = 26;
            // 
            // txtItentSaith
            // 
            this.txtItentSaith.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtItentSaith.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItentSaith.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtItentSaith.Location = new System.Drawing.Point(440, 245);
            this.txtItentSaith.MinValue = 0;
            this.txtItentSaith.Name = "txtItentSaith";
            this.txtItentSaith.ShowUpDown = true;
            this.txtItentSaith.Size = new System.Drawing.Size(84, 21);
            this.txtItentSaith.TabIndex = 25;
            // 
            // txtTotalPayout
            // 
            this.txtTotalPayout.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTotalPayout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTotalPayout.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTotalPayout.Increment = 1D;
            this.txtTotalPayout.Location = new System.Drawing.Point(279, 299);
            this.txtTotalPayout.MinValue = 0D;
            this.txtTotalPayout.Name = "txtTotalPayout";
            this.txtTotalPayout.ShowUpDown = true;
            this.txtTotalPayout.Size = new System.Drawing.Size(91, 21);
            this.txtTotalPayout.TabIndex = 32;
            // 
            // txtGoodsMoney
            // 
            this.txtGoodsMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGoodsMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGoodsMoney.Increment = 1D;
            this.txtGoodsMoney.Location = new System.Drawing.Point(279, 245);
            this.txtGoodsMoney.MinValue = 0D;
            this.txtGoodsMoney.Name = "txtGoodsMoney";
            this.txtGoodsMoney.ShowUpDown = true;
            this.txtGoodsMoney.Size = new System.Drawing.Size(91, 21);
            this.txtGoodsMoney.TabIndex = 24;
            this.txtGoodsMoney.ValueChanged += new System.EventHandler(this.txtGoodsMoney_ValueChanged);
            // 
            // txtElsePayout
            // 
            this.txtElsePayout.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtElsePayout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtElsePayout.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtElsePayout.Increment = 1D;
            this.txtElsePayout.Location = new System.Drawing.Point(101, 299);
            this.txtElsePayout.MinValue = 0D;
            this.txtElsePayout.Name = "txtElsePayout";
            this.txtElsePayout.ShowUpDown = true;
            this.txtElsePayout.Size = new System.Drawing.Size(89, 21);
            this.txtElsePayout.TabIndex = 31;
            this.txtElsePayout.ValueChanged += new System.EventHandler(this.txtElsePayout_ValueChanged);
            // 
            // txtPersonPayout
            // 
            this.txtPersonPayout.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPersonPayout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPersonPayout.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPersonPayout.Increment = 1D;
            this.txtPersonPayout.Location = new System.Drawing.Point(279, 272);
            this.txtPersonPayout.MinValue = 0D;
            this.txtPersonPayout.Name = "txtPersonPayout";
            this.txtPersonPayout.ShowUpDown = true;
            this.txtPersonPayout.Size = new System.Drawing.Size(91, 21);
            this.txtPersonPayout.TabIndex = 28;
            this.txtPersonPayout.ValueChanged += new System.EventHandler(this.txtPersonPayout_ValueChanged);
            // 
            // ClientTime
            // 
            this.ClientTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ClientTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ClientTime.ButtonDropDown.Visible = true;
            this.ClientTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.ClientTime.IsPopupCalendarOpen = false;
            this.ClientTime.Location = new System.Drawing.Point(632, 160);
            this.ClientTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.ClientTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ClientTime.MonthCalendar.BackgroundStyle.Class = "";
            this.ClientTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.ClientTime.MonthCalendar.ClearButtonVisible = true;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.ClientTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.ClientTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.ClientTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.ClientTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ClientTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ClientTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ClientTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.ClientTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientTime.MonthCalendar.TodayButtonVisible = true;
            this.ClientTime.MonthCalendar.Visible = false;
            this.ClientTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.ClientTime.Name = "ClientTime";
            this.ClientTime.Size = new System.Drawing.Size(55, 21);
            this.ClientTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClientTime.TabIndex = 19;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 14);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(93, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "营销活动名称：";
            // 
            // txtMediaPayout
            // 
            this.txtMediaPayout.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMediaPayout.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMediaPayout.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMediaPayout.Increment = 1D;
            this.txtMediaPayout.Location = new System.Drawing.Point(101, 272);
            this.txtMediaPayout.MinValue = 0D;
            this.txtMediaPayout.Name = "txtMediaPayout";
            this.txtMediaPayout.ShowUpDown = true;
            this.txtMediaPayout.Size = new System.Drawing.Size(89, 21);
            this.txtMediaPayout.TabIndex = 27;
            this.txtMediaPayout.ValueChanged += new System.EventHandler(this.txtMediaPayout_ValueChanged);
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(397, 160);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(99, 18);
            this.labelX32.TabIndex = 69;
            this.labelX32.Text = "客户集合时间 ：";
            // 
            // txtGoodsNumber
            // 
            this.txtGoodsNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtGoodsNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtGoodsNumber.Increment = 1D;
            this.txtGoodsNumber.Location = new System.Drawing.Point(101, 245);
            this.txtGoodsNumber.MinValue = 0D;
            this.txtGoodsNumber.Name = "txtGoodsNumber";
            this.txtGoodsNumber.ShowUpDown = true;
            this.txtGoodsNumber.Size = new System.Drawing.Size(89, 21);
            this.txtGoodsNumber.TabIndex = 23;
            // 
            // txtMgrUserID
            // 
            this.txtMgrUserID.Border.Class = "TextBoxBorder";
            this.txtMgrUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrUserID.Location = new System.Drawing.Point(413, 6);
            this.txtMgrUserID.Name = "txtMgrUserID";
            this.txtMgrUserID.Size = new System.Drawing.Size(31, 21);
            this.txtMgrUserID.TabIndex = 2;
            this.txtMgrUserID.Visible = false;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(668, 99);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(19, 18);
            this.labelX31.TabIndex = 66;
            this.labelX31.Text = "人";
            // 
            // AdventTime
            // 
            this.AdventTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.AdventTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdventTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.AdventTime.ButtonDropDown.Visible = true;
            this.AdventTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.AdventTime.IsPopupCalendarOpen = false;
            this.AdventTime.Location = new System.Drawing.Point(632, 70);
            this.AdventTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.AdventTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.AdventTime.MonthCalendar.BackgroundStyle.Class = "";
            this.AdventTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdventTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.AdventTime.MonthCalendar.ClearButtonVisible = true;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.AdventTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdventTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.AdventTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.AdventTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.AdventTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.AdventTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.AdventTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.AdventTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.AdventTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AdventTime.MonthCalendar.TodayButtonVisible = true;
            this.AdventTime.MonthCalendar.Visible = false;
            this.AdventTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.AdventTime.Name = "AdventTime";
            this.AdventTime.Size = new System.Drawing.Size(55, 21);
            this.AdventTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.AdventTime.TabIndex = 11;
            // 
            // DateEnd
            // 
            this.DateEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateEnd.ButtonDropDown.Visible = true;
            this.DateEnd.IsPopupCalendarOpen = false;
            this.DateEnd.Location = new System.Drawing.Point(530, 41);
            this.DateEnd.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.DateEnd.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.DateEnd.MonthCalendar.BackgroundStyle.Class = "";
            this.DateEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.DateEnd.MonthCalendar.ClearButtonVisible = true;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.DateEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateEnd.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.DateEnd.MonthCalendar.MarkedDates = new DateTime[0];
            this.DateEnd.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.DateEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateEnd.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.DateEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateEnd.MonthCalendar.TodayButtonVisible = true;
            this.DateEnd.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.DateEnd.Name = "DateEnd";
            this.DateEnd.Size = new System.Drawing.Size(157, 21);
            this.DateEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DateEnd.TabIndex = 7;
            // 
            // DateStart
            // 
            this.DateStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateStart.ButtonDropDown.Visible = true;
            this.DateStart.IsPopupCalendarOpen = false;
            this.DateStart.Location = new System.Drawing.Point(361, 42);
            this.DateStart.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.DateStart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.DateStart.MonthCalendar.BackgroundStyle.Class = "";
            this.DateStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.DateStart.MonthCalendar.ClearButtonVisible = true;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.DateStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateStart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.DateStart.MonthCalendar.MarkedDates = new DateTime[0];
            this.DateStart.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.DateStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.DateStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateStart.MonthCalendar.TodayButtonVisible = true;
            this.DateStart.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.DateStart.Name = "DateStart";
            this.DateStart.Size = new System.Drawing.Size(138, 21);
            this.DateStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DateStart.TabIndex = 6;
            // 
            // txtNeedPerson
            // 
            this.txtNeedPerson.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNeedPerson.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNeedPerson.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNeedPerson.Location = new System.Drawing.Point(593, 96);
            this.txtNeedPerson.MinValue = 0;
            this.txtNeedPerson.Name = "txtNeedPerson";
            this.txtNeedPerson.ShowUpDown = true;
            this.txtNeedPerson.Size = new System.Drawing.Size(62, 21);
            this.txtNeedPerson.TabIndex = 13;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Location = new System.Drawing.Point(3, 238);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(702, 1);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 59;
            this.panelEx7.Text = "panelEx7";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Location = new System.Drawing.Point(1, 326);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(704, 1);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 58;
            this.panelEx6.Text = "panelEx6";
            // 
            // txtLinkPhone
            // 
            this.txtLinkPhone.Border.Class = "TextBoxBorder";
            this.txtLinkPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLinkPhone.Location = new System.Drawing.Point(568, 11);
            this.txtLinkPhone.Name = "txtLinkPhone";
            this.txtLinkPhone.Size = new System.Drawing.Size(119, 21);
            this.txtLinkPhone.TabIndex = 4;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Location = new System.Drawing.Point(3, 123);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(704, 1);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 57;
            this.panelEx4.Text = "panelEx4";
            // 
            // GoTime
            // 
            this.GoTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.GoTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GoTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.GoTime.ButtonDropDown.Visible = true;
            this.GoTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.GoTime.IsPopupCalendarOpen = false;
            this.GoTime.Location = new System.Drawing.Point(518, 70);
            this.GoTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.GoTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.GoTime.MonthCalendar.BackgroundStyle.Class = "";
            this.GoTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GoTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.GoTime.MonthCalendar.ClearButtonVisible = true;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.GoTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GoTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.GoTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.GoTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.GoTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GoTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.GoTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GoTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.GoTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GoTime.MonthCalendar.TodayButtonVisible = true;
            this.GoTime.MonthCalendar.Visible = false;
            this.GoTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.GoTime.Name = "GoTime";
            this.GoTime.Size = new System.Drawing.Size(55, 21);
            this.GoTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GoTime.TabIndex = 10;
            // 
            // txtTxt
            // 
            this.txtTxt.Border.Class = "TextBoxBorder";
            this.txtTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTxt.Location = new System.Drawing.Point(101, 333);
            this.txtTxt.Multiline = true;
            this.txtTxt.Name = "txtTxt";
            this.txtTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTxt.Size = new System.Drawing.Size(586, 102);
            this.txtTxt.TabIndex = 33;
            // 
            // cmbStyleName
            // 
            this.cmbStyleName.DisplayMember = "Text";
            this.cmbStyleName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStyleName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyleName.FormattingEnabled = true;
            this.cmbStyleName.ItemHeight = 15;
            this.cmbStyleName.Location = new System.Drawing.Point(101, 72);
            this.cmbStyleName.Name = "cmbStyleName";
            this.cmbStyleName.Size = new System.Drawing.Size(144, 21);
            this.cmbStyleName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbStyleName.TabIndex = 8;
            // 
            // txtMgrUserOther
            // 
            this.txtMgrUserOther.Border.Class = "TextBoxBorder";
            this.txtMgrUserOther.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrUserOther.Location = new System.Drawing.Point(581, 132);
            this.txtMgrUserOther.Name = "txtMgrUserOther";
            this.txtMgrUserOther.Size = new System.Drawing.Size(106, 21);
            this.txtMgrUserOther.TabIndex = 16;
            // 
            // txtActivityLack
            // 
            this.txtActivityLack.Border.Class = "TextBoxBorder";
            this.txtActivityLack.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtActivityLack.Location = new System.Drawing.Point(101, 208);
            this.txtActivityLack.Name = "txtActivityLack";
            this.txtActivityLack.Size = new System.Drawing.Size(586, 21);
            this.txtActivityLack.TabIndex = 22;
            // 
            // txtSellProduct
            // 
            this.txtSellProduct.Border.Class = "TextBoxBorder";
            this.txtSellProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSellProduct.Location = new System.Drawing.Point(502, 184);
            this.txtSellProduct.Name = "txtSellProduct";
            this.txtSellProduct.Size = new System.Drawing.Size(185, 21);
            this.txtSellProduct.TabIndex = 21;
            // 
            // txtActivityPlace
            // 
            this.txtActivityPlace.Border.Class = "TextBoxBorder";
            this.txtActivityPlace.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtActivityPlace.Location = new System.Drawing.Point(101, 96);
            this.txtActivityPlace.Name = "txtActivityPlace";
            this.txtActivityPlace.Size = new System.Drawing.Size(383, 21);
            this.txtActivityPlace.TabIndex = 12;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(505, 44);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(19, 18);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "到";
            // 
            // PuffDate
            // 
            this.PuffDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.PuffDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PuffDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.PuffDate.ButtonDropDown.Visible = true;
            this.PuffDate.IsPopupCalendarOpen = false;
            this.PuffDate.Location = new System.Drawing.Point(308, 69);
            this.PuffDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.PuffDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.PuffDate.MonthCalendar.BackgroundStyle.Class = "";
            this.PuffDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PuffDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.PuffDate.MonthCalendar.ClearButtonVisible = true;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.PuffDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PuffDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.PuffDate.MonthCalendar.MarkedDates = new DateTime[0];
            this.PuffDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.PuffDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PuffDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.PuffDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PuffDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.PuffDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PuffDate.MonthCalendar.TodayButtonVisible = true;
            this.PuffDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.PuffDate.Name = "PuffDate";
            this.PuffDate.Size = new System.Drawing.Size(136, 21);
            this.PuffDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PuffDate.TabIndex = 9;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(251, 72);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "宣传日期：";
            // 
            // txtAim
            // 
            this.txtAim.Border.Class = "TextBoxBorder";
            this.txtAim.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAim.Location = new System.Drawing.Point(101, 184);
            this.txtAim.Name = "txtAim";
            this.txtAim.Size = new System.Drawing.Size(269, 21);
            this.txtAim.TabIndex = 20;
            // 
            // txtClientVenue
            // 
            this.txtClientVenue.Border.Class = "TextBoxBorder";
            this.txtClientVenue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientVenue.Location = new System.Drawing.Point(101, 157);
            this.txtClientVenue.Name = "txtClientVenue";
            this.txtClientVenue.Size = new System.Drawing.Size(269, 21);
            this.txtClientVenue.TabIndex = 17;
            // 
            // txtClientColony
            // 
            this.txtClientColony.Border.Class = "TextBoxBorder";
            this.txtClientColony.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientColony.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtClientColony.Location = new System.Drawing.Point(328, 130);
            this.txtClientColony.Name = "txtClientColony";
            this.txtClientColony.Size = new System.Drawing.Size(156, 21);
            this.txtClientColony.TabIndex = 15;
            // 
            // txtWriteUserName
            // 
            this.txtWriteUserName.Border.Class = "TextBoxBorder";
            this.txtWriteUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteUserName.Location = new System.Drawing.Point(101, 437);
            this.txtWriteUserName.Name = "txtWriteUserName";
            this.txtWriteUserName.ReadOnly = true;
            this.txtWriteUserName.Size = new System.Drawing.Size(146, 21);
            this.txtWriteUserName.TabIndex = 34;
            this.txtWriteUserName.Visible = false;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(505, 11);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            this.labelX30.TabIndex = 10;
            this.labelX30.Text = "联系电话：";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(11, 211);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(93, 18);
            this.labelX28.TabIndex = 9;
            this.labelX28.Text = "营销活动不足：";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(35, 187);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            this.labelX29.TabIndex = 9;
            this.labelX29.Text = "营销目标：";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(502, 136);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(81, 18);
            this.labelX26.TabIndex = 9;
            this.labelX26.Text = "其它负责人：";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(422, 187);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(74, 18);
            this.labelX27.TabIndex = 9;
            this.labelX27.Text = "营销成果 ：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(265, 136);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 9;
            this.labelX25.Text = "客户群体：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(47, 440);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 18);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "创建人：";
            this.labelX8.Visible = false;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(533, 275);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(68, 18);
            this.labelX22.TabIndex = 9;
            this.labelX22.Text = "签单成本：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(452, 72);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 12;
            this.labelX5.Text = "出发时间：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(376, 275);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 9;
            this.labelX21.Text = "意向成本：";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX17.Location = new System.Drawing.Point(3, 18);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(13, 16);
            this.labelX17.TabIndex = 37;
            this.labelX17.Text = "*";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(11, 163);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(93, 18);
            this.labelX13.TabIndex = 6;
            this.labelX13.Text = "客户集合地点：";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(545, 248);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 18);
            this.labelX20.TabIndex = 9;
            this.labelX20.Text = "签单数：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(35, 299);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 6;
            this.labelX16.Text = "其它支出：";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(376, 248);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 9;
            this.labelX19.Text = "意向单数：";
            // 
            // labList_2
            // 
            this.labList_2.AutoSize = true;
            this.labList_2.BackgroundStyle.Class = "";
            this.labList_2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labList_2.Location = new System.Drawing.Point(575, 73);
            this.labList_2.Name = "labList_2";
            this.labList_2.Size = new System.Drawing.Size(68, 18);
            this.labList_2.TabIndex = 12;
            this.labList_2.Text = "到会时间：";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(208, 299);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(81, 18);
            this.labelX18.TabIndex = 9;
            this.labelX18.Text = "合计总支出：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(221, 275);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 6;
            this.labelX15.Text = "人员支出：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(35, 275);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 6;
            this.labelX14.Text = "媒体支出：";
            // 
            // labMero
            // 
            this.labMero.AutoSize = true;
            this.labMero.BackgroundStyle.Class = "";
            this.labMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMero.Location = new System.Drawing.Point(59, 331);
            this.labMero.Name = "labMero";
            this.labMero.Size = new System.Drawing.Size(44, 18);
            this.labMero.TabIndex = 14;
            this.labMero.Text = "备注：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(196, 248);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(93, 18);
            this.labelX12.TabIndex = 6;
            this.labelX12.Text = "物品合计金额：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(11, 248);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(93, 18);
            this.labelX6.TabIndex = 6;
            this.labelX6.Text = "物品合计数量：";
            // 
            // labList_1
            // 
            this.labList_1.AutoSize = true;
            this.labList_1.BackgroundStyle.Class = "";
            this.labList_1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labList_1.Location = new System.Drawing.Point(5, 100);
            this.labList_1.Name = "labList_1";
            this.labList_1.Size = new System.Drawing.Size(99, 18);
            this.labList_1.TabIndex = 8;
            this.labList_1.Text = "营销活动地点 ：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(505, 99);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(93, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "所需工作人数：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSaveList);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 505);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(707, 56);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.ClientInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(386, 18);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 26);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveList
            // 
            this.btnSaveList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveList.Image = global::IXVANOR.ClientInfo.Properties.Resources.save;
            this.btnSaveList.Location = new System.Drawing.Point(248, 18);
            this.btnSaveList.Name = "btnSaveList";
            this.btnSaveList.Size = new System.Drawing.Size(71, 26);
            this.btnSaveList.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSaveList.TabIndex = 0;
            this.btnSaveList.Text = "保  存";
            this.btnSaveList.Click += new System.EventHandler(this.btnSaveList_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(707, 42);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(12, 15);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(69, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "营销管理";
            // 
            // frmSellManagerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 561);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSellManagerInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "营销管理";
            this.Load += new System.EventHandler(this.frmSellManagerInfo_Load);

            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.txtLableCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntentCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLableSaith)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItentSaith)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElsePayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonPayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMediaPayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdventTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuffDate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
