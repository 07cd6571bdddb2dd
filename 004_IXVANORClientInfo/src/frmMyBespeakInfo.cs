/*
 * Dialog that records an appointment for one client, can schedule the next one, and can move the
 * client to the "转入游离" or "转入死单" state. On load, LoadInit fills the client-type combo as an
 * indented tree and then calls LoadData, which shows the client's details and the memo of the
 * client's current open record (fIsNew='1'); permission checks then hide buttons or mask phone
 * boxes. btnSave_Click validates the inputs and runs DateTimePD when a next appointment is set. It
 * then closes the client's earlier records and updates the client row in one SQL transaction,
 * stores the new record through the BLL, and adds a reminder task via writeBWL. A non-empty ylc
 * switches both loading and saving to a reduced note-only mode. The caller sets modClient, modPrj,
 * mType, m_yyrlx, ylc and, for edits, modInfo before the form loads.
 */
namespace IXVANOR.ClientInfo
{
    using DevComponents.DotNetBar;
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
    using IXVANOR.ClientInfo.Properties;
    using BELVATRA.Common;
    using BELVATRA.Model;

    /// <summary>
    /// Handlers share state through the public fields the caller sets and through crmodinfo.
    /// LoadData replaces crmodinfo with the client's current open record, so a save keeps that
    /// record's owner.
    /// </summary>
    public class frmMyBespeakInfo : Office2007Form
    {
        private IContainer components;
        /// <summary>
        /// Compared with "add" and "edit". With "add", btnSave builds a fresh record; any other
        /// value saves the caller's modInfo through Update. Only "edit" makes LoadData copy
        /// modInfo's stored dates and methods into the pickers.
        /// </summary>
        public string mType = "";
        /// <summary>
        /// Starts as an empty record. LoadData overwrites it with each matching open record in
        /// turn, so it ends as the last one returned, and btnSave copies its fUserID and fUserName
        /// into the saved record.
        /// </summary>
        private tblClientYYList crmodinfo = new tblClientYYList();
        public string oldTime = "";
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        /// <summary>
        /// Client being worked on. Its fClientID scopes every SQL statement here, and btnSave
        /// writes the chosen type into its fClientTypeID before the client row is updated.
        /// </summary>
        public BELVATRA.Model.tblClientInfo modClient;
        /// <summary>
        /// Appointment record being saved. It must be supplied only when mType is not "add";
        /// otherwise btnSave replaces it with a new instance.
        /// </summary>
        public tblClientYYList modInfo;
        /// <summary>
        /// Read only by LoadData for the read-only detail boxes, which are filled only when both
        /// this and modClient are set.
        /// </summary>
        public tblPrjInfo modPrj;
        /// <summary>
        /// Appointment group. Group 0 also matches rows whose fYYRLX is null, and group 1 matches
        /// fYYRLX=1. It decides which open records LoadData shows and which btnSave closes; any
        /// other value closes none.
        /// </summary>
        public int m_yyrlx;
        private PanelEx panelEx5;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private RichTextBox txtYWRic;
        private SuperTabItem superTabItem1;
        private ButtonX btnExit;
        private ButtonX btnSave;
        private SuperTabControl superTabControl2;
        private SuperTabControlPanel superTabControlPanel2;
        private PanelEx panelEx2;
        private ComboBoxEx cmbYYType;
        private LabelX labelX4;
        private LabelX labelX5;
        private RichTextBox txtYY;
        private LabelX labelX3;
        private ComboBoxEx cmbThisYYType;
        private LabelX labelX1;
        private LabelX labelX2;
        private SuperTabItem superTabItem2;
        private PanelEx panelEx4;
        private TextBoxX txtClientAdd;
        private LabelX labelX19;
        private TextBoxX txtArea;
        private LabelX labelX15;
        private TextBoxX txtHXMsg;
        private LabelX labelX16;
        private TextBoxX txtLPMsg;
        private LabelX labelX14;
        private TextBoxX txtClientTel;
        private LabelX labelX8;
        private TextBoxX txtMoblie;
        private LabelX labelX13;
        private TextBoxX txtQQ;
        private LabelX labelX7;
        private TextBoxX txtClientName;
        private LabelX labelX6;
        private DateTimeInput dtDay;
        private DateTimeInput dtTime;
        private DateTimeInput dtThisTime;
        private DateTimeInput dtThisDay;
        private CheckBoxX chkNext;
        private PanelEx panelEx6;
        private LabelX labelX9;
        private ComboBoxEx cmbType;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        /// <summary>
        /// Empty means the full scheduling form. Any other value hides the scheduling controls on
        /// load and makes btnSave store a closed note dated from the database clock with no next
        /// appointment.
        /// </summary>
        public string ylc = "";

