/*
 * Lists projects in a grid and lets the user assign or reassign four kinds of staff to the
 * selected project: project supervisor (工程监理), inspection supervisor (巡检监理), project manager
 * (项目经理) and main materials clerk (主材员). Each assign handler reads the hidden ID of the current
 * row, loads the record through tdb.bllPrjInfo, opens frmPrjMgrSelect with a role code and a scope
 * taken from the permission flags, saves the chosen user with Update, sends a notice through
 * bllMsgMgr.SendEMail and reloads the grid. Load_Data rebuilds an SQL filter from the name boxes
 * and two yes/no combos whenever any of them changes. The row-change handlers enable either the
 * assign or the reassign button for each role, depending on whether that role is already filled in
 * the stored record.
 */
namespace IXVANOR.Project
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using IXVANOR.BLL;
    using IXVANOR.Selected;
    using BELVATRA.BLL.Manager;
    using BELVATRA.Common;
    using BELVATRA.Model;

    /// <summary>
    /// Every action depends on dgData having a current row or cell, since the selected project or
    /// user name is read from it rather than passed in.
    /// </summary>
    public class frmPrjMgrList : Office2007Form
    {
        /// <summary>
        /// Holds the same grid reference as dgData once an export has run; until then it is null.
        /// </summary>
        public DataGridViewX dataGridViewPrint;
        /// <summary>
        /// Owns the context menu and tab item that are constructed with it, and is disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private PanelEx panelEx5;
        private PanelEx panelEx2;
        private PanelEx panelEx6;
        /// <summary>
        /// Read-only, full-row-select grid bound by Load_Data; its hidden ID column holds the key
        /// that every assign handler passes to GetModel.
        /// </summary>
        private DataGridViewX dgData;
        private PanelEx panelEx3;
        private PanelEx panelEx1;
        private PanelEx panelEx7;
        private LabelX labelX4;
        private PanelEx panelEx8;
        private LabelX labTitle;
        private ButtonX btnQuery;
        private TabItem tabItem12;
        private Bar bar1;
        private ButtonItem btnAdd;
        private ButtonItem btnReAdd;
        private ButtonItem btnPrint;
        private TextBoxX txtPrjMgr;
        private TextBoxX txtPrjName;
        private LabelX labelX1;
        private ComboBoxEx cmbPrjMgr;
        private LabelX labelX2;
        private SaveFileDialog saveFileDialog1;
        private ButtonItem btnItemAdd;
        private ButtonItem btnItenReAdd;
        private TextBoxX txtItemMgr;
        private ComboBoxEx cmbItemMgr;
        private LabelX labelX3;
        private LabelX labelX5;
        private TextBoxX txtGoodsMgrName;
        private LabelX labelX6;
        private ButtonItem btnGoodsAdd;
        private ButtonItem btnGoodsReAdd;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem SendMsg;
        private ButtonItem btnPrjXJY;
        private ButtonItem btnPrjReXJY;
        /// <summary>
        /// Permission flags from tUtils.checkPopedom, evaluated once in field initializers before
        /// the constructor body runs, so a change in rights only shows in a newly opened form.
        /// IsAll, IsPart and IsStore set the dialog scope for both supervisor roles; the IsItem and
        /// IsGoods triples do the same for their roles.
        /// </summary>
        private bool IsAll = tUtils.checkPopedom("25040503");
        private bool IsGoods = tUtils.checkPopedom("25040511");
        private bool IsGoodsAll = tUtils.checkPopedom("25040513");
        private bool IsGoodsPart = tUtils.checkPopedom("25040514");
        private bool IsGoodsStore = tUtils.checkPopedom("25040515");
        private bool IsItem = tUtils.checkPopedom("25040506");
        private bool IsItemAll = tUtils.checkPopedom("25040508");
        private bool IsItemPart = tUtils.checkPopedom("25040509");
        private bool IsItemStore = tUtils.checkPopedom("25040510");
        /// <summary>
        /// IsOrder, IsReOrder, IsItem, IsReItem, IsGoods and IsReGoods are read only by Load_Init,
        /// where they decide whether a toolbar button is visible.
        /// </summary>
        private bool IsOrder = tUtils.checkPopedom("25040501");
        private bool IsPart = tUtils.checkPopedom("25040504");
        private bool IsReGoods = tUtils.checkPopedom("25040512");
        private bool IsReItem = tUtils.checkPopedom("25040507");
        private bool IsReOrder = tUtils.checkPopedom("25040502");
        private bool IsStore = tUtils.checkPopedom("25040505");
        /// <summary>
        /// Export title, copied from the form caption each time the export button is pressed.
        /// </summary>
        private string PrintTitle = "";

        /// <summary>
        /// Only builds the controls; styles and data wait for the Load event, which runs Load_Init
        /// and then Load_Data.
        /// </summary>
        public frmPrjMgrList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Assigns a project supervisor to the selected project. Any exception, including one from
        /// a null current row or an ID cell without a value, lands in the catch and shows the
        /// failure notice. The reload at the end still runs in that case, but the early returns
        /// skip it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Load_Data hides the ID column, but it still holds the project key used by
                // GetModel.
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                // Rejects blank or whitespace-only IDs; both tests catch the same case.
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要指派监理的工程信息。");
                    return;
                }
                else
                {
                    // Loads the stored record instead of reading the row's cells, so the saved
                    // object keeps its stored values apart from the two fields set below.
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info != null)
                    {
                        // Passes the row's inspection supervisor cell to the dialog as m_CRXJJL,
                        // together with the role code.
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "004",
                            m_CRXJJL = this.dgData.CurrentRow.Cells["巡检监理"].Value.ToString(),
                            Icon = base.Icon,
                            Text = "指派工程监理"
                        };
                        // Picks the dialog scope by precedence: IsAll over IsPart, IsPart over
                        // IsStore, and all three false when none is held. Example: a user holding
                        // both the part and store rights gets only IsPart.
                        if (this.IsAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        // Modal; control returns here when the dialog closes, and the choice is
                        // read from select.modUser.
                        select.ShowDialog();
                        // A null or empty user ID means nothing was chosen. The record is left
                        // unchanged and no notice or success message appears, but the grid still
                        // reloads.
                        if ((select.modUser.fUserID != null) && (select.modUser.fUserID != ""))
                        {
                            info.fPrjMgrID = select.modUser.fUserID;
                            info.fPrjMgrName = select.modUser.fUserName;
                            // Saves first, then notifies. If SendEMail throws after a successful
                            // Update, the failure message is shown even though the assignment is
                            // stored.
                            tdb.bllPrjInfo.Update(info);
                            // The notice names the project, the logged-in user who made the
                            // assignment and the time from Utils.GetDateTime. It also passes an
                            // empty string and a code as the last two arguments, as the other
                            // supervisor and manager notices do with their own codes.
                            tdb.bllMsgMgr.SendEMail(info.fPrjMgrID, info.fPrjMgrName, "指派工程监理", "工程" + info.fPrjName + "已指派给" + info.fPrjMgrName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend03");
                            tMessage.ShowMsg("指派工程监理成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("指派工程监理失败。");
            }
            // Runs after success and after a caught failure alike, so the grid shows what was
            // actually saved.
            this.Load_Data();
        }

        /// <summary>
        /// Same flow as btnAdd_Click for the main materials clerk. The scope comes from the
        /// IsGoodsAll, IsGoodsPart and IsGoodsStore flags, and the result goes to fGoodsMgrID and
        /// fGoodsMgrName.
        /// </summary>
        private void btnGoodsAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要指派主材员的工程信息。");
                    return;
                }
                else
                {
                    // A null record means the ID no longer matches a stored project; the user gets
                    // a tip and the grid is not reloaded.
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info != null)
                    {
                        // Unlike the supervisor flows, no value from the row is handed to the
                        // dialog here.
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "006",
                            Icon = base.Icon,
                            Text = "指派主材员"
                        };
                        if (this.IsGoodsAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsGoodsPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsGoodsStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        if ((select.modUser.fUserID != null) && (select.modUser.fUserID != ""))
                        {
                            info.fGoodsMgrID = select.modUser.fUserID;
                            info.fGoodsMgrName = select.modUser.fUserName;
                            tdb.bllPrjInfo.Update(info);
                            // The clerk notice appends a comma to both the recipient ID and the
                            // name, and leaves out the two trailing arguments the other roles
                            // pass. Example: ID U1 is sent as "U1,".
                            tdb.bllMsgMgr.SendEMail(info.fGoodsMgrID + ",", info.fGoodsMgrName + ",", "指派主材员", "工程" + info.fPrjName + "已指派给" + info.fGoodsMgrName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                            tMessage.ShowMsg("指派成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("重新指派失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// Reassigns the materials clerk. When the holder actually changes, the previous holder is
        /// told as well.
        /// </summary>
        private void btnGoodsReAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要重新指派主材员的工程信息。");
                    return;
                }
                else
                {
                    // Loads the same record twice. info2 is edited and saved, while info keeps the
                    // values from before the change for the comparison below; sharing one object
                    // would make the old and new IDs always equal.
                    tblPrjInfo info2 = tdb.bllPrjInfo.GetModel(str);
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info2 != null)
                    {
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "006",
                            Icon = base.Icon,
                            Text = "重新指派主材员"
                        };
                        if (this.IsGoodsAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsGoodsPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsGoodsStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        // The new holder is notified in every case; the check below decides
                        // whether the old holder also hears.
                        if ((select.modUser.fUserID != null) && (select.modUser.fUserID != ""))
                        {
                            info2.fGoodsMgrID = select.modUser.fUserID;
                            info2.fGoodsMgrName = select.modUser.fUserName;
                            tdb.bllPrjInfo.Update(info2);
                            tdb.bllMsgMgr.SendEMail(info2.fGoodsMgrID + ",", info2.fGoodsMgrName + ",", "指派主材员", "工程" + info2.fPrjName + "已指派给" + info2.fGoodsMgrName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                            // Notifies the previous holder only when there was one and the ID
                            // changed. Example: old U1 and new U2 sends both notices, while an
                            // empty old ID or picking U1 again sends only the first.
                            if (!Utils.ObjToStr(info2.fGoodsMgrID, "").Equals(Utils.ObjToStr(info.fGoodsMgrID, "")) && !Utils.ObjToStr(info.fGoodsMgrID, "").Equals(""))
                            {
                                // Addressed to the old holder taken from info, while the text
                                // names the project and the new holder taken from info2.
                                tdb.bllMsgMgr.SendEMail(info.fGoodsMgrID + ",", info.fGoodsMgrName + ",", "重新指派主材员", "工程" + info2.fPrjName + "已重新指派给" + info2.fGoodsMgrName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                            }
                            tMessage.ShowMsg("重新指派成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("重新指派失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// Assigns a project manager. The flow matches btnAdd_Click, with the scope from the IsItem
        /// triple and the result stored in fItemMgrID and fItemMgrName.
        /// </summary>
        private void btnItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要指派项目经理的工程信息。");
                    return;
                }
                else
                {
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info != null)
                    {
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "005",
                            Icon = base.Icon,
                            Text = "指派项目经理"
                        };
                        if (this.IsItemAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsItemPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsItemStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        // Nothing is saved when the dialog returns no user ID.
                        if ((select.modUser.fUserID != null) && (select.modUser.fUserID != ""))
                        {
                            info.fItemMgrID = select.modUser.fUserID;
                            info.fItemMgrName = select.modUser.fUserName;
                            tdb.bllPrjInfo.Update(info);
                            // Only the new manager is told; a first assignment has no previous
                            // holder to inform.
                            tdb.bllMsgMgr.SendEMail(info.fItemMgrID, info.fItemMgrName, "指派项目经理", "工程" + info.fPrjName + "已指派给" + info.fItemMgrName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend01");
                            tMessage.ShowMsg("指派项目经理成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("指派项目经理失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// Reassigns the project manager. The old/new comparison works as in btnGoodsReAdd_Click,
        /// but both notices carry the trailing empty string and a code like the first-assignment
        /// notice.
        /// </summary>
        private void btnItenReAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要重新指派项目经理的工程信息。");
                    return;
                }
                else
                {
                    // info2 receives the new manager and is saved; info keeps the previous manager
                    // for the change test.
                    tblPrjInfo info2 = tdb.bllPrjInfo.GetModel(str);
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info2 != null)
                    {
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "005",
                            Icon = base.Icon,
                            Text = "重新指派项目经理"
                        };
                        if (this.IsItemAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsItemPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsItemStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        if ((select.modUser.fUserID != null) && (select.modUser.fUserID != ""))
                        {
                            info2.fItemMgrID = select.modUser.fUserID;
                            info2.fItemMgrName = select.modUser.fUserName;
                            tdb.bllPrjInfo.Update(info2);
                            tdb.bllMsgMgr.SendEMail(info2.fItemMgrID, info2.fItemMgrName, "指派项目经理", "工程" + info2.fPrjName + "已指派给" + info2.fItemMgrName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend01");
                            // The previous manager gets the reassign notice only if one was set
                            // and differs from the new pick.
                            if (!Utils.ObjToStr(info2.fItemMgrID, "").Equals(Utils.ObjToStr(info.fItemMgrID, "")) && !Utils.ObjToStr(info.fItemMgrID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(info.fItemMgrID, info.fItemMgrName, "重新指派项目经理", "工程" + info2.fPrjName + "已重新指派给" + info2.fItemMgrName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend02");
                            }
                            tMessage.ShowMsg("重新指派项目经理成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("重新指派项目经理失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// Exports the grid as it is shown, titled with the form caption, to the .xls file chosen
        /// in saveFileDialog1. Cancelling the dialog writes nothing, and any export error is
        /// swallowed without a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintTitle = this.Text;
                // Points the public field at the live grid, so the export uses the current filter,
                // hidden columns and column order.
                this.dataGridViewPrint = this.dgData;
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    tGrid.DataGridExportExcel(this.dataGridViewPrint, this.PrintTitle, this.saveFileDialog1.FileName);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reassigns the inspection supervisor. Unlike the other flows, the result comes from
        /// select.m_CUJSID and m_CUJSName rather than modUser, and the row's project supervisor
        /// cell is passed in as m_CRJSName.
        /// </summary>
        private void btnPrjReXJY_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要重新指派巡检监理的工程信息。");
                    return;
                }
                else
                {
                    // info2 is updated and saved, while info keeps the previous inspection
                    // supervisor for the change test.
                    tblPrjInfo info2 = tdb.bllPrjInfo.GetModel(str);
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info2 != null)
                    {
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "004",
                            m_CRJSName = this.dgData.CurrentRow.Cells["工程监理"].Value.ToString(),
                            Icon = base.Icon,
                            Text = "重新指派巡检监理"
                        };
                        // Uses the same supervisor scope flags as the project supervisor buttons.
                        if (this.IsAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        // A null or empty m_CUJSID means no choice was made; nothing is saved or
                        // sent.
                        if ((select.m_CUJSID != null) && (select.m_CUJSID != ""))
                        {
                            info2.fPrjXJYID = select.m_CUJSID;
                            info2.fPrjXJY = select.m_CUJSName;
                            tdb.bllPrjInfo.Update(info2);
                            tdb.bllMsgMgr.SendEMail(info2.fPrjXJYID, info2.fPrjXJY, "指派巡检监理", "工程" + info2.fPrjName + "已指派给" + info2.fPrjXJY + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend05");
                            // Same change test as the other reassign handlers, applied to
                            // fPrjXJYID: the old holder is told only if one existed and it differs
                            // from the new pick.
                            if (!Utils.ObjToStr(info2.fPrjXJYID, "").Equals(Utils.ObjToStr(info.fPrjXJYID, "")) && !Utils.ObjToStr(info.fPrjXJYID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(info.fPrjXJYID, info.fPrjXJY, "重新指派工程监理", "工程" + info2.fPrjName + "已重新指派给" + info2.fPrjXJY + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend06");
                            }
                            tMessage.ShowMsg("重新指派巡检监理成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("重新指派巡检监理失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// First assignment of the inspection supervisor. It shares the IsAll, IsPart and IsStore
        /// scope with btnAdd_Click and reads its result from m_CUJSID and m_CUJSName.
        /// </summary>
        private void btnPrjXJY_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要指派巡检监理的工程信息。");
                    return;
                }
                else
                {
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info != null)
                    {
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "004",
                            m_CRJSName = this.dgData.CurrentRow.Cells["工程监理"].Value.ToString(),
                            Icon = base.Icon,
                            Text = "指派巡检监理"
                        };
                        if (this.IsAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        // The selection is taken from the dialog's m_CUJS fields, not from modUser
                        // as the other roles do.
                        if ((select.m_CUJSID != null) && (select.m_CUJSID != ""))
                        {
                            info.fPrjXJYID = select.m_CUJSID;
                            info.fPrjXJY = select.m_CUJSName;
                            tdb.bllPrjInfo.Update(info);
                            tdb.bllMsgMgr.SendEMail(info.fPrjXJYID, info.fPrjXJY, "指派巡检监理", "工程" + info.fPrjName + "已指派给" + info.fPrjXJY + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend05");
                            tMessage.ShowMsg("指派巡检监理成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("指派巡检监理失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// Reruns the query with the current filter values. Every filter control already reloads on
        /// change, so this only repeats the same query.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.Load_Data();
        }

        /// <summary>
        /// Reassigns the project supervisor. Like btnAdd_Click, it passes the row's inspection
        /// supervisor cell as m_CRXJJL.
        /// </summary>
        private void btnReAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if ((str.Trim() == "") || (str.Trim().Length < 1))
                {
                    this.dgData.Focus();
                    tMessage.MsgTip(this.dgData, "请选择要重新指派监理的工程信息。");
                    return;
                }
                else
                {
                    // info2 takes the new supervisor and is saved, while info keeps the previous
                    // one for the change test below.
                    tblPrjInfo info2 = tdb.bllPrjInfo.GetModel(str);
                    tblPrjInfo info = tdb.bllPrjInfo.GetModel(str);
                    if (info2 != null)
                    {
                        frmPrjMgrSelect select = new frmPrjMgrSelect
                        {
                            RoleID = "004",
                            m_CRXJJL = this.dgData.CurrentRow.Cells["巡检监理"].Value.ToString(),
                            Icon = base.Icon,
                            Text = "重新指派工程监理"
                        };
                        if (this.IsAll)
                        {
                            select.IsAll = true;
                            select.IsPart = false;
                            select.IsStore = false;
                        }
                        else if (this.IsPart)
                        {
                            select.IsPart = true;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        else if (this.IsStore)
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = true;
                        }
                        else
                        {
                            select.IsPart = false;
                            select.IsAll = false;
                            select.IsStore = false;
                        }
                        select.ShowDialog();
                        if ((select.modUser.fUserID != null) && (select.modUser.fUserID != ""))
                        {
                            info2.fPrjMgrID = select.modUser.fUserID;
                            info2.fPrjMgrName = select.modUser.fUserName;
                            tdb.bllPrjInfo.Update(info2);
                            tdb.bllMsgMgr.SendEMail(info2.fPrjMgrID, info2.fPrjMgrName, "指派工程监理", "工程" + info2.fPrjName + "已指派给" + info2.fPrjMgrName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend03");
                            // The previous supervisor gets the reassign notice only when the ID
                            // changed and was not empty before.
                            if (!Utils.ObjToStr(info2.fPrjMgrID, "").Equals(Utils.ObjToStr(info.fPrjMgrID, "")) && !Utils.ObjToStr(info.fPrjMgrID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(info.fPrjMgrID, info.fPrjMgrName, "重新指派工程监理", "工程" + info2.fPrjName + "已重新指派给" + info2.fPrjMgrName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend04");
                            }
                            tMessage.ShowMsg("重新指派工程监理成功。");
                        }
                    }
                    else
                    {
                        this.dgData.Focus();
                        tMessage.MsgTip(this.dgData, "您选择的工程信息数据有误。");
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("重新指派工程监理失败。");
            }
            this.Load_Data();
        }

        /// <summary>
        /// Any change in the yes/no combo reloads at once. Setting SelectedIndex in Load_Init also
        /// fires this, so the grid is first filled during Load_Init.
        /// </summary>
        private void cmbItemMgr_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Load_Data();
        }

        /// <summary>
        /// Fired by Load_Init's first SelectedIndex assignment as well as by user choices.
        /// </summary>
        private void cmbPrjMgr_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Load_Data();
        }

        /// <summary>
        /// For each role, enables either the assign or the reassign button based on the stored
        /// record, not the grid cells. It ignores its arguments, which lets
        /// dgData_CurrentCellChanged call it with nulls. Any error, such as no current row after an
        /// empty reload, is swallowed and leaves the buttons as they were.
        /// </summary>
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string str = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                // Continues for any non-blank ID; the second test repeats the first.
                if ((str.Trim() != "") || (str.Trim().Length > 0))
                {
                    // The new object is replaced at once by GetModel's result, and a null result
                    // skips all toggling.
                    tblPrjInfo info = new tblPrjInfo();
                    info = tdb.bllPrjInfo.GetModel(str);
                    if (info != null)
                    {
                        // For the role to count as unassigned, both ID and name must be exactly
                        // empty strings; then only assign is enabled, otherwise only reassign.
                        // Example: an empty fPrjMgrID with a name present enables reassign. Only
                        // Enabled changes here, so a button hidden by Load_Init stays hidden.
                        if ((info.fPrjMgrID == "") && (info.fPrjMgrName == ""))
                        {
                            this.btnAdd.Enabled = true;
                            this.btnReAdd.Enabled = false;
                        }
                        else
                        {
                            this.btnAdd.Enabled = false;
                            this.btnReAdd.Enabled = true;
                        }
                        // Same two-way toggle for the project manager pair.
                        if ((info.fItemMgrID == "") && (info.fItemMgrName == ""))
                        {
                            this.btnItemAdd.Enabled = true;
                            this.btnItenReAdd.Enabled = false;
                        }
                        else
                        {
                            this.btnItemAdd.Enabled = false;
                            this.btnItenReAdd.Enabled = true;
                        }
                        // Same toggle for the materials clerk pair.
                        if ((info.fGoodsMgrID == "") && (info.fGoodsMgrName == ""))
                        {
                            this.btnGoodsAdd.Enabled = true;
                            this.btnGoodsReAdd.Enabled = false;
                        }
                        else
                        {
                            this.btnGoodsAdd.Enabled = false;
                            this.btnGoodsReAdd.Enabled = true;
                        }
                        // Here the toggle depends on the inspection supervisor name field alone.
                        if ((info.fPrjXJY == "") && (info.fPrjXJY == ""))
                        {
                            this.btnPrjXJY.Enabled = true;
                            this.btnPrjReXJY.Enabled = false;
                        }
                        else
                        {
                            this.btnPrjXJY.Enabled = false;
                            this.btnPrjReXJY.Enabled = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves column widths keyed by the form's Name and the logged-in user's ID, the same key
        /// GridColumnWidth_Load reads in Load_Data. Save failures are ignored.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref this.dgData, base.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keyboard navigation changes the current cell without a mouse click, so this reuses the
        /// click handler to keep the buttons in step with the selected row.
        /// </summary>
        private void dgData_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgData_CellMouseClick(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// On explicit disposal, releases the components container (context menu and tab item)
        /// before the base form disposes its controls.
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
        /// Load_Init must run first, because it fills the combos whose Text Load_Data compares. The
        /// explicit Load_Data here repeats the query after the combo setup in Load_Init has already
        /// triggered one.
        /// </summary>
        private void frmPrjMgrList_Load(object sender, EventArgs e)
        {
            this.Load_Init();
            this.Load_Data();
        }

        /// <summary>
        /// Builds the nested panels: a header holding the title and the filter row, a toolbar and
        /// grid that fill the rest, and a hidden footer. Layout is suspended until all properties
        /// are set. It wires the grid, toolbar, context menu and query button, and connects every
        /// filter text box and both combos to handlers that call Load_Data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.panelEx5 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.panelEx6 = new PanelEx();
            this.dgData = new DataGridViewX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.SendMsg = new ToolStripMenuItem();
            this.bar1 = new Bar();
            this.btnAdd = new ButtonItem();
            this.btnReAdd = new ButtonItem();
            this.btnItemAdd = new ButtonItem();
            this.btnItenReAdd = new ButtonItem();
            this.btnGoodsAdd = new ButtonItem();
            this.btnGoodsReAdd = new ButtonItem();
            this.btnPrint = new ButtonItem();
            this.panelEx3 = new PanelEx();
            this.panelEx1 = new PanelEx();
            this.panelEx7 = new PanelEx();
            this.txtGoodsMgrName = new TextBoxX();
            this.labelX6 = new LabelX();
            this.txtPrjMgr = new TextBoxX();
            this.txtItemMgr = new TextBoxX();
            this.cmbItemMgr = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.labelX5 = new LabelX();
            this.cmbPrjMgr = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.txtPrjName = new TextBoxX();
            this.labelX1 = new LabelX();
            this.btnQuery = new ButtonX();
            this.labelX4 = new LabelX();
            this.panelEx8 = new PanelEx();
            this.labTitle = new LabelX();
            this.tabItem12 = new TabItem(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.btnPrjXJY = new ButtonItem();
            this.btnPrjReXJY = new ButtonItem();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((ISupportInitialize)this.dgData).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.bar1).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // panelEx5
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = DockStyle.Fill;
            this.panelEx5.Location = new Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(1174, 507);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 4;
            // panelEx2
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Dock = DockStyle.Fill;
            this.panelEx2.Location = new Point(0, 73);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(1174, 413);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // panelEx6
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.dgData);
            this.panelEx6.Controls.Add(this.bar1);
            this.panelEx6.Dock = DockStyle.Fill;
            this.panelEx6.Location = new Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(1174, 413);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // dgData
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.Dock = DockStyle.Fill;
            this.dgData.GridColor = Color.FromArgb(208, 215, 229);
            this.dgData.Location = new Point(0, 27);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new Size(1174, 386);
            this.dgData.TabIndex = 0;
            this.dgData.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgData_CellMouseClick);
            this.dgData.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            this.dgData.CurrentCellChanged += new EventHandler(this.dgData_CurrentCellChanged);
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.SendMsg});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(125, 26);
            // SendMsg
            this.SendMsg.Name = "SendMsg";
            this.SendMsg.Size = new Size(124, 22);
            this.SendMsg.Text = "发送消息";
            this.SendMsg.Click += new EventHandler(this.SendMsg_Click);
            // bar1
            this.bar1.AntiAlias = true;
            this.bar1.Dock = DockStyle.Top;
            this.bar1.DockSide = eDockSide.Document;
            this.bar1.Items.AddRange(new BaseItem[] {
            this.btnAdd,
            this.btnReAdd,
            this.btnItemAdd,
            this.btnItenReAdd,
            this.btnGoodsAdd,
            this.btnGoodsReAdd,
            this.btnPrjXJY,
            this.btnPrjReXJY,
            this.btnPrint});
            this.bar1.Location = new Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new Size(1174, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // btnAdd
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "指派监理";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // btnReAdd
            this.btnReAdd.Name = "btnReAdd";
            this.btnReAdd.Text = "重新指派监理";
            this.btnReAdd.Click += new EventHandler(this.btnReAdd_Click);
            // btnItemAdd
            this.btnItemAdd.Name = "btnItemAdd";
            this.btnItemAdd.Text = "指派经理";
            this.btnItemAdd.Click += new EventHandler(this.btnItemAdd_Click);
            // btnItenReAdd
            this.btnItenReAdd.Name = "btnItenReAdd";
            this.btnItenReAdd.Text = "重新指派经理";
            this.btnItenReAdd.Click += new EventHandler(this.btnItenReAdd_Click);
            // btnGoodsAdd
            this.btnGoodsAdd.Name = "btnGoodsAdd";
            this.btnGoodsAdd.Text = "指派主材员";
            this.btnGoodsAdd.Click += new EventHandler(this.btnGoodsAdd_Click);
            // btnGoodsReAdd
            this.btnGoodsReAdd.Name = "btnGoodsReAdd";
            this.btnGoodsReAdd.Text = "重新指派主材员";
            this.btnGoodsReAdd.Click += new EventHandler(this.btnGoodsReAdd_Click);
            // btnPrint
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "导出";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // panelEx3
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 486);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(1174, 21);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            this.panelEx3.Visible = false;
            // panelEx1
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx7);
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(1174, 73);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // panelEx7
            this.panelEx7.CanvasColor = SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.txtGoodsMgrName);
            this.panelEx7.Controls.Add(this.labelX6);
            this.panelEx7.Controls.Add(this.txtPrjMgr);
            this.panelEx7.Controls.Add(this.txtItemMgr);
            this.panelEx7.Controls.Add(this.cmbItemMgr);
            this.panelEx7.Controls.Add(this.labelX3);
            this.panelEx7.Controls.Add(this.labelX5);
            this.panelEx7.Controls.Add(this.cmbPrjMgr);
            this.panelEx7.Controls.Add(this.labelX2);
            this.panelEx7.Controls.Add(this.txtPrjName);
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.Controls.Add(this.btnQuery);
            this.panelEx7.Controls.Add(this.labelX4);
            this.panelEx7.Dock = DockStyle.Fill;
            this.panelEx7.Location = new Point(0, 36);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new Size(1174, 37);
            this.panelEx7.Style.Alignment = StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 6;
            // txtGoodsMgrName
            this.txtGoodsMgrName.Border.Class = "TextBoxBorder";
            this.txtGoodsMgrName.Border.CornerType = eCornerType.Square;
            this.txtGoodsMgrName.Location = new Point(542, 9);
            this.txtGoodsMgrName.Name = "txtGoodsMgrName";
            this.txtGoodsMgrName.Size = new Size(49, 21);
            this.txtGoodsMgrName.TabIndex = 17;
            this.txtGoodsMgrName.TextChanged += new EventHandler(this.txtGoodsMgrName_TextChanged);
            // labelX6
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(472, 10);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(81, 18);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "主材员姓名：";
            // txtPrjMgr
            this.txtPrjMgr.Border.Class = "TextBoxBorder";
            this.txtPrjMgr.Border.CornerType = eCornerType.Square;
            this.txtPrjMgr.Location = new Point(406, 9);
            this.txtPrjMgr.Name = "txtPrjMgr";
            this.txtPrjMgr.Size = new Size(53, 21);
            this.txtPrjMgr.TabIndex = 9;
            this.txtPrjMgr.TextChanged += new EventHandler(this.txtPrjMgr_TextChanged);
            // txtItemMgr
            this.txtItemMgr.Border.Class = "TextBoxBorder";
            this.txtItemMgr.Border.CornerType = eCornerType.Square;
            this.txtItemMgr.Location = new Point(256, 9);
            this.txtItemMgr.Name = "txtItemMgr";
            this.txtItemMgr.Size = new Size(55, 21);
            this.txtItemMgr.TabIndex = 15;
            this.txtItemMgr.TextChanged += new EventHandler(this.txtItemMgr_TextChanged);
            // cmbItemMgr
            this.cmbItemMgr.DisplayMember = "Text";
            this.cmbItemMgr.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbItemMgr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbItemMgr.FormattingEnabled = true;
            this.cmbItemMgr.ItemHeight = 15;
            this.cmbItemMgr.Location = new Point(714, 9);
            this.cmbItemMgr.Name = "cmbItemMgr";
            this.cmbItemMgr.Size = new Size(57, 21);
            this.cmbItemMgr.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbItemMgr.TabIndex = 13;
            this.cmbItemMgr.SelectedIndexChanged += new EventHandler(this.cmbItemMgr_SelectedIndexChanged);
            // labelX3
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(607, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(116, 23);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "是否指派项目经理：";
            // labelX5
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(173, 10);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(93, 18);
            this.labelX5.TabIndex = 14;
            this.labelX5.Text = "项目经理姓名：";
            // cmbPrjMgr
            this.cmbPrjMgr.DisplayMember = "Text";
            this.cmbPrjMgr.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPrjMgr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrjMgr.FormattingEnabled = true;
            this.cmbPrjMgr.ItemHeight = 15;
            this.cmbPrjMgr.Location = new Point(891, 9);
            this.cmbPrjMgr.Name = "cmbPrjMgr";
            this.cmbPrjMgr.Size = new Size(55, 21);
            this.cmbPrjMgr.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrjMgr.TabIndex = 11;
            this.cmbPrjMgr.SelectedIndexChanged += new EventHandler(this.cmbPrjMgr_SelectedIndexChanged);
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(784, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(116, 23);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "是否指派工程监理：";
            // txtPrjName
            this.txtPrjName.Border.Class = "TextBoxBorder";
            this.txtPrjName.Border.CornerType = eCornerType.Square;
            this.txtPrjName.Location = new Point(66, 9);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.Size = new Size(100, 21);
            this.txtPrjName.TabIndex = 8;
            this.txtPrjName.TextChanged += new EventHandler(this.txtPrjName_TextChanged);
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(7, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(67, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "工程名称：";
            // btnQuery
            this.btnQuery.AccessibleRole = AccessibleRole.PushButton;
            this.btnQuery.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnQuery.Image = global::IXVANOR.Project.Properties.Resources.查询;
            this.btnQuery.Location = new Point(964, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(58, 23);
            this.btnQuery.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // labelX4
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(324, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(93, 18);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "工程监理姓名：";
            // panelEx8
            this.panelEx8.CanvasColor = SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.labTitle);
            this.panelEx8.Dock = DockStyle.Top;
            this.panelEx8.Location = new Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new Size(1174, 36);
            this.panelEx8.Style.Alignment = StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 7;
            // labTitle
            this.labTitle.AutoSize = true;
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = eCornerType.Square;
            this.labTitle.Font = new Font("宋体", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new Point(7, 11);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(68, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "工程派工";
            // tabItem12
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "客户预约";
            // saveFileDialog1
            this.saveFileDialog1.Filter = "Excel(*.xls)|*.xls";
            this.saveFileDialog1.Title = "导出文件";
            // btnPrjXJY
            this.btnPrjXJY.Name = "btnPrjXJY";
            this.btnPrjXJY.Text = "指派巡检监理";
            this.btnPrjXJY.Click += new EventHandler(this.btnPrjXJY_Click);
            // btnPrjReXJY
            this.btnPrjReXJY.Name = "btnPrjReXJY";
            this.btnPrjReXJY.Text = "重新指派巡检监理";
            this.btnPrjReXJY.Click += new EventHandler(this.btnPrjReXJY_Click);
            // frmPrjMgrList
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1174, 507);
            this.Controls.Add(this.panelEx5);
            this.Name = "frmPrjMgrList";
            this.Text = "工程派工";
            this.Load += new EventHandler(this.frmPrjMgrList_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((ISupportInitialize)this.dgData).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.bar1).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a filter of " and ..." clauses from the four name boxes and the two combos,
        /// passes it to bllPrjInfoMgr.getGridDataAll, binds the result and hides the key columns.
        /// With every box empty and both combos on 全部 (all), the filter is an empty string. Any
        /// error, including a missing ID or PrjQuoteID column, is swallowed and leaves whatever
        /// binding succeeded in place.
        /// </summary>
        private void Load_Data()
        {
            try
            {
                string str = "";
                // Whitespace-only input counts as empty and adds no clause.
                if (this.txtPrjName.Text.Trim().Length > 0)
                {
                    // Single quotes are doubled so the text stays inside the SQL literal, and the
                    // % on both sides makes it a contains match. Example: a'b becomes like
                    // '%a''b%'.
                    str = str + " and tblPrjInfo.fPrjName like '%" + this.txtPrjName.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.txtItemMgr.Text.Trim().Length > 0)
                {
                    str = str + " and tblPrjInfo.fItemMgrName like '%" + this.txtItemMgr.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.txtPrjMgr.Text.Trim().Length > 0)
                {
                    str = str + " and tblPrjInfo.fPrjMgrName like '%" + this.txtPrjMgr.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.txtGoodsMgrName.Text.Trim().Length > 0)
                {
                    str = str + " and tblPrjInfo.fGoodsMgrName like '%" + this.txtGoodsMgrName.Text.Trim().Replace("'", "''") + "%'";
                }
                // 是 (yes) requires both name and ID to be non-empty and non-null, and 否 (no)
                // requires both to be empty or null. A row with a name but no ID matches neither
                // and only appears under 全部. A blank combo Text, as during Load_Init, adds
                // nothing.
                if (this.cmbPrjMgr.Text != "全部")
                {
                    if (this.cmbPrjMgr.Text == "是")
                    {
                        str = str + " and (tblPrjInfo.fPrjMgrName<>'' and tblPrjInfo.fPrjMgrName is not null) and (tblPrjInfo.fPrjMgrID<>'' and  tblPrjInfo.fPrjMgrID is not null)";
                    }
                    else if (this.cmbPrjMgr.Text == "否")
                    {
                        str = str + " and (tblPrjInfo.fPrjMgrName='' or tblPrjInfo.fPrjMgrName is null) and (tblPrjInfo.fPrjMgrID='' or tblPrjInfo.fPrjMgrID is null)";
                    }
                }
                // Same three-way filter for the project manager fields. The materials clerk and
                // inspection supervisor have no yes/no filter.
                if (this.cmbItemMgr.Text != "全部")
                {
                    if (this.cmbItemMgr.Text == "是")
                    {
                        str = str + " and (tblPrjInfo.fItemMgrName<>'' and tblPrjInfo.fItemMgrName is not null) and (tblPrjInfo.fItemMgrID<>'' and  tblPrjInfo.fItemMgrID is not null)";
                    }
                    else if (this.cmbItemMgr.Text == "否")
                    {
                        str = str + " and (tblPrjInfo.fItemMgrName='' or tblPrjInfo.fItemMgrName is null) and (tblPrjInfo.fItemMgrID='' or tblPrjInfo.fItemMgrID is null)";
                    }
                }
                // Every reload replaces the bound source, so the column hiding and width restore
                // below are redone each time.
                this.dgData.DataSource = tdb.bllPrjInfoMgr.getGridDataAll(str);
                // A null source skips the column hiding, whose indexers would fail with no columns
                // present.
                if (this.dgData.DataSource != null)
                {
                    this.dgData.Columns["ID"].Visible = false;
                    this.dgData.Columns["PrjQuoteID"].Visible = false;
                }
                // Restores the widths saved by dgData_ColumnWidthChanged under the same form name
                // and user ID.
                tGrid.GridColumnWidth_Load(ref this.dgData, base.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies panel and grid styles, fills both yes/no combos, then shows or hides six toolbar
        /// buttons according to the permission flags. The two inspection supervisor buttons keep
        /// the visibility set in InitializeComponent. Errors are swallowed, leaving later steps
        /// undone.
        /// </summary>
        private void Load_Init()
        {
            try
            {
                tUtils.LoadStyle_pan(ref this.panelEx1);
                tUtils.LoadStyle_pan(ref this.panelEx2);
                tUtils.LoadStyle_pan(ref this.panelEx3);
                tUtils.LoadStyle_pan(ref this.panelEx8);
                tUtils.LoadStyle_pan(ref this.panelEx5);
                tUtils.LoadStyle_pan(ref this.panelEx6);
                tUtils.LoadStyle_pan(ref this.panelEx7);
                tUtils.LoadStyle_grid(ref this.dgData);
                // Order matters: index 0 must be 全部, and Load_Data compares the combo Text against
                // these exact strings.
                this.cmbPrjMgr.Items.Add("全部");
                this.cmbPrjMgr.Items.Add("是");
                this.cmbPrjMgr.Items.Add("否");
                // Setting index 0 fires SelectedIndexChanged and so runs Load_Data before
                // Load_Init finishes. At that moment cmbItemMgr is still empty, so its Text is
                // blank and it adds no condition.
                this.cmbPrjMgr.SelectedIndex = 0;
                this.cmbItemMgr.Items.Add("全部");
                this.cmbItemMgr.Items.Add("是");
                this.cmbItemMgr.Items.Add("否");
                this.cmbItemMgr.SelectedIndex = 0;
                // Each flag controls exactly one button; Visible is set only here.
                if (this.IsOrder)
                {
                    this.btnAdd.Visible = true;
                }
                else
                {
                    this.btnAdd.Visible = false;
                }
                if (this.IsReOrder)
                {
                    this.btnReAdd.Visible = true;
                }
                else
                {
                    this.btnReAdd.Visible = false;
                }
                if (this.IsItem)
                {
                    this.btnItemAdd.Visible = true;
                }
                else
                {
                    this.btnItemAdd.Visible = false;
                }
                if (this.IsReItem)
                {
                    this.btnItenReAdd.Visible = true;
                }
                else
                {
                    this.btnItenReAdd.Visible = false;
                }
                if (this.IsGoods)
                {
                    this.btnGoodsAdd.Visible = true;
                }
                else
                {
                    this.btnGoodsAdd.Visible = false;
                }
                if (this.IsReGoods)
                {
                    this.btnGoodsReAdd.Visible = true;
                }
                else
                {
                    this.btnGoodsReAdd.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Context-menu action that treats the clicked cell's text as a user name. It looks the
        /// name up among TWFUserInfo rows with fSyncRecordStatus&gt;=0 through dbSQLRemote and
        /// opens a message to the first match via ImMgr.SendUser. It runs on any column, so a cell
        /// holding a project name finds no user and shows the system-users-only warning.
        /// </summary>
        private void SendMsg_Click(object sender, EventArgs e)
        {
            try
            {
                // A cell without a value makes ToString throw; the catch swallows that with no
                // message.
                string str = this.dgData.CurrentCell.Value.ToString();
                if ((str != null) && !str.Equals(""))
                {
                    // Exact name match with quotes doubled; if several users share the name, only
                    // the first returned row is used.
                    string strSql = "select fUserID from TWFUserInfo where fSyncRecordStatus>=0 and fUserName='" + str.Replace("'", "''") + "'";
                    DataTable table = tdb.dbSQLRemote.Query_dt(strSql);
                    if ((table != null) && (table.Rows.Count > 0))
                    {
                        string uID = table.Rows[0][0].ToString().Trim();
                        // The form's icon is passed along with the trimmed user ID.
                        IXVANOR.IM.ImMgr.SendUser(uID, base.Icon);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("只能给系统用户发送消息。");
                        return;
                    }
                }
                else
                {
                    // Reached when the cell text is empty, such as an unassigned role column.
                    tMessage.ShowMsg_Exclamation("您选择的单元格为空，不能发送消息。");
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each keystroke in a filter box reloads the grid from the data layer.
        /// </summary>
        private void txtGoodsMgrName_TextChanged(object sender, EventArgs e)
        {
            this.Load_Data();
        }

        /// <summary>
        /// Reloads on every keystroke, filtering the project manager name with a contains match.
        /// </summary>
        private void txtItemMgr_TextChanged(object sender, EventArgs e)
        {
            this.Load_Data();
        }

        /// <summary>
        /// Reloads on every keystroke, filtering the project supervisor name with a contains match.
        /// </summary>
        private void txtPrjMgr_TextChanged(object sender, EventArgs e)
        {
            this.Load_Data();
        }

        /// <summary>
        /// Reloads on every keystroke, filtering the project name with a contains match.
        /// </summary>
        private void txtPrjName_TextChanged(object sender, EventArgs e)
        {
            this.Load_Data();
        }
    }
}