        public frmMyBespeakInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal in the
        /// concatenated SQL below, e.g. ab'c becomes ab''c. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Validates and saves the appointment. Each failed check focuses the offending control,
        /// shows a tip and returns before anything is written; any exception ends in the generic
        /// "预约失败" message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With "有下次预约" unchecked, the user must confirm, because the record will be saved
                // closed and the warning says the client then leaves the appointment list. Any
                // answer other than Yes aborts the save.
                if (!(this.chkNext.Checked || (tMessage.ShowMsg_Question("“无下次预约”该客户将不在预约列表中显示！！！\r\n确认该客户“无下次预约”了吗？") == DialogResult.Yes)))
                {
                    return;
                }
                // Optional minimum memo length read from the settings table. When a row matches,
                // its fTag is read as an integer (default 0) and compared with the untrimmed text
                // length; e.g. fTag 10 with 8 characters typed shows a tip and stops.
                string sqlstr = "select fTag  from tbllist where fListTypeNb='GNSZ' and flistID='XZZS' and fSyncRecordStatus>=0 and ftag_1='1'";
                DataTable fTag = tdb.dbSQLRemote.Query_dt(sqlstr);
                if ((fTag != null) && (fTag.Rows.Count > 0))
                {
                    if (this.txtYY.Text.Length < Utils.ObjToInt(fTag.Rows[0][0], 0))
                    {
                        tMessage.MsgTip(this.txtYY, "请至少输入" + Utils.ObjToInt(fTag.Rows[0][0], 0) + "个字。");
                        return;
                    }
                }
                // Full mode: the record carries this appointment's time and method and, when
                // chkNext is checked, the next appointment's time and method.
                if (this.ylc.Equals(""))
                {
                    ComboBoxItem fModeName;
                    // A new record gets its own GUID, the database time as write time and the
                    // logged-in user as writer. In edit mode the caller's modInfo keeps its
                    // existing values for these.
                    if (this.mType.Equals("add"))
                    {
                        this.modInfo = new BELVATRA.Model.tblClientYYList();
                        this.modInfo.fID = Utils.getGUID();
                        this.modInfo.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                        this.modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        this.modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        this.modInfo.fIsUpdate = "1";
                    }
                    // Marked open by default; it is reset to "0" below when no next appointment is
                    // given.
                    this.modInfo.fIsNew = "1";
                    // CmbSelect is given the typed text. A null result and an item with a blank
                    // Name both count as no selection.
                    fModeName = tDotNetBar.CmbSelect(this.cmbType, "", this.cmbType.Text);
                    if (fModeName == null)
                    {
                        this.cmbType.Focus();
                        tMessage.MsgTip(this.cmbType, "请选择客户类别。");
                        return;
                    }
                    if (fModeName.Name.Trim().Length < 1)
                    {
                        this.cmbType.Focus();
                        tMessage.MsgTip(this.cmbType, "请选择客户类别。");
                        return;
                    }
                    // The chosen type is written onto modClient in memory here and reaches the
                    // database through the tblClientInfo UPDATE in the transaction below.
                    this.modClient.fClientTypeID = fModeName.Name.Trim();
                    if (this.dtThisDay.Text.Trim().Length < 1)
                    {
                        this.dtThisDay.Focus();
                        tMessage.MsgTip(this.dtThisDay, "请选择预约日期。");
                        return;
                    }
                    if (this.dtThisTime.Text.Trim().Length < 1)
                    {
                        this.dtThisTime.Focus();
                        tMessage.MsgTip(this.dtThisTime, "请选择预约时间。");
                        return;
                    }
                    // Day and time are kept as separate strings: the day comes from the picker's
                    // Value and the hour part from the time picker's Text via GetTimeHH.
                    this.modInfo.fThisYYDay = Utils.GetDate(Utils.ObjToStr(this.dtThisDay.Value, ""));
                    this.modInfo.fThisYYTime = Utils.GetTimeHH(Utils.ObjToStr(this.dtThisTime.Text, ""));
                    // This appointment's method is stored both as an ID (the item Name) and as
                    // display text.
                    fModeName = tDotNetBar.CmbSelect(this.cmbThisYYType, "", this.cmbThisYYType.Text);
                    if (fModeName == null)
                    {
                        this.cmbThisYYType.Focus();
                        tMessage.MsgTip(this.cmbThisYYType, "请选择本次客户预约方式。");
                        return;
                    }
                    if (fModeName.Name.Trim().Length < 1)
                    {
                        this.cmbThisYYType.Focus();
                        tMessage.MsgTip(this.cmbThisYYType, "请选择本次客户预约方式。");
                        return;
                    }
                    this.modInfo.fThisYYTypeID = fModeName.Name.Trim();
                    this.modInfo.fThisYYTypeName = fModeName.Text.Trim();
                    if (this.txtYY.Text.Trim().Length <= 0)
                    {
                        this.txtYY.Focus();
                        tMessage.MsgTip(this.txtYY, "请输入客户预约内容。");
                        return;
                    }
                    this.modInfo.fYYMero = this.txtYY.Text.Trim();
                    // Next-appointment inputs are validated and copied only when chkNext is
                    // checked. DateTimePD then checks them against the database clock and the last
                    // record, and a false result aborts with nothing written.
                    if (this.chkNext.Checked)
                    {
                        if (this.dtDay.Text.Trim().Length < 1)
                        {
                            this.dtDay.Focus();
                            tMessage.MsgTip(this.dtDay, "请选择预约日期。");
                            return;
                        }
                        if (this.dtTime.Text.Trim().Length < 1)
                        {
                            this.dtTime.Focus();
                            tMessage.MsgTip(this.dtTime, "请选择预约时间。");
                            return;
                        }
                        fModeName = tDotNetBar.CmbSelect(this.cmbYYType, "", this.cmbYYType.Text);
                        if (fModeName == null)
                        {
                            this.cmbYYType.Focus();
                            tMessage.MsgTip(this.cmbYYType, "请选择下次客户预约方式。");
                            return;
                        }
                        if (fModeName.Name.Trim().Length < 1)
                        {
                            this.cmbYYType.Focus();
                            tMessage.MsgTip(this.cmbYYType, "请选择下次客户预约方式。");
                            return;
                        }
                        this.modInfo.fYYDay = Utils.GetDate(Utils.ObjToStr(this.dtDay.Value, ""));
                        this.modInfo.fYYTime = Utils.GetTimeHH(Utils.ObjToStr(this.dtTime.Text, ""));
                        this.modInfo.fYYTypeID = fModeName.Name.Trim();
                        this.modInfo.fYYTypeName = fModeName.Text.Trim();
                        if (!this.DateTimePD())
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Without a next appointment, the new record is stored closed, so no open
                        // record remains for this client in this group.
                        this.modInfo.fIsNew = "0";
                    }
                    if (this.modClient != null)
                    {
                        this.modInfo.fClientID = this.modClient.fClientID;
                        this.modInfo.fClientName = this.modClient.fClientName;
                    }
                    // Department and writer come from the logged-in session, but the owner below
                    // comes from crmodinfo, the last open record LoadData found.
                    this.modInfo.fUserPartID = loginInfo.loginPart.fPartID;
                    this.modInfo.fUserPartName = loginInfo.loginPart.fPartName;
                    this.modInfo.fUserID = this.crmodinfo.fUserID;
                    this.modInfo.fUserName = this.crmodinfo.fUserName;
                    this.modInfo.fYYRLX = this.m_yyrlx;
                    if (this.mType.Equals("add"))
                    {
                        string str2 = "";
                        List<string> list = new List<string>();
                        // The transaction first closes every earlier record of this client in the
                        // same group. Because the BLL Add runs after it, the new record ends up as
                        // the only open one; closing after the Add would close the new record too.
                        if (this.m_yyrlx == 0)
                        {
                            str2 = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and (fYYRLX is null or fYYRLX=0)";
                            list.Add(str2);
                        }
                        else if (this.m_yyrlx == 1)
                        {
                            str2 = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and fYYRLX=1";
                            list.Add(str2);
                        }
                        // The client UPDATE saves the chosen type. Without a next appointment it
                        // also sets fSyncRecordStatus to 2.
                        if (this.chkNext.Checked)
                        {
                            str2 = " update tblClientInfo set fClientTypeID='" + SqlText(this.modClient.fClientTypeID) + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where fClientID='" + SqlText(this.modClient.fClientID) + "'";
                        }
                        else
                        {
                            str2 = " update tblClientInfo set fClientTypeID='" + SqlText(this.modClient.fClientTypeID) + "',fSyncRecordStatus=2,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where fClientID='" + SqlText(this.modClient.fClientID) + "'";
                        }
                        list.Add(str2);
                        // A result above zero counts as success. Only then is the record inserted
                        // through the BLL and the reminder task written, both outside the
                        // transaction and after the earlier records are already closed.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(list) > 0)
                        {
                            tdb.bllClientYYList.Add(this.modInfo);
                            tMessage.ShowMsg("预约成功。");
                            this.writeBWL(this.modInfo);
                            base.Close();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("预约失败。");
                        }
                    }
                    else
                    {
                        // Edit path: the same group closing and client-type update, but the client
                        // row never gets fSyncRecordStatus=2, and modInfo is saved with Update
                        // after the transaction.
                        string str4 = "";
                        List<string> listStrSql = new List<string>();
                        if (this.m_yyrlx == 0)
                        {
                            str4 = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and (fYYRLX is null or fYYRLX=0)";
                            listStrSql.Add(str4);
                        }
                        else if (this.m_yyrlx == 1)
                        {
                            str4 = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and fYYRLX=1";
                            listStrSql.Add(str4);
                        }
                        // Unlike the add path, this client update is the same whether or not a
                        // next appointment was given.
                        str4 = " update tblClientInfo set fClientTypeID='" + SqlText(this.modClient.fClientTypeID) + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where fClientID='" + SqlText(this.modClient.fClientID) + "'";
                        listStrSql.Add(str4);
                        if (tdb.dbSQLRemote.ExecuteSqlTran(listStrSql) > 0)
                        {
                            tdb.bllClientYYList.Update(this.modInfo);
                            this.writeBWL(this.modInfo);
                            tMessage.ShowMsg("预约成功。");
                            base.Close();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("预约失败。");
                        }
                    }
                }
                else
                {
                    // Reduced mode: every save builds a fresh closed record (fIsNew='0'), dates it
                    // from the database clock, and sets the method name to "电话沟通" with no method
                    // ID.
                    ComboBoxItem fModeName;
                    this.modInfo = new BELVATRA.Model.tblClientYYList();
                    this.modInfo.fID = Utils.getGUID();
                    this.modInfo.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                    this.modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    this.modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    this.modInfo.fIsUpdate = "1";
                    this.modInfo.fIsNew = "0";
                    fModeName = tDotNetBar.CmbSelect(this.cmbType, "", this.cmbType.Text);
                    if (fModeName == null)
                    {
                        this.cmbType.Focus();
                        tMessage.MsgTip(this.cmbType, "请选择客户类别。");
                        return;
                    }
                    if (fModeName.Name.Trim().Length < 1)
                    {
                        this.cmbType.Focus();
                        tMessage.MsgTip(this.cmbType, "请选择客户类别。");
                        return;
                    }
                    this.modClient.fClientTypeID = fModeName.Name.Trim();
                    // The hidden pickers are filled from the database clock so the same
                    // conversions as in full mode can read them. The emptiness checks fail only if
                    // that value leaves a picker blank.
                    this.dtThisDay.Text = tdb.dbSQLRemote.getDBDate();
                    if (this.dtThisDay.Text.Trim().Length < 1)
                    {
                        this.dtThisDay.Focus();
                        tMessage.MsgTip(this.dtThisDay, "请选择预约日期。");
                        return;
                    }
                    this.dtThisTime.Text = tdb.dbSQLRemote.getDBDateTime();
                    if (this.dtThisTime.Text.Trim().Length < 1)
                    {
                        this.dtThisTime.Focus();
                        tMessage.MsgTip(this.dtThisTime, "请选择预约时间。");
                        return;
                    }
                    this.modInfo.fThisYYDay = Utils.GetDate(Utils.ObjToStr(this.dtThisDay.Value, ""));
                    this.modInfo.fThisYYTime = Utils.GetTimeHH(Utils.ObjToStr(this.dtThisTime.Text, ""));
                    // Only the method name is set here; fThisYYTypeID and all next-appointment
                    // fields stay unset.
                    this.modInfo.fThisYYTypeName = "电话沟通";
                    if (this.txtYY.Text.Trim().Length <= 0)
                    {
                        this.txtYY.Focus();
                        tMessage.MsgTip(this.txtYY, "请输入客户预约内容。");
                        return;
                    }
                    this.modInfo.fYYMero = this.txtYY.Text.Trim();
                    // Unchecking chkNext fires chkNext_CheckedChanged, which disables and clears
                    // the hidden next-appointment inputs.
                    this.chkNext.Checked = false;
                    if (this.modClient != null)
                    {
                        this.modInfo.fClientID = this.modClient.fClientID;
                        this.modInfo.fClientName = this.modClient.fClientName;
                    }
                    this.modInfo.fUserPartID = loginInfo.loginPart.fPartID;
                    this.modInfo.fUserPartName = loginInfo.loginPart.fPartName;
                    this.modInfo.fUserID = this.crmodinfo.fUserID;
                    this.modInfo.fUserName = this.crmodinfo.fUserName;
                    this.modInfo.fYYRLX = this.m_yyrlx;
                    // In this mode only mType "add" writes anything. The statements match full
                    // mode without the fSyncRecordStatus change, and no reminder task is created
                    // because there is no next appointment.
                    if (this.mType.Equals("add"))
                    {
                        string str3 = "";
                        List<string> list2 = new List<string>();
                        if (this.m_yyrlx == 0)
                        {
                            str3 = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and (fYYRLX is null or fYYRLX=0)";
                            list2.Add(str3);
                        }
                        else if (this.m_yyrlx == 1)
                        {
                            str3 = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and fYYRLX=1";
                            list2.Add(str3);
                        }
                        str3 = " update tblClientInfo set fClientTypeID='" + SqlText(this.modClient.fClientTypeID) + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'where fClientID='" + SqlText(this.modClient.fClientID) + "'";
                        list2.Add(str3);
                        if (tdb.dbSQLRemote.ExecuteSqlTran(list2) > 0)
                        {
                            tdb.bllClientYYList.Add(this.modInfo);
                            tMessage.ShowMsg("预约成功。");
                            base.Close();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("预约失败。");
                        }
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("预约失败。");
            }
        }

        /// <summary>
        /// Moves the client to the "游离" state after a confirmation and a reason entered in frmZRYY.
        /// Exceptions are swallowed without a message.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.modClient == null)
                {
                    tMessage.ShowMsg_Exclamation("选择你要转入游离的客户。");
                    return;
                }
                if (tMessage.ShowMsg_Question("确定将“" + this.modClient.fClientName + "”转入游离吗？") == DialogResult.Yes)
                {
                    frmZRYY syy = new frmZRYY();
                    syy.Icon = base.Icon;
                    syy.Name = "yl";
                    syy.Text = "<" + this.modClient.fClientName + ">转入游离";
                    syy.ShowDialog();
                    // The dialog's Name is set to "yl" before it is shown and compared with "N"
                    // afterwards. Any other value continues, and its mero field becomes the note
                    // text.
                    if (syy.Name != "N")
                    {
                        // Nothing happens when modInfo is null. fIsYL becomes "1" when the current
                        // record has no next-appointment method (fYYTypeID null) and "2" when it
                        // has one; fTurnYLDate gets the database date in both cases.
                        if (this.modInfo != null)
                        {
                            if (this.modInfo.fYYTypeID == null)
                            {
                                this.modClient.fTurnYLDate = tdb.dbSQLRemote.getDBDate();
                                this.modClient.fIsYL = "1";
                            }
                            if (this.modInfo.fYYTypeID != null)
                            {
                                this.modClient.fTurnYLDate = tdb.dbSQLRemote.getDBDate();
                                this.modClient.fIsYL = "2";
                            }
                            // Closes and flags every record of the client except rows with
                            // fIsUpdate '9'. That is the value the inserted note uses, so earlier
                            // transfer notes keep their marker.
                            string sqlStr = "update tblClientYYList set fIsNew='0',fIsUpdate='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "' and fIsUpdate<>'9'";
                            string sql = "";
                            sql = "insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,\r\n                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) \r\n                                        values ('" + Utils.getGUID() + "','" + SqlText(this.modClient.fClientID) + "','" + SqlText(this.modClient.fClientName) + "','" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','" + tdb.dbSQLRemote.getDBDate() + "','" + Utils.GetTimeHH(tdb.dbSQLRemote.getDBDateTime()) + "','9','转游离','" + SqlText(syy.mero) + "','" + SqlText(loginInfo.loginPart.fPartID) + "','" + SqlText(loginInfo.loginPart.fPartName) + "','1','" + tdb.dbSQLRemote.getDBDateTime() + "')";
                            // These are three separate calls, not one transaction. The client
                            // update and note insert run only if the first UPDATE touched at least
                            // one row; otherwise the failure message appears and the client is
                            // unchanged.
                            if (tdb.dbSQLRemote.ExecuteSql(sqlStr) > 0)
                            {
                                // Persists modClient through the BLL with the fIsYL and
                                // fTurnYLDate values set above.
                                tdb.bllClientInfo.Update(this.modClient);
                                tdb.dbSQLRemote.ExecuteSql(sql);
                                tMessage.ShowMsg("已转入游离。");
                                base.Close();
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("转入游离失败。");
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the client to fIsYL '3' and submits a workflow approval. Like buttonX1, it needs a
        /// confirmation and a reason from frmZRYY, and it swallows exceptions.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.modClient == null)
                {
                    tMessage.ShowMsg_Exclamation("选择你要转入死单的客户。");
                    return;
                }
                if (tMessage.ShowMsg_Question("确定将“" + this.modClient.fClientName + "”转入死单？") == DialogResult.Yes)
                {
                    frmZRYY syy = new frmZRYY();
                    syy.Icon = base.Icon;
                    syy.Name = "sd";
                    syy.Text = "<" + this.modClient.fClientName + ">转入死单";
                    syy.ShowDialog();
                    if (syy.Name != "N")
                    {
                        // Here the record closing and the client update share one transaction. The
                        // closing covers all of the client's records, including '9' note rows, and
                        // the note insert follows separately.
                        List<string> listStrSql = new List<string>();
                        string sqlStr = "";
                        sqlStr = "update tblClientYYList set fIsNew='0',fIsUpdate='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "'";
                        listStrSql.Add(sqlStr);
                        sqlStr = " update tblClientInfo set fIsYL = '3',fTurnYLDate = '" + tdb.dbSQLRemote.getDBDate() + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(this.modClient.fClientID) + "'";
                        listStrSql.Add(sqlStr);
                        string sql = "";
                        sql = "insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,\r\n                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) \r\n                                        values ('" + Utils.getGUID() + "','" + SqlText(this.modClient.fClientID) + "','" + SqlText(this.modClient.fClientName) + "','" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','" + tdb.dbSQLRemote.getDBDate() + "','" + Utils.GetTimeHH(tdb.dbSQLRemote.getDBDateTime()) + "','9','转死单','" + SqlText(syy.mero) + "','" + SqlText(loginInfo.loginPart.fPartID) + "','" + SqlText(loginInfo.loginPart.fPartName) + "','1','" + tdb.dbSQLRemote.getDBDateTime() + "')";
                        if (tdb.dbSQLRemote.ExecuteSqlTran(listStrSql) > 0)
                        {
                            tdb.dbSQLRemote.ExecuteSql(sql);
                            // TaskAdd failures are ignored, so TaskPass still runs with whatever
                            // taskId holds. The "转入死单待审核" message appears only when TaskPass
                            // returns true, but the form closes either way once the transaction
                            // succeeded.
                            string taskId = "";
                            try
                            {
                                tdb.bllWF.TaskAdd("client_sd", this.modClient.fClientID, loginInfo.loginUserInfo, null, ref taskId);
                            }
                            catch
                            {
                            }
                            // Passes step "client_sd_1" with the entered reason prefixed as the
                            // approval text.
                            if (tdb.bllWF.TaskPass("client_sd", this.modClient.fClientID, "client_sd_1", "审核意见：" + syy.mero, loginInfo.loginUserInfo, null, ref taskId))
                            {
                                tMessage.ShowMsg("转入死单待审核。");
                            }
                            base.Close();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("转入死单失败。");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the next-appointment inputs in step with the checkbox. Unchecking also empties the
        /// day and time and clears the method selection, so stale values are not shown.
        /// </summary>
        private void chkNext_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkNext.Checked)
                {
                    this.dtDay.Enabled = true;
                    this.dtTime.Enabled = true;
                    this.cmbYYType.Enabled = true;
                }
                else
                {
                    this.dtDay.Enabled = false;
                    this.dtTime.Enabled = false;
                    this.cmbYYType.Enabled = false;
                    this.dtDay.Text = "";
                    this.dtTime.Text = "";
                    this.cmbYYType.SelectedItem = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when every rule passes; any parse failure lands in the catch and
        /// returns false without a message. With now = database time + 5 minutes and last = the
        /// latest open record's fWriteTime − 5 minutes: this time ≤ now, this time ≥ last, next
        /// time ≥ now, and next time ≤ this time + SC_SALE_YY_MAX_DAY days.
        /// </summary>
        private bool DateTimePD()
        {
            bool flag = false;
            try
            {
                string strPanduan = "";
                strPanduan = "本次预约不能小于上次预约时间。";
                // Selects the client's open records without any fYYRLX filter. The loop below
                // keeps only the last one's fWriteTime.
                List<tblClientYYList> milist = tdb.bllClientYYList.GetModelList(" fIsNew='1' and fClientID='" + SqlText(this.modClient.fClientID) + "'");
                if (milist.Count < 0)
                {
                    tMessage.ShowMsg_Exclamation("客户信息加载失败。");
                    base.Close();
                }
                string SelYYDay = "";
                string SelYYTime = "";
                string SelYYTimeS = "";
                SelYYDay = Utils.GetDate(this.dtDay.Text);
                SelYYTime = this.dtTime.Text;
                // Each picker's text is rebuilt as the date, a space, the time text and ":00" as
                // seconds before it is parsed.
                SelYYTimeS = SelYYDay + " " + SelYYTime + ":00";
                DateTime YYTime = Convert.ToDateTime(SelYYTimeS);
                DateTime NowTime = Convert.ToDateTime(tdb.dbSQLRemote.getDBDateTime());
                DateTime TimePanduan = new DateTime();
                DateTime ThisYYTime = new DateTime();
                string oldYYDate = "";
                foreach (tblClientYYList crinfo in milist)
                {
                    oldYYDate = crinfo.fWriteTime;
                }
                string fThisYYDay = "";
                string fThisYYTime = "";
                string fThisYYTimeS = "";
                fThisYYDay = Utils.GetDate(this.dtThisDay.Text);
                fThisYYTime = this.dtThisTime.Text;
                fThisYYTimeS = fThisYYDay + " " + fThisYYTime + ":00";
                ThisYYTime = Convert.ToDateTime(fThisYYTimeS);
                TimePanduan = Convert.ToDateTime(oldYYDate);
                // Both five-minute margins widen the window. E.g. at database time 14:00, this
                // appointment may be as late as 14:05 and the next one no earlier than 14:05; with
                // a last write at 09:00, this appointment may be as early as 08:55.
                TimePanduan = TimePanduan.AddMinutes(-5);
                NowTime = NowTime.AddMinutes(5);
                if (ThisYYTime > NowTime)
                {
                    tMessage.ShowMsg_Exclamation("本次预约不能大于当前时间。");
                    flag = false;
                    return flag;
                }
                if (ThisYYTime < TimePanduan)
                {
                    tMessage.ShowMsg_Exclamation(strPanduan ?? "");
                    flag = false;
                    return flag;
                }
                if (YYTime < NowTime)
                {
                    tMessage.ShowMsg_Exclamation("时间选择有误，不能预约过去时间。");
                    flag = false;
                    return flag;
                }
                // E.g. SC_SALE_YY_MAX_DAY 7 with this appointment at 10:00 allows a next
                // appointment up to 10:00 seven days later. A later pick is rejected, and the
                // limit is shown in the message.
                DateTime MaxTime = ThisYYTime.AddDays((double) loginInfo.SysConfig.SC_SALE_YY_MAX_DAY);
                string yyText = "";
                if (YYTime > MaxTime)
                {
                    // The limit is shown without seconds by keeping the first 15 or 16 characters
                    // of an 18- or 19-character ToString result, which drops its last three. Any
                    // other length leaves the shown text empty.
                    string timelen = MaxTime.ToString();
                    if (timelen.Length == 0x12)
                    {
                        yyText = MaxTime.ToString().Substring(0, 15);
                    }
                    else if (timelen.Length == 0x13)
                    {
                        yyText = MaxTime.ToString().Substring(0, 0x10);
                    }
                    tMessage.ShowMsg_Exclamation("只能预约在“" + yyText + "”之前。");
                    flag = false;
                    return flag;
                }
                flag = true;
            }
            catch
            {
            }
            return flag;
        }

        /// <summary>
        /// Runs LoadInit first so data and combos exist before the permission checks adjust the UI.
        /// Failing either of the first two codes hides the matching transfer button; failing the
        /// third passes both phone boxes to PSText.
        /// </summary>
        private void frmMyBespeakInfo_Load(object sender, EventArgs e)
        {
            try
            {
                this.LoadInit();
                if (!tUtils.checkPopedom("230816"))
                {
                    this.buttonX1.Visible = false;
                }
                if (!tUtils.checkPopedom("230817"))
                {
                    this.buttonX2.Visible = false;
                }
                if (!tUtils.checkPopedom("230807"))
                {
                    tUtils.PSText(ref this.txtMoblie, true);
                    tUtils.PSText(ref this.txtClientTel, true);
                }
                // Reduced mode hides every scheduling control, the history tab, the divider and
                // both transfer buttons, even if permitted. It then moves and enlarges the memo
                // box into the freed space.
                if (!this.ylc.Equals(""))
                {
                    this.labelX2.Visible = false;
                    this.dtThisDay.Visible = false;
                    this.dtThisTime.Visible = false;
                    this.labelX1.Visible = false;
                    this.cmbThisYYType.Visible = false;
                    this.chkNext.Visible = false;
                    this.labelX5.Visible = false;
                    this.dtDay.Visible = false;
                    this.dtTime.Visible = false;
                    this.labelX4.Visible = false;
                    this.cmbYYType.Visible = false;
                    this.buttonX1.Visible = false;
                    this.buttonX2.Visible = false;
                    this.superTabControl1.Visible = false;
                    this.panelEx6.Visible = false;
                    this.labelX3.Location = new Point(6, 13);
                    this.txtYY.Location = new Point(0x2b, 15);
                    this.txtYY.Size = new Size(440, 320);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Layout: client details dock left; in the right panel, the history tab docks at the top
        /// above the appointment tab; the button bar docks at the bottom. chkNext starts checked,
        /// so the next-appointment inputs start enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.panelEx5 = new PanelEx();
            this.superTabControl2 = new SuperTabControl();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.panelEx2 = new PanelEx();
            this.chkNext = new CheckBoxX();
            this.panelEx6 = new PanelEx();
            this.cmbYYType = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.dtDay = new DateTimeInput();
            this.dtTime = new DateTimeInput();
            this.labelX5 = new LabelX();
            this.txtYY = new RichTextBox();
            this.labelX3 = new LabelX();
            this.cmbThisYYType = new ComboBoxEx();
            this.dtThisTime = new DateTimeInput();
            this.dtThisDay = new DateTimeInput();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.superTabItem2 = new SuperTabItem();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.txtYWRic = new RichTextBox();
            this.superTabItem1 = new SuperTabItem();
            this.panelEx4 = new PanelEx();
            this.cmbType = new ComboBoxEx();
            this.labelX9 = new LabelX();
            this.txtClientAdd = new TextBoxX();
            this.labelX19 = new LabelX();
            this.txtArea = new TextBoxX();
            this.labelX15 = new LabelX();
            this.txtHXMsg = new TextBoxX();
            this.labelX16 = new LabelX();
            this.txtLPMsg = new TextBoxX();
            this.labelX14 = new LabelX();
            this.txtClientTel = new TextBoxX();
            this.labelX8 = new LabelX();
            this.txtMoblie = new TextBoxX();
            this.labelX13 = new LabelX();
            this.txtQQ = new TextBoxX();
            this.labelX7 = new LabelX();
            this.txtClientName = new TextBoxX();
            this.labelX6 = new LabelX();
            this.panelEx3 = new PanelEx();
            this.buttonX2 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.btnExit = new ButtonX();
            this.btnSave = new ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.superTabControl2.BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.dtDay.BeginInit();
            this.dtTime.BeginInit();
            this.dtThisTime.BeginInit();
            this.dtThisDay.BeginInit();
            this.superTabControl1.BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx5);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x2ab, 420);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.superTabControl2);
            this.panelEx5.Controls.Add(this.superTabControl1);
            this.panelEx5.Dock = DockStyle.Fill;
            this.panelEx5.Location = new Point(0xb2, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(0x1f9, 0x17a);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 7;
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new BaseItem[] { this.superTabControl2.ControlBox.MenuBox, this.superTabControl2.ControlBox.CloseBox });
            this.superTabControl2.Controls.Add(this.superTabControlPanel2);
            this.superTabControl2.Dock = DockStyle.Fill;
            this.superTabControl2.Location = new Point(0, 0x7a);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new Font("宋体", 9f, FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new Size(0x1f9, 0x100);
            this.superTabControl2.TabFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.superTabControl2.TabIndex = 6;
            this.superTabControl2.Tabs.AddRange(new BaseItem[] { this.superTabItem2 });
            this.superTabControlPanel2.Controls.Add(this.panelEx2);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 0x1c);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new Size(0x1f9, 0xe4);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.chkNext);
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Controls.Add(this.cmbYYType);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.dtDay);
            this.panelEx2.Controls.Add(this.dtTime);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.txtYY);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.cmbThisYYType);
            this.panelEx2.Controls.Add(this.dtThisTime);
            this.panelEx2.Controls.Add(this.dtThisDay);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x1f9, 0xe4);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            this.chkNext.BackgroundStyle.Class = "";
            this.chkNext.BackgroundStyle.CornerType = eCornerType.Square;
            this.chkNext.Checked = true;
            this.chkNext.CheckState = CheckState.Checked;
            this.chkNext.CheckValue = "Y";
            this.chkNext.Location = new Point(3, 170);
            this.chkNext.Name = "chkNext";
            this.chkNext.Size = new Size(100, 0x17);
            this.chkNext.Style = eDotNetBarStyle.Office2007;
            this.chkNext.TabIndex = 0x17;
            this.chkNext.Text = "有下次预约";
            this.chkNext.CheckedChanged += new EventHandler(this.chkNext_CheckedChanged);
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx6.Location = new Point(6, 0xa8);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(0x1ee, 1);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 0x16;
            this.cmbYYType.DisplayMember = "Text";
            this.cmbYYType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbYYType.FormattingEnabled = true;
            this.cmbYYType.ItemHeight = 15;
            this.cmbYYType.Location = new Point(0x17b, 0xc6);
            this.cmbYYType.Name = "cmbYYType";
            this.cmbYYType.Size = new Size(0x5f, 0x15);
            this.cmbYYType.Style = eDotNetBarStyle.Office2007;
            this.cmbYYType.TabIndex = 20;
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x127, 0xc7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x5d, 0x12);
            this.labelX4.TabIndex = 0x15;
            this.labelX4.Text = "下次预约方式：";
            this.dtDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDay.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtDay.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtDay.ButtonDropDown.Visible = true;
            this.dtDay.IsPopupCalendarOpen = false;
            this.dtDay.Location = new Point(0x58, 0xc6);
            this.dtDay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtDay.MonthCalendar.BackgroundStyle.Class = "";
            this.dtDay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtDay.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtDay.MonthCalendar.ClearButtonVisible = true;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtDay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtDay.MonthCalendar.DisplayMonth = new DateTime(0x7db, 12, 1, 0, 0, 0, 0);
            this.dtDay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtDay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtDay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtDay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtDay.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtDay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtDay.MonthCalendar.TodayButtonVisible = true;
            this.dtDay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtDay.Name = "dtDay";
            this.dtDay.Size = new Size(0x6a, 0x15);
            this.dtDay.Style = eDotNetBarStyle.Office2007;
            this.dtDay.TabIndex = 0x12;
            this.dtTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtTime.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtTime.ButtonClear.Visible = true;
            this.dtTime.ButtonDropDown.Visible = true;
            this.dtTime.FocusHighlightEnabled = true;
            this.dtTime.Format = eDateTimePickerFormat.Time;
            this.dtTime.IsPopupCalendarOpen = false;
            this.dtTime.Location = new Point(200, 0xc6);
            this.dtTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtTime.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtTime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtTime.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtTime.MonthCalendar.ClearButtonVisible = true;
            this.dtTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtTime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtTime.MonthCalendar.DisplayMonth = new DateTime(0x7d7, 10, 1, 0, 0, 0, 0);
            this.dtTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtTime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtTime.MonthCalendar.TodayButtonVisible = true;
            this.dtTime.MonthCalendar.Visible = false;
            this.dtTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtTime.Name = "dtTime";
            this.dtTime.Size = new Size(0x59, 0x15);
            this.dtTime.TabIndex = 0x13;
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(3, 0xc7);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x5d, 0x12);
            this.labelX5.TabIndex = 0x11;
            this.labelX5.Text = "下次预约时间：";
            this.txtYY.BackColor = Color.White;
            this.txtYY.BorderStyle = BorderStyle.None;
            this.txtYY.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtYY.ForeColor = Color.Black;
            this.txtYY.Location = new Point(0x2b, 0x26);
            this.txtYY.Name = "txtYY";
            this.txtYY.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.txtYY.Size = new Size(0x1c9, 0x79);
            this.txtYY.TabIndex = 6;
            this.txtYY.Text = "";
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(6, 0x25);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x2c, 0x12);
            this.labelX3.TabIndex = 0x10;
            this.labelX3.Text = "内容：";
            this.cmbThisYYType.DisplayMember = "Text";
            this.cmbThisYYType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbThisYYType.FormattingEnabled = true;
            this.cmbThisYYType.ItemHeight = 15;
            this.cmbThisYYType.Location = new Point(0x128, 11);
            this.cmbThisYYType.Name = "cmbThisYYType";
            this.cmbThisYYType.Size = new Size(0x6a, 0x15);
            this.cmbThisYYType.Style = eDotNetBarStyle.Office2007;
            this.cmbThisYYType.TabIndex = 14;
            this.dtThisTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtThisTime.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisTime.ButtonClear.Visible = true;
            this.dtThisTime.ButtonDropDown.Visible = true;
            this.dtThisTime.FocusHighlightEnabled = true;
            this.dtThisTime.Format = eDateTimePickerFormat.Time;
            this.dtThisTime.IsPopupCalendarOpen = false;
            this.dtThisTime.Location = new Point(0x99, 11);
            this.dtThisTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtThisTime.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtThisTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtThisTime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisTime.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtThisTime.MonthCalendar.ClearButtonVisible = true;
            this.dtThisTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtThisTime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisTime.MonthCalendar.DisplayMonth = new DateTime(0x7d7, 10, 1, 0, 0, 0, 0);
            this.dtThisTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtThisTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtThisTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtThisTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtThisTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtThisTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtThisTime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisTime.MonthCalendar.TodayButtonVisible = true;
            this.dtThisTime.MonthCalendar.Visible = false;
            this.dtThisTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtThisTime.Name = "dtThisTime";
            this.dtThisTime.Size = new Size(0x59, 0x15);
            this.dtThisTime.TabIndex = 13;
            this.dtThisDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtThisDay.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisDay.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtThisDay.ButtonDropDown.Visible = true;
            this.dtThisDay.IsPopupCalendarOpen = false;
            this.dtThisDay.Location = new Point(0x2b, 11);
            this.dtThisDay.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtThisDay.MonthCalendar.BackgroundStyle.Class = "";
            this.dtThisDay.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisDay.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtThisDay.MonthCalendar.ClearButtonVisible = true;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtThisDay.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisDay.MonthCalendar.DisplayMonth = new DateTime(0x7db, 12, 1, 0, 0, 0, 0);
            this.dtThisDay.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtThisDay.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtThisDay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtThisDay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtThisDay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtThisDay.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtThisDay.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtThisDay.MonthCalendar.TodayButtonVisible = true;
            this.dtThisDay.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtThisDay.Name = "dtThisDay";
            this.dtThisDay.Size = new Size(0x6a, 0x15);
            this.dtThisDay.Style = eDotNetBarStyle.Office2007;
            this.dtThisDay.TabIndex = 12;
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0x103, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x2c, 0x12);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "方式：";
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(6, 13);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x2c, 0x12);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "时间：";
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "本次预约";
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] { this.superTabControl1.ControlBox.MenuBox, this.superTabControl1.ControlBox.CloseBox });
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = DockStyle.Top;
            this.superTabControl1.Location = new Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new Font("宋体", 9f, FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new Size(0x1f9, 0x7a);
            this.superTabControl1.TabFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.superTabControl1.TabIndex = 4;
            this.superTabControl1.Tabs.AddRange(new BaseItem[] { this.superTabItem1 });
            this.superTabControlPanel1.Controls.Add(this.txtYWRic);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 0x1c);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(0x1f9, 0x5e);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            this.txtYWRic.BackColor = Color.WhiteSmoke;
            this.txtYWRic.BorderStyle = BorderStyle.None;
            this.txtYWRic.Dock = DockStyle.Fill;
            this.txtYWRic.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtYWRic.ForeColor = Color.Black;
            this.txtYWRic.Location = new Point(0, 0);
            this.txtYWRic.Name = "txtYWRic";
            this.txtYWRic.ReadOnly = true;
            this.txtYWRic.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.txtYWRic.Size = new Size(0x1f9, 0x5e);
            this.txtYWRic.TabIndex = 7;
            this.txtYWRic.Text = "";
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "上次预约内容";
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.cmbType);
            this.panelEx4.Controls.Add(this.labelX9);
            this.panelEx4.Controls.Add(this.txtClientAdd);
            this.panelEx4.Controls.Add(this.labelX19);
            this.panelEx4.Controls.Add(this.txtArea);
            this.panelEx4.Controls.Add(this.labelX15);
            this.panelEx4.Controls.Add(this.txtHXMsg);
            this.panelEx4.Controls.Add(this.labelX16);
            this.panelEx4.Controls.Add(this.txtLPMsg);
            this.panelEx4.Controls.Add(this.labelX14);
            this.panelEx4.Controls.Add(this.txtClientTel);
            this.panelEx4.Controls.Add(this.labelX8);
            this.panelEx4.Controls.Add(this.txtMoblie);
            this.panelEx4.Controls.Add(this.labelX13);
            this.panelEx4.Controls.Add(this.txtQQ);
            this.panelEx4.Controls.Add(this.labelX7);
            this.panelEx4.Controls.Add(this.txtClientName);
            this.panelEx4.Controls.Add(this.labelX6);
            this.panelEx4.Dock = DockStyle.Left;
            this.panelEx4.Location = new Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(0xb2, 0x17a);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 6;
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new Point(0x44, 0x158);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(0x67, 0x15);
            this.cmbType.Style = eDotNetBarStyle.Office2007;
            this.cmbType.TabIndex = 0x25;
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(5, 0x159);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x44, 0x12);
            this.labelX9.TabIndex = 0x24;
            this.labelX9.Text = "客户类别：";
            this.txtClientAdd.BackColor = Color.WhiteSmoke;
            this.txtClientAdd.Border.Class = "TextBoxBorder";
            this.txtClientAdd.Border.CornerType = eCornerType.Square;
            this.txtClientAdd.Location = new Point(0x44, 0xb8);
            this.txtClientAdd.Name = "txtClientAdd";
            this.txtClientAdd.ReadOnly = true;
            this.txtClientAdd.Size = new Size(0x67, 0x15);
            this.txtClientAdd.TabIndex = 0x23;
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX19.Location = new Point(7, 0xb9);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new Size(0x44, 0x12);
            this.labelX19.TabIndex = 0x22;
            this.labelX19.Text = "地    址：";
            this.txtArea.BackColor = Color.WhiteSmoke;
            this.txtArea.Border.Class = "TextBoxBorder";
            this.txtArea.Border.CornerType = eCornerType.Square;
            this.txtArea.Location = new Point(0x44, 0x133);
            this.txtArea.Name = "txtArea";
            this.txtArea.ReadOnly = true;
            this.txtArea.Size = new Size(0x67, 0x15);
            this.txtArea.TabIndex = 0x21;
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(7, 0x134);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(0x44, 0x12);
            this.labelX15.TabIndex = 0x20;
            this.labelX15.Text = "面    积：";
            this.txtHXMsg.BackColor = Color.WhiteSmoke;
            this.txtHXMsg.Border.Class = "TextBoxBorder";
            this.txtHXMsg.Border.CornerType = eCornerType.Square;
            this.txtHXMsg.Location = new Point(0x44, 0x10a);
            this.txtHXMsg.Name = "txtHXMsg";
            this.txtHXMsg.ReadOnly = true;
            this.txtHXMsg.Size = new Size(0x67, 0x15);
            this.txtHXMsg.TabIndex = 0x1f;
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Location = new Point(7, 0x10b);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(0x44, 0x12);
            this.labelX16.TabIndex = 30;
            this.labelX16.Text = "户    型：";
            this.txtLPMsg.BackColor = Color.WhiteSmoke;
            this.txtLPMsg.Border.Class = "TextBoxBorder";
            this.txtLPMsg.Border.CornerType = eCornerType.Square;
            this.txtLPMsg.Location = new Point(0x44, 0xe1);
            this.txtLPMsg.Name = "txtLPMsg";
            this.txtLPMsg.ReadOnly = true;
            this.txtLPMsg.Size = new Size(0x67, 0x15);
            this.txtLPMsg.TabIndex = 0x1d;
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(7, 0xe2);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(0x44, 0x12);
            this.labelX14.TabIndex = 0x1c;
            this.labelX14.Text = "楼盘信息：";
            this.txtClientTel.BackColor = Color.WhiteSmoke;
            this.txtClientTel.Border.Class = "TextBoxBorder";
            this.txtClientTel.Border.CornerType = eCornerType.Square;
            this.txtClientTel.Location = new Point(0x44, 0x66);
            this.txtClientTel.Name = "txtClientTel";
            this.txtClientTel.ReadOnly = true;
            this.txtClientTel.Size = new Size(0x67, 0x15);
            this.txtClientTel.TabIndex = 0x1b;
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(7, 0x67);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x44, 0x12);
            this.labelX8.TabIndex = 0x1a;
            this.labelX8.Text = "电    话：";
            this.txtMoblie.BackColor = Color.WhiteSmoke;
            this.txtMoblie.Border.Class = "TextBoxBorder";
            this.txtMoblie.Border.CornerType = eCornerType.Square;
            this.txtMoblie.Location = new Point(0x44, 0x3d);
            this.txtMoblie.Name = "txtMoblie";
            this.txtMoblie.ReadOnly = true;
            this.txtMoblie.Size = new Size(0x67, 0x15);
            this.txtMoblie.TabIndex = 0x19;
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(7, 0x3e);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(0x44, 0x12);
            this.labelX13.TabIndex = 0x18;
            this.labelX13.Text = "手    机：";
            this.txtQQ.BackColor = Color.WhiteSmoke;
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = eCornerType.Square;
            this.txtQQ.Location = new Point(0x44, 0x8f);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.ReadOnly = true;
            this.txtQQ.Size = new Size(0x67, 0x15);
            this.txtQQ.TabIndex = 0x17;
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(0x26, 0x90);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x25, 0x12);
            this.labelX7.TabIndex = 0x16;
            this.labelX7.Text = "Q Q：";
            this.txtClientName.BackColor = Color.WhiteSmoke;
            this.txtClientName.Border.Class = "TextBoxBorder";
            this.txtClientName.Border.CornerType = eCornerType.Square;
            this.txtClientName.Location = new Point(0x44, 20);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.Size = new Size(0x67, 0x15);
            this.txtClientName.TabIndex = 0x15;
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(7, 0x15);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x44, 0x12);
            this.labelX6.TabIndex = 20;
            this.labelX6.Text = "客户姓名：";
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.buttonX2);
            this.panelEx3.Controls.Add(this.buttonX1);
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 0x17a);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x2ab, 0x2a);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 2;
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.Silver;
            this.buttonX2.Image = Resources.右移;
            this.buttonX2.Location = new Point(0x113, 9);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x4b, 0x17);
            this.buttonX2.Style = eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "转入死单";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.Silver;
            this.buttonX1.Image = Resources.左移;
            this.buttonX1.Location = new Point(0xb1, 9);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x4b, 0x17);
            this.buttonX1.Style = eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "转入游离";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.btnExit.AccessibleRole = AccessibleRole.PushButton;
            this.btnExit.ColorTable = eButtonColor.Silver;
            this.btnExit.Image = Resources.关闭;
            this.btnExit.Location = new Point(0x1d2, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(60, 0x17);
            this.btnExit.Style = eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "取消";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnSave.AccessibleRole = AccessibleRole.PushButton;
            this.btnSave.ColorTable = eButtonColor.Silver;
            this.btnSave.Image = Resources.save;
            this.btnSave.Location = new Point(0x17b, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x37, 0x17);
            this.btnSave.Style = eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.ClientSize = new Size(0x2ab, 420);
            base.Controls.Add(this.panelEx1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmMyBespeakInfo";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frmMyBespeakInfo_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.superTabControl2.EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.dtDay.EndInit();
            this.dtTime.EndInit();
            this.dtThisTime.EndInit();
            this.dtThisDay.EndInit();
            this.superTabControl1.EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the history box, the pickers and method combos, and the client details. It is
        /// called from LoadInit after cmbType is populated, because selecting the client's type
        /// needs its items; errors are swallowed, leaving whatever was filled so far.
        /// </summary>
        private void LoadData()
        {
            try
            {
                ComboBoxItem fMode;
                if (this.modClient != null)
                {
                    string strCondition = "";
                    if (this.m_yyrlx == 0)
                    {
                        // Uses the same group filter btnSave uses when closing records: group 0
                        // also accepts a null fYYRLX.
                        strCondition = " and (fYYRLX=0 or fYYRLX is null)";
                    }
                    else
                    {
                        strCondition = " and fYYRLX=1";
                    }
                    List<tblClientYYList> milist = tdb.bllClientYYList.GetModelList(" fClientID='" + SqlText(this.modClient.fClientID) + "'and fIsNew='1' " + strCondition);
                    foreach (tblClientYYList crinfo in milist)
                    {
                        string txtCR = "";
                        string crmer = "";
                        // Each open record overwrites crmodinfo, so the last one returned decides
                        // the owner btnSave copies.
                        this.crmodinfo = crinfo;
                        this.oldTime = crinfo.fWriteTime;
                        // Each record appends a header line with department, writer, write time
                        // and next method, then its memo in black at 10 pt. The header is 9 pt:
                        // brown when the record's fUserID equals the logged-in user, otherwise
                        // blue.
                        txtCR = crinfo.fUserPartName + "-" + crinfo.fWriteUserName + " 上次预约时间：" + crinfo.fWriteTime + " 预约方式：" + crinfo.fYYTypeName + "\n";
                        crmer = crinfo.fYYMero;
                        if ((crmer != null) && (crmer.Length > 0))
                        {
                            this.txtYWRic.SelectionFont = new Font(this.txtYWRic.SelectionFont.FontFamily, 9f);
                            this.txtYWRic.SelectionIndent = 5;
                            if (crinfo.fUserID.Equals(loginInfo.loginUserInfo.fUserID))
                            {
                                this.txtYWRic.SelectionColor = Color.Brown;
                            }
                            else
                            {
                                this.txtYWRic.SelectionColor = Color.Blue;
                            }
                            this.txtYWRic.AppendText(txtCR);
                            this.txtYWRic.SelectionFont = new Font(this.txtYWRic.SelectionFont.FontFamily, 10f);
                            this.txtYWRic.SelectionIndent = 5;
                            this.txtYWRic.SelectionColor = Color.Black;
                            this.txtYWRic.AppendText(crmer);
                        }
                        else
                        {
                            // A record with an empty memo replaces the whole box text with the
                            // no-appointment notice, discarding anything appended before it.
                            this.txtYWRic.Text = "还未对该客户进行预约。";
                        }
                    }
                }
                if (this.ylc.Equals(""))
                {
                    // Edit mode shows the stored values. A stored value that cannot be parsed
                    // throws and skips the rest of LoadData, including the client details.
                    if ((this.modInfo != null) && this.mType.Equals("edit"))
                    {
                        this.dtDay.Value = Convert.ToDateTime(this.modInfo.fYYDay);
                        this.dtTime.Value = Convert.ToDateTime(this.modInfo.fYYTime);
                        this.dtThisDay.Value = Convert.ToDateTime(this.modInfo.fThisYYDay);
                        this.dtThisTime.Value = Convert.ToDateTime(this.modInfo.fThisYYTime);
                        tUtils.LoadListCmb("139", this.modInfo.fYYTypeID, ref this.cmbYYType);
                        tUtils.LoadListCmb("139", this.modInfo.fThisYYTypeID, ref this.cmbThisYYType);
                    }
                    else
                    {
                        // New appointments default to the database time for this appointment, and
                        // both method combos are filled from the same list. This appointment's
                        // method is preselected as "电话沟通".
                        this.dtThisDay.Value = Convert.ToDateTime(tdb.dbSQLRemote.getDBDateTime());
                        this.dtThisTime.Value = Convert.ToDateTime(tdb.dbSQLRemote.getDBDateTime());
                        tUtils.LoadListCmb("139", "", ref this.cmbYYType);
                        tUtils.LoadListCmb("139", "", ref this.cmbThisYYType);
                        this.cmbThisYYType.SelectedItem = tDotNetBar.CmbSelect(this.cmbThisYYType, "", "电话沟通");
                    }
                }
                // Details need both modClient and modPrj. The type combo is matched by
                // fClientTypeID and left unchanged when no item has that ID.
                if ((this.modClient != null) && (this.modPrj != null))
                {
                    this.txtClientName.Text = this.modClient.fClientName;
                    this.txtQQ.Text = this.modClient.fQQ;
                    this.txtMoblie.Text = this.modClient.fMobile;
                    this.txtClientTel.Text = this.modClient.fTel;
                    this.txtClientAdd.Text = this.modClient.fAdd;
                    this.txtLPMsg.Text = this.modPrj.fLPName;
                    this.txtHXMsg.Text = this.modPrj.fHXName;
                    // fArea is shown through plain ToString with no formatting.
                    this.txtArea.Text = this.modPrj.fArea.ToString();
                    fMode = tDotNetBar.CmbSelect(this.cmbType, this.modClient.fClientTypeID, "");
                    if (fMode != null)
                    {
                        this.cmbType.SelectedItem = fMode;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies panel styles, then rebuilds cmbType from the root types (fPClientTypeID='0',
        /// ordered by fsort), each root followed depth-first by its descendants, and finally calls
        /// LoadData.
        /// </summary>
        private void LoadInit()
        {
            try
            {
                ComboBoxItem fMode;
                tUtils.LoadStyle_pan(ref this.panelEx1);
                tUtils.LoadStyle_pan(ref this.panelEx3);
                this.cmbType.Items.Clear();
                List<tblClientType> milist = tdb.bllClientType.GetModelList("  fPClientTypeID='0'  order by fsort");
                foreach (tblClientType cltype in milist)
                {
                    fMode = new ComboBoxItem();
                    fMode.Name = cltype.fClientTypeID;
                    fMode.Text = cltype.fClientTypeName;
                    this.cmbType.Items.Add(fMode);
                    this.Load_List_P(fMode.Name, "|-");
                }
                this.LoadData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the children of _pid, each shown as prefix + "&gt;" + name, and recurses with one
        /// more dash. Trace: roots have no prefix, children get "|-&gt;", then "|--&gt;", then
        /// "|---&gt;"; at the next level "|----" shows as "|-…-" and the recursion gets "|----"
        /// again, so deeper levels stop growing.
        /// </summary>
        private void Load_List_P(string _pid, string _str)
        {
            try
            {
                // A null parent ID becomes empty so the query text can still be built.
                if (_pid == null)
                {
                    _pid = "";
                }
                List<tblClientType> milist = tdb.bllClientType.GetModelList("  fPClientTypeID='" + SqlText(_pid) + "' order by fsort ");
                foreach (tblClientType cltype in milist)
                {
                    ComboBoxItem fMode = new ComboBoxItem();
                    fMode.Name = cltype.fClientTypeID;
                    if (_str.Equals("|----"))
                    {
                        _str = "|-…-";
                    }
                    fMode.Text = _str + ">" + cltype.fClientTypeName;
                    this.cmbType.Items.Add(fMode);
                    if (_str.Equals("|-…-"))
                    {
                        _str = "|---";
                    }
                    this.Load_List_P(cltype.fClientTypeID, _str + "-");
                }
            }
            catch
            {
            }
        }

        private void txtYY_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Alt && (e.KeyCode == Keys.S))
                {
                    this.btnSave_Click(null, null);
                }
                if (e.Alt && (e.KeyCode == Keys.C))
                {
                    base.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores a reminder task for the next appointment that alerts once, a day before fYYDay +
        /// fYYTime; e.g. an appointment at 10:30 alerts at 10:30 the day before. It is called only
        /// after a successful full-mode save, and exceptions are swallowed, so an unparsable date
        /// means no task while the appointment stays saved.
        /// </summary>
        private void writeBWL(tblClientYYList mod)
        {
            tblWorkTask _task;
            try
            {
                _task = new tblWorkTask();
                // A fresh task gets a GUID unless it already carries a non-blank fID.
                if ((_task.fID == null) || (_task.fID.Trim().Length < 1))
                {
                    _task.fID = Utils.getGUID();
                }
                _task.fTitle = "预约提醒";
                string _moblie = "";
                // Uses whatever text the mobile box currently shows, and falls back to the
                // no-phone wording when it is empty.
                if (this.txtMoblie.Text != "")
                {
                    _moblie = "(客户电话：" + this.txtMoblie.Text + ")";
                }
                else
                {
                    _moblie = "(无客户电话)";
                }
                _task.fTxt = "请对客户" + mod.fClientName + _moblie + "进行预约！";
                _task.fStateListID = "6eafa225-3452-445e-90df-954021bbc4a9";
                _task.fStateListName = "未开始";
                _task.fAlertTime = Utils.ObjToStr(Convert.ToDateTime(mod.fYYDay + " " + mod.fYYTime).AddDays(-1.0), "");
                _task.fAlertNumber = 1;
                _task.fAlertEveryMinute = 0;
                _task.fAlertAccept = "0";
                _task.fTypeID = "02";
                _task.fFromID = "";
                _task.fFromName = "";
                _task.fPlanDateEnd = "";
                // Planned start is the appointment day and time with ":00" appended as seconds,
                // matching the parse used for the alert time.
                _task.fPlanDateStart = mod.fYYDay + " " + mod.fYYTime + ":00";
                _task.fDateStart = "";
                _task.fDateEnd = "";
                _task.fSort = 100;
                _task.fIsUpdate = "1";
                _task.fLeveListID = "";
                _task.fLeveListName = "";
                // Writer fields are filled only when the logged-in user's fPartID is not "000";
                // otherwise they stay unset.
                if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                {
                    _task.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    _task.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                }
                _task.fWriteTime = Utils.GetDateTime();
                // The task is assigned to the record's owner, which btnSave took from crmodinfo,
                // not to the logged-in user.
                _task.fAcceptUserID = this.modInfo.fUserID;
                _task.fAcceptUserName = this.modInfo.fUserName;
                tdb.bllWorkTask.Add(_task);
            }
            catch
            {
            }
        }
    }
}
