/*
 * Lists customer projects for one drawing stage and moves them through that stage by running SQL
 * against tblPrjInfo and related tables. On load, the menu entry found from the form's Tag yields
 * a parent code of "14", "15" or "16". That code picks the tblPrjInfo column names kept in the m_
 * fields, and the Tag itself picks the toolbar and panel layout. btnQuery_Click builds a WHERE
 * fragment from those column names and the filter controls, and every toolbar action that changes
 * data calls it again so the grid reflects the new state. The assignment buttons gather statements
 * per selected row and run them in one transaction before sending notice mail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using IXVANOR.BaseInfo;
using IXVANOR.BLL;
using BELVATRA.BLL.Manager;
using BELVATRA.Common;
using BELVATRA.Lib.tToolBox.tDataGrid;
using BELVATRA.Lib.tToolBox.tToolBar;
using BELVATRA.Model;

namespace IXVANOR.Quote
{
    /// <summary>
    /// The same form class serves several menu entries, told apart only by the Tag value read in
    /// frmUNZTB_Load, so Tag must be set before the form loads.
    /// </summary>
    public class frmUNZTB : Office2007Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;

        private ButtonX btnQuery;

        private LabelX labelX20;

        private LabelX labelX3;

        private TextBoxX txtNameJM;

        private LabelX labelX5;

        /// <summary>
        /// Toolbar whose buttons are relabelled in InitializeComponent: Edit starts drawing,
        /// StorageIn finishes it, Query opens the drawing folder, Refresh edits the folder path,
        /// Return toggles the display flag, and Pass, MoveNext, MoveLast and StorageOut assign
        /// people. Its Visible flags also act as state: btnQuery_Click reads btnReturnVisible to
        /// decide whether to filter on the display flag and whether to show the 展示 column.
        /// </summary>
        private tToolBar16 tToolBar161;

        /// <summary>
        /// Drawing-state filter. LoadCmb fills it with Text 待做图纸 for state 0 and 正在做图 for state 1,
        /// and both btnQuery_Click and cmbYWState_SelectedIndexChanged match on the Text, not on
        /// the item Name.
        /// </summary>
        private ComboBoxEx cmbYWState;

        private LabelX labelX15;

        /// <summary>
        /// Paged grid. Its inner dgData holds the multi-row selection read by the assignment
        /// handlers, while CurrentRow is read by the single-row actions (start, finish, open
        /// folder, edit path, toggle display).
        /// </summary>
        private tDataGridPage tDgData;

        /// <summary>
        /// Date the job was taken. When it has text, btnQuery_Click restricts the user-time column
        /// to that whole day.
        /// </summary>
        private DateTimeInput dtFPDate;

        private LabelX labelX12;

        /// <summary>
        /// Holds cmbYWState. btnQuery_Click reads its Visible value: when visible, it filters on
        /// state 0 or 1 from the combo; when hidden, it fixes the state filter at 2.
        /// </summary>
        private PanelEx panelEx1;

        private PanelEx panelEx4;

        private TextBoxX txtlphx;

        private TextBoxX txtAddName;

        /// <summary>
        /// Holds the three assigned/not-assigned combos. Their filters apply only while this panel
        /// is visible, and frmUNZTB_Load makes it visible only for Tag 1409.
        /// </summary>
        private PanelEx panelEx2;

        private PanelEx panelEx5;

        /// <summary>
        /// Filter on fRZZTUserID. 全部 adds no condition; 是 and 否 add the conditions built in
        /// btnQuery_Click.
        /// </summary>
        private ComboBoxEx cmbIsRZ;

        private LabelX labelX2;

        /// <summary>
        /// Filter on fSJSUserID, with the same 全部/是/否 handling as cmbIsRZ.
        /// </summary>
        private ComboBoxEx cmbIsSJS;

        /// <summary>
        /// Filter on fSCZTUserID, with the same 全部/是/否 handling as cmbIsRZ.
        /// </summary>
        private ComboBoxEx cmbIsSC;

        private LabelX labelX1;

        private LabelX labYW;

        /// <summary>
        /// Designer combo items. LoadCmb clears the Items of these combo boxes at load and replaces
        /// them with ComboBoxItem entries, so these items are only present until then.
        /// </summary>
        private ComboItem comboItem9;

        private ComboItem comboItem10;

        private ComboItem comboItem11;

        private ComboItem comboItem3;

        private ComboItem comboItem4;

        private ComboItem comboItem5;

        private ComboItem comboItem6;

        private ComboItem comboItem7;

        private ComboItem comboItem8;

        /// <summary>
        /// Win32 show-window codes with implicit numbering: SW_HIDE is 0, SW_SHOWNORMAL and
        /// SW_NORMAL are both 1, SW_SHOWMAXIMIZED and SW_MAXIMIZE are both 3, SW_SHOW is 5,
        /// SW_RESTORE is 9, and SW_SHOWDEFAULT and SW_MAX are both 10, because each explicit value
        /// restarts the count.
        /// </summary>
        public enum ShowWindowCommands
        {
            SW_HIDE,
            SW_SHOWNORMAL,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED,
            SW_SHOWMAXIMIZED,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE,
            SW_SHOW,
            SW_MINIMIZE,
            SW_SHOWMINNOACTIVE,
            SW_SHOWNA,
            SW_RESTORE,
            SW_SHOWDEFAULT,
            SW_MAX = 10
        }

        /// <summary>
        /// Permission module code passed to tUtils.checkPopedom in btnQuery_Click; without this
        /// permission the 手机 column is hidden.
        /// </summary>
        private string ModuleTel = "230807";

        /// <summary>
        /// Permission code checked before a project that already has fSJSUserID set may be assigned
        /// again, both when building the picker list and in FPSJS.
        /// </summary>
        private string ModuleagainSJS = "230804";

        /// <summary>
        /// Permission code with the same role as ModuleagainSJS, but for fRZSJSUserID in the
        /// StorageOut handler and FPRZSJS.
        /// </summary>
        private string ModuleagainRZSJS = "230811";

        /// <summary>
        /// Customer names of the current assignment, each followed by a space. It is reset before
        /// every assignment loop and used only in the notice text.
        /// </summary>
        private string ListName = "";

        /// <summary>
        /// Parent id (fPID) of the menu entry for this form's Tag. "14", "15" and "16" select a
        /// column family; any other value, including the initial empty string, leaves all
        /// column-name fields below empty.
        /// </summary>
        private string m_dkckfs = "";

        /// <summary>
        /// Column names filled in frmUNZTB_Load from m_dkckfs and spliced into the query and the
        /// state-changing updates. For "14" they are the fUNZT columns, for "15" the fSCZT columns
        /// and for "16" the fRZZT columns. This field names the assigned-user column that
        /// btnQuery_Click filters on.
        /// </summary>
        private string m_ZTUserID = "";

        private string m_ZTUserName = "";

        /// <summary>
        /// Column compared with the date filter and shown in the grid as 接单时间.
        /// </summary>
        private string m_ZTUserTime = "";

        /// <summary>
        /// Drawing state column holding 0, 1 or 2. The Edit handler sets 1, the StorageIn handler
        /// sets 2, and the query turns the value into the 制图状态 text.
        /// </summary>
        private string m_ZTZT = "";

        /// <summary>
        /// Folder path column, written by the Edit handler when drawing starts and by the Refresh
        /// handler when the path is changed.
        /// </summary>
        private string m_ZTLJ = "";

        /// <summary>
        /// A grid column caption, not a database column. It is used as the cell key when reading
        /// the folder path and in the dialog titles.
        /// </summary>
        private string m_DGZTLJ = "";

        /// <summary>
        /// Display flag column holding 0 or 1. The Return handler toggles it, and the query shows
        /// it as 展示 是/否.
        /// </summary>
        private string m_ZTZS = "";

        /// <summary>
        /// Win32 ShellExecute from shell32. The Query handler uses it to start Explorer with a
        /// folder path as its parameter; nShowCmd takes a ShowWindowCommands value as an int.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        /// <summary>
        /// Only builds the controls; the data loading and layout that depend on Tag happen in
        /// frmUNZTB_Load.
        /// </summary>
        public frmUNZTB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal by doubling each quote, so a'b
        /// becomes a''b. Convert.ToString returns an empty string for a null object.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Sets the column family and the button and panel layout from the menu entry, then runs
        /// the first query. Any exception ends the method silently.
        /// </summary>
        private void frmUNZTB_Load(object sender, EventArgs e)
        {
            try
            {
                // Tag.ToString() throws on a null Tag; the catch then swallows the exception and
                // no query runs. When no menu model is found, m_dkckfs stays empty and none of the
                // branches below apply.
                TWFMenu model = tdb.bllMenu.GetModel(Tag.ToString());
                if (model != null)
                {
                    m_dkckfs = model.fPID;
                }
                // LoadCmb must run before any SelectedIndex = 0 below, or index 0 would not exist.
                // Setting the index raises cmbYWState_SelectedIndexChanged, which queries once
                // before the final call at the end.
                LoadCmb();
                if (m_dkckfs.Equals("14"))
                {
                    m_ZTUserID = "fUNZTUserID";
                    m_ZTUserName = "fUNZTUserName";
                    m_ZTUserTime = "fUNZTUserTime";
                    m_ZTZT = "fUNZTZT";
                    m_ZTLJ = "fUNZTLJ";
                    m_DGZTLJ = "UN图纸路径";
                    m_ZTZS = "fUNZTZS";
                    // Tag.Equals is object equality, true only when Tag is the equal string. Tag
                    // 1408 keeps the full layout with the state filter. Tag 1409 swaps to the
                    // assignment filters and the Pass/MoveNext/MoveLast buttons. Tag 1405 hides
                    // Return, which makes btnQuery_Click add the display-flag filter. Tag 1406
                    // hides the state panel, so only state-2 rows appear.
                    if (Tag.Equals("1408"))
                    {
                        cmbYWState.SelectedIndex = 0;
                    }
                    else if (Tag.Equals("1409"))
                    {
                        // With panelEx1 hidden, btnQuery_Click fixes the state filter at 2, so
                        // this view lists only finished drawings, with the assignment filters in
                        // panelEx2 instead.
                        panelEx1.Visible = false;
                        panelEx2.Visible = true;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnPassVisible = true;
                        tToolBar161.btnMoveNextVisible = true;
                        tToolBar161.btnMoveLastVisible = true;
                        tToolBar161.btnRefreshVisible = false;
                    }
                    else if (Tag.Equals("1405"))
                    {
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnReturnVisible = false;
                        cmbYWState.SelectedIndex = 0;
                    }
                    else if (Tag.Equals("1406"))
                    {
                        panelEx1.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnReturnVisible = false;
                    }
                }
                else if (m_dkckfs.Equals("15"))
                {
                    m_ZTUserID = "fSCZTUserID";
                    m_ZTUserName = "fSCZTUserName";
                    m_ZTUserTime = "fSCZTUserTime";
                    m_ZTZT = "fSCZTZT";
                    m_ZTLJ = "fSCZTLJ";
                    m_DGZTLJ = "三寸图纸路径";
                    m_ZTZS = "fSCZTZS";
                    // Same pattern as the "14" branch, except that Tag 1509 also hides panelEx2
                    // and all assignment buttons, leaving a plain list of finished rows.
                    if (Tag.Equals("1508"))
                    {
                        cmbYWState.SelectedIndex = 0;
                    }
                    else if (Tag.Equals("1509"))
                    {
                        panelEx1.Visible = false;
                        panelEx2.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnMoveNextVisible = false;
                        tToolBar161.btnMoveLastVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                    }
                    else if (Tag.Equals("1505"))
                    {
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnReturnVisible = false;
                        cmbYWState.SelectedIndex = 0;
                    }
                    else if (Tag.Equals("1506"))
                    {
                        panelEx1.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnReturnVisible = false;
                    }
                }
                else if (m_dkckfs.Equals("16"))
                {
                    m_ZTUserID = "fRZZTUserID";
                    m_ZTUserName = "fRZZTUserName";
                    m_ZTUserTime = "fRZZTUserTime";
                    m_ZTZT = "fRZZTZT";
                    m_ZTLJ = "fRZZTLJ";
                    m_DGZTLJ = "软装图纸路径";
                    m_ZTZS = "fRZZTZS";
                    // Same pattern again. Tag 1609 hides the assignment filters and shows only the
                    // StorageOut button for assigning the soft-furnishing designer.
                    if (Tag.Equals("1608"))
                    {
                        cmbYWState.SelectedIndex = 0;
                    }
                    else if (Tag.Equals("1609"))
                    {
                        panelEx1.Visible = false;
                        panelEx2.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnMoveNextVisible = false;
                        tToolBar161.btnMoveLastVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnStorageOutVisible = true;
                    }
                    else if (Tag.Equals("1605"))
                    {
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnReturnVisible = false;
                        cmbYWState.SelectedIndex = 0;
                    }
                    else if (Tag.Equals("1606"))
                    {
                        panelEx1.Visible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnReturnVisible = false;
                    }
                }
                // The first query runs only after the column names and layout are set, because the
                // WHERE text embeds m_ZTUserID and the other column names and reads the panels'
                // and buttons' Visible flags.
                btnQuery_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the four filter combos. cmbYWState gets two states, and the three yes/no combos
        /// get 全部, 是 and 否 with Names "", "1" and "0". The filters later match on Text, so the
        /// Names are not read here.
        /// </summary>
        private void LoadCmb()
        {
            try
            {
                cmbYWState.Items.Clear();
                ComboBoxItem value = new ComboBoxItem
                {
                    Name = "0",
                    Text = "待做图纸"
                };
                cmbYWState.Items.Add(value);
                ComboBoxItem value2 = new ComboBoxItem
                {
                    Name = "1",
                    Text = "正在做图"
                };
                cmbYWState.Items.Add(value2);
                cmbIsSJS.Items.Clear();
                ComboBoxItem value3 = new ComboBoxItem
                {
                    Name = "",
                    Text = "全部"
                };
                cmbIsSJS.Items.Add(value3);
                ComboBoxItem value4 = new ComboBoxItem
                {
                    Name = "1",
                    Text = "是"
                };
                cmbIsSJS.Items.Add(value4);
                ComboBoxItem value5 = new ComboBoxItem
                {
                    Name = "0",
                    Text = "否"
                };
                cmbIsSJS.Items.Add(value5);
                cmbIsRZ.Items.Clear();
                ComboBoxItem value6 = new ComboBoxItem
                {
                    Name = "",
                    Text = "全部"
                };
                cmbIsRZ.Items.Add(value6);
                ComboBoxItem value7 = new ComboBoxItem
                {
                    Name = "1",
                    Text = "是"
                };
                cmbIsRZ.Items.Add(value7);
                ComboBoxItem value8 = new ComboBoxItem
                {
                    Name = "0",
                    Text = "否"
                };
                cmbIsRZ.Items.Add(value8);
                cmbIsSC.Items.Clear();
                ComboBoxItem value9 = new ComboBoxItem
                {
                    Name = "",
                    Text = "全部"
                };
                cmbIsSC.Items.Add(value9);
                ComboBoxItem value10 = new ComboBoxItem
                {
                    Name = "1",
                    Text = "是"
                };
                cmbIsSC.Items.Add(value10);
                ComboBoxItem value11 = new ComboBoxItem
                {
                    Name = "0",
                    Text = "否"
                };
                cmbIsSC.Items.Add(value11);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a WHERE fragment and loads the grid. Example: with family "14", a user who is not
        /// in part "000" with id u1, Tag 1408 and state 待做图纸, the result is "
        /// tblPrjInfo.fUNZTUserID='u1' and tblPrjInfo.fUNZTZT=0". Under Tag 1405, " and
        /// tblPrjInfo.fUNZTZS=1" is added before the state condition.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string text = "";
                // A login part of "000" sees every row that has any assigned user in the family
                // column; every other user sees only rows assigned to their own fUserID.
                if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                {
                    text = " tblPrjInfo." + m_ZTUserID + "='" + SqlText(loginInfo.loginUserInfo.fUserID) + "'";
                }
                else
                {
                    text = " tblPrjInfo." + m_ZTUserID + "<>'' and tblPrjInfo." + m_ZTUserID + " is not null";
                }
                // The name box matches either the client name or fJM, and the text is trimmed and
                // quote-doubled before going inside the LIKE pattern.
                if (txtNameJM.Text.Trim().Length > 0)
                {
                    text = text + " and (tblClientInfo.fClientName like '%" + txtNameJM.Text.Trim().Replace("'", "''") + "%' or fJM like '%" + txtNameJM.Text.Trim().Replace("'", "''") + "%')";
                }
                if (txtlphx.Text.Trim().Length > 0)
                {
                    text = text + " and (tblPrjInfo.fLPName like '%" + txtlphx.Text.Trim().Replace("'", "''") + "%' or tblPrjInfo.fHXName like '%" + txtlphx.Text.Trim().Replace("'", "''") + "%')";
                }
                if (txtAddName.Text.Trim().Length > 0)
                {
                    text = text + " and tblClientInfo.fAdd like '%" + txtAddName.Text.Trim().Replace("'", "''") + "%'";
                }
                // A length of 1 or less counts as no date. Otherwise Utils.GetDate formats the
                // text, and the range runs from 00:00:00 to 23:59:59 of that day.
                if (dtFPDate.Text.Trim().Length > 1)
                {
                    text = text + " and (tblPrjInfo." + m_ZTUserTime + " between '" + Utils.GetDate(dtFPDate.Text) + " 00:00:00' and '" + Utils.GetDate(dtFPDate.Text) + " 23:59:59')";
                }
                // A hidden Return button marks the views where only displayed rows are listed, so
                // the display flag must equal 1.
                if (!tToolBar161.btnReturnVisible)
                {
                    string text2 = text;
                    text = text2 + " and tblPrjInfo." + m_ZTZS + "=1";
                }
                // When the state panel is visible, the combo text picks state 0 or 1; any other
                // text adds no state condition. When the panel is hidden, the view shows finished
                // rows only.
                if (panelEx1.Visible)
                {
                    if (cmbYWState.Text.Equals("待做图纸"))
                    {
                        text = text + " and tblPrjInfo." + m_ZTZT + "=0";
                    }
                    else if (cmbYWState.Text.Equals("正在做图"))
                    {
                        text = text + " and tblPrjInfo." + m_ZTZT + "=1";
                    }
                }
                else
                {
                    text = text + " and tblPrjInfo." + m_ZTZT + "=2";
                }
                // These conditions use the fixed fSJSUserID, fSCZTUserID and fRZZTUserID columns
                // regardless of the family, because the 1409 view compares all three kinds of
                // assignee.
                if (panelEx2.Visible)
                {
                    if (cmbIsSJS.Text.Trim().Equals("是"))
                    {
                        text += " and (tblPrjInfo.fSJSUserID<>'' or tblPrjInfo.fSJSUserID is not null)";
                    }
                    else if (cmbIsSJS.Text.Trim().Equals("否"))
                    {
                        text += " and (tblPrjInfo.fSJSUserID='' or tblPrjInfo.fSJSUserID is null)";
                    }
                    if (cmbIsSC.Text.Trim().Equals("是"))
                    {
                        text += " and (tblPrjInfo.fSCZTUserID<>'' or tblPrjInfo.fSCZTUserID is not null)";
                    }
                    else if (cmbIsSC.Text.Trim().Equals("否"))
                    {
                        text += " and (tblPrjInfo.fSCZTUserID='' or tblPrjInfo.fSCZTUserID is null)";
                    }
                    if (cmbIsRZ.Text.Trim().Equals("是"))
                    {
                        text += " and (tblPrjInfo.fRZZTUserID<>'' or tblPrjInfo.fRZZTUserID is not null)";
                    }
                    else if (cmbIsRZ.Text.Trim().Equals("否"))
                    {
                        text += " and (tblPrjInfo.fRZZTUserID='' or tblPrjInfo.fRZZTUserID is null)";
                    }
                }
                // The WHERE text and two select-list fragments go to getUNClient. The fragments
                // turn state 0/1/2 into 待做图纸/正在做图/完成做图 as 制图状态, expose the user-time column as
                // 接单时间, and map the display flag 1 to 是 and anything else to 否 as 展示.
                DataTable unClient = tdb.bllClientInfoMgr.getUNClient(text, 
                    "\r\n                                    " +
                    "(case when tblPrjInfo." + m_ZTZT + " = '0'  then  '待做图纸' when tblPrjInfo." + m_ZTZT + " = '1' \r\n                                    " +
                    "then  '正在做图' when tblPrjInfo." + m_ZTZT + " = '2'  then  '完成做图' end) as 制图状态,\r\n\t\t\t\t                    " +
                    "tblPrjInfo." + m_ZTUserTime + " AS 接单时间,", 
                    "(case when tblPrjInfo." + m_ZTZS + "\r\n                                    " +
                    "=1 then '是' else '否' end) as 展示");
                // The table is bound even when it has no rows, so an empty result replaces the
                // previous rows. The column adjustments below run only when rows exist.
                tDgData.DataSource = unClient;
                if (unClient != null && unClient.Rows.Count > 0)
                {
                    tDgData.dgData.DataSource = unClient;
                    // Every id, state, path and person column is hidden first, and then only the
                    // ones fitting this family and Tag are shown again. The indexing by name
                    // assumes getUNClient returns all of these captions.
                    tDgData.Columns["ClientID"].Visible = false;
                    tDgData.Columns["PrjID"].Visible = false;
                    tDgData.Columns["制图状态"].Visible = false;
                    tDgData.Columns["UN图纸路径"].Visible = false;
                    tDgData.Columns["软装图纸路径"].Visible = false;
                    tDgData.Columns["三寸图纸路径"].Visible = false;
                    tDgData.Columns["UN制图师"].Visible = false;
                    tDgData.Columns["软装制图师"].Visible = false;
                    tDgData.Columns["三寸制图师"].Visible = false;
                    tDgData.Columns["设计师"].Visible = false;
                    tDgData.Columns["软装设计师"].Visible = false;
                    tDgData.Columns["展示"].Visible = false;
                    if (m_dkckfs.Equals("14"))
                    {
                        tDgData.Columns["UN制图师"].Visible = true;
                    }
                    else if (m_dkckfs.Equals("15"))
                    {
                        tDgData.Columns["三寸制图师"].Visible = true;
                    }
                    else if (m_dkckfs.Equals("16"))
                    {
                        tDgData.Columns["软装制图师"].Visible = true;
                    }
                    // 展示 is shown only where the Return button is available to toggle it.
                    if (tToolBar161.btnReturnVisible)
                    {
                        tDgData.Columns["展示"].Visible = true;
                    }
                    // The 1409 assignment view shows all three drawing makers and the designer so
                    // the assigner can see existing assignments; 1609 shows the soft-furnishing
                    // designer.
                    if (Tag.Equals("1409"))
                    {
                        tDgData.Columns["UN制图师"].Visible = true;
                        tDgData.Columns["软装制图师"].Visible = true;
                        tDgData.Columns["三寸制图师"].Visible = true;
                        tDgData.Columns["设计师"].Visible = true;
                    }
                    else if (Tag.Equals("1609"))
                    {
                        tDgData.Columns["软装设计师"].Visible = true;
                    }
                    if (!tUtils.checkPopedom(ModuleTel))
                    {
                        tDgData.Columns["手机"].Visible = false;
                    }
                }
                // Restores saved column widths keyed by form name plus Tag and the user id.
                // tDgData_OnColumnWidthChanged saves under the same key.
                tGrid.GridColumnWidth_Load(ref tDgData.dgData, Name + Tag, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts drawing for the current row. After confirmation, the path dialog must return OK;
        /// then the state is set to 1 and the folder path is stored in one update, followed by a
        /// requery.
        /// </summary>
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                // A row whose customer-name cell is empty is treated like no selection.
                if (tDgData.CurrentRow == null || tDgData.CurrentRow.Cells["客户名称"].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择要操作客户");
                }
                else if (tMessage.ShowMsg_Question("是否对客户：" + tDgData.CurrentRow.Cells["客户名称"].Value.ToString() + " 开始制图") == DialogResult.Yes)
                {
                    frmTZLJPZ frmTZLJPZ = new frmTZLJPZ();
                    frmTZLJPZ.Icon = base.Icon;
                    frmTZLJPZ.Text = m_DGZTLJ + "配置";
                    // Only OK from the path dialog writes to the database; a null m_pzlj is stored
                    // as an empty path, and any other result shows 操作放弃.
                    if (frmTZLJPZ.ShowDialog() == DialogResult.OK)
                    {
                        string obj = tDgData.CurrentRow.Cells["PrjID"].Value.ToString();
                        // Example with family "14", project p1 and path D:\a: update tblPrjInfo
                        // set fUNZTZT=1,fUNZTLJ='D:\a' where fPrjID='p1'.
                        string sql = "update tblPrjInfo set " + m_ZTZT + "=1," + m_ZTLJ + "='" + (frmTZLJPZ.m_pzlj ?? "").Replace("'", "''") + "' where fPrjID='" + SqlText(obj) + "'";
                        // ExecuteSql returns the affected row count, so 0 (no matching fPrjID) is
                        // reported as a failure.
                        if (tdb.dbSQLRemote.ExecuteSql(sql) > 0)
                        {
                            tMessage.ShowMsg("操作成功");
                            btnQuery_Click(null, null);
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("操作失败");
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("操作放弃");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enables only the action that fits the chosen state: start drawing for state 0 and finish
        /// drawing for state 1. It then requeries, so the grid always follows the combo.
        /// </summary>
        private void cmbYWState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbYWState.Text.Equals("待做图纸"))
                {
                    tToolBar161.btnEditEnabled = true;
                    tToolBar161.btnStorageInEnabled = false;
                }
                else if (cmbYWState.Text.Equals("正在做图"))
                {
                    tToolBar161.btnEditEnabled = false;
                    tToolBar161.btnStorageInEnabled = true;
                }
                btnQuery_Click(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Assigns a designer (fSJSUserID) to the selected rows. The first loop builds the
        /// client-id list for the picker, the second collects SQL through FPSJS, and the statements
        /// run in one transaction followed by notice mail.
        /// </summary>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.SelectedRows.Count <= 0)
                {
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
                tblPrjInfo tblPrjInfo = new tblPrjInfo();
                string text = "";
                // A row that already has a designer is listed only if the user holds
                // ModuleagainSJS; rows without a designer are always listed. Each id is quoted and
                // followed by a comma.
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    tblPrjInfo = tdb.bllPrjInfo.GetModel(text2);
                    if (tblPrjInfo.fSJSUserID != "" && tblPrjInfo.fSJSUserID.Trim().Length > 0)
                    {
                        if (tUtils.checkPopedom(ModuleagainSJS))
                        {
                            text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString()) + "',";
                        }
                    }
                    else
                    {
                        text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString()) + "',";
                    }
                }
                // Only multi-row selections stop here. A single row continues so that FPSJS can
                // decide about reassignment with its own prompt.
                if (tDgData.dgData.SelectedRows.Count > 1 && text.Length == 0)
                {
                    tMessage.ShowMsg_Exclamation("所选客户已指派设计师");
                    return;
                }
                int count = tDgData.dgData.SelectedRows.Count;
                List<string> list = new List<string>();
                frmClientUser frmClientUser = new frmClientUser();
                // With several rows, one picker dialog chooses a single user for all of them up
                // front. With one row, FPSJS opens the picker itself.
                if (count != 1)
                {
                    frmClientUser.Role = "001";
                    frmClientUser.Part = loginInfo.loginPart.fPartID;
                    frmClientUser.Icon = base.Icon;
                    frmClientUser.Text = "指派设计师";
                    frmClientUser.LoadYWCount = "sj";
                    // The trailing '0' closes the comma-ended list: rows a and b give 'a','b','0'.
                    frmClientUser.ClientIDList = text + "'0'";
                    frmClientUser.ShowDialog();
                }
                ListName = "";
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string text3 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                    ListName = ListName + text2 + " ";
                    string value = tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString();
                    // frmClientUser.modUser is passed by ref. In the single-row case, the user
                    // picked inside FPSJS is written back into this form's field, and the notices
                    // below read it.
                    FPSJS(ref frmClientUser.modUser, text3, text2, value, count, ref list);
                }
                if (list.Count > 0)
                {
                    // Every collected statement runs in one transaction; a result of 0 or less is
                    // reported as 指派失败 and no mail is sent. With an empty list, nothing runs and
                    // no message appears.
                    if (tdb.dbSQLRemote.ExecuteSqlTran(list) > 0)
                    {
                        // The new designer gets one mail naming every customer in ListName. The
                        // receiver id and name lists end with a comma.
                        if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(""))
                        {
                            BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr = IXVANOR.BLL.tdb.bllMsgMgr;
                            string receiveID = frmClientUser.modUser.fUserID + ",";
                            string receiveName = frmClientUser.modUser.fUserName + ",";
                            string msgTitle = "指派设计师";
                            string mainText = "客户" + ListName + "已指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                            bllMsgMgr.SendEMail(receiveID, receiveName, msgTitle, mainText, loginInfo.loginUserInfo);
                        }
                        // tblPrjInfo is the model of the last selected row, loaded in the first
                        // loop before the update, so its fSJSUserID is the designer held before.
                        // That person gets a reassignment mail only when the value is set and
                        // differs from the new user.
                        if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(Utils.ObjToStr(tblPrjInfo.fSJSUserID, "")) && !Utils.ObjToStr(tblPrjInfo.fSJSUserID, "").Equals(""))
                        {
                            BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr2 = IXVANOR.BLL.tdb.bllMsgMgr;
                            string receiveID2 = tblPrjInfo.fSJSUserID + ",";
                            string receiveName2 = tblPrjInfo.fSJSUserName + ",";
                            string msgTitle2 = "重新指派设计师";
                            string mainText2 = "客户" + ListName + "已重新指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                            bllMsgMgr2.SendEMail(receiveID2, receiveName2, msgTitle2, mainText2, loginInfo.loginUserInfo);
                        }
                        tMessage.ShowMsg("指派成功。");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("指派失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the statements that assign one project to a designer. Nothing is added when
        /// _PrjID is empty or when a held designer must not be replaced; any exception ends the
        /// method, keeping the statements appended so far.
        /// </summary>
        private void FPSJS(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<string> _sqlList)
        {
            try
            {
                // flag decides whether to assign. A project with no designer is always assigned.
                // One with a designer needs ModuleagainSJS, and with a single row the user must
                // also confirm the prompt; with several rows the permission alone is enough.
                bool flag = true;
                if (_PrjID.Length > 0)
                {
                    tblPrjInfo model = new tblPrjInfo();
                    model = tdb.bllPrjInfo.GetModel(_PrjID);
                    if (model.fSJSUserID != null && model.fSJSUserID != "")
                    {
                        if (tUtils.checkPopedom(ModuleagainSJS))
                        {
                            if (_Count == 1)
                            {
                                flag = false;
                                if (tMessage.ShowMsg_Question("是否重新指派设计师？") == DialogResult.Yes)
                                {
                                    flag = true;
                                }
                            }
                            else
                            {
                                flag = true;
                            }
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    if (flag)
                    {
                        // With a single row, the picker opens here and the chosen user replaces
                        // _modUser. With several rows, the user chosen by the caller is kept.
                        if (_Count == 1)
                        {
                            frmClientUser frmClientUser = new frmClientUser();
                            frmClientUser.Role = "001";
                            frmClientUser.Part = loginInfo.loginPart.fPartID;
                            frmClientUser.Icon = base.Icon;
                            frmClientUser.Text = "指派设计师";
                            frmClientUser.LoadYWCount = "sj";
                            frmClientUser.ClientIDList = "'" + SqlText(_ClientID) + "'";
                            frmClientUser.ShowDialog();
                            _modUser = frmClientUser.modUser;
                        }
                        // Looks up the chosen user's department for the fUserPartID and
                        // fUserPartName of the new tblClientYYList row.
                        TWFPart model2 = tdb.bllPart.GetModel(_modUser.fPartID);
                        model.fFPDateTime = tdb.dbSQLRemote.getDBDateTime();
                        model.fSJSDateTime = tdb.dbSQLRemote.getDBDateTime();
                        model.fSJSUserID = _modUser.fUserID;
                        model.fSJSUserName = _modUser.fUserName;
                        string text = "";
                        text = " fPrjID='" + SqlText(_PrjID) + "'";
                        // The designer held before this assignment is read back from the database
                        // and stored as fOldSJSUserID in the UPDATE below.
                        DataTable dataTable = tdb.bllPrjInfo.GetList(text).Tables[0];
                        string fOldSJSUserID = "";
                        if (dataTable != null && dataTable.Rows.Count > 0)
                        {
                            fOldSJSUserID = dataTable.Rows[0]["fSJSUserID"].ToString();
                        }
                        model.fOldSJSUserID = fOldSJSUserID;
                        // The client's state moves to STATE_2 / 待做预算 with a new sync time. This
                        // statement is queued first, but all of them run together in the caller's
                        // transaction.
                        text = "UPDATE tblClientInfo set fClientStateListID='STATE_2',fClientStateListName='待做预算',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(_ClientID) + "'";
                        _sqlList.Add(text);
                        // Writes the new designer, the previous one read above, and fresh
                        // assignment times into tblPrjInfo.
                        text = "UPDATE  [tblPrjInfo] SET fFPDateTime='" + tdb.dbSQLRemote.getDBDateTime() + "',fSJSDateTime='" + tdb.dbSQLRemote.getDBDateTime() + "',fSJSUserID='" + SqlText(_modUser.fUserID) + "',fOldSJSUserID='" + SqlText(model.fOldSJSUserID) + "',fSJSUserName='" + SqlText(_modUser.fUserName) + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' WHERE fPrjID='" + SqlText(_PrjID) + "'";
                        _sqlList.Add(text);
                        tblClientYYList tblClientYYList = new tblClientYYList();
                        tblClientYYList.fID = Utils.getGUID();
                        tblClientYYList.fWriteTime = Utils.GetDateTime();
                        tblClientYYList.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        tblClientYYList.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        tblClientYYList.fUserID = _modUser.fUserID;
                        tblClientYYList.fUserName = _modUser.fUserName;
                        tblClientYYList.fIsNew = "1";
                        if (model2 != null)
                        {
                            tblClientYYList.fUserPartID = model2.fPartID;
                            tblClientYYList.fUserPartName = model2.fPartName;
                        }
                        tblClientYYList.fIsUpdate = "1";
                        tblClientYYList.fClientID = _ClientID;
                        tblClientYYList.fClientName = _ClientName;
                        // Earlier tblClientYYList rows of type fYYRLX=1 for this client are marked
                        // fIsNew='0' before the insert below, so only the new row is left with
                        // fIsNew='1'.
                        text = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(_ClientID) + "' and fYYRLX=1";
                        _sqlList.Add(text);
                        // Inserts the new assignment record with fIsUpdate and fIsNew '1', fYYRLX
                        // 1 and fSyncRecordStatus 1. The name and user text are quote-doubled like
                        // the other values.
                        text = " INSERT INTO [tblClientYYList]\r\n                       ([fID]\r\n                       ,[fClientID]\r\n                       ,[fClientName]\r\n                       ,[fUserID]\r\n                       ,[fUserName]  \r\n                       ,[fUserPartID]\r\n                       ,[fUserPartName]\r\n                       ,[fWriteUserID]\r\n                       ,[fWriteUserName]\r\n                       ,[fWriteTime]\r\n                       ,[fIsUpdate] \r\n                       ,[fIsNew]\r\n                       ,[fYYRLX]\r\n                       ,[fSyncLastModifyDate]\r\n                       ,[fSyncRecordStatus])\r\n                        VALUES('" + SqlText(tblClientYYList.fID) + "','" + SqlText(_ClientID) + "','" + (_ClientName ?? "").Replace("'", "''") + "','" + SqlText(_modUser.fUserID) + "','" + SqlText(_modUser.fUserName) + "','" + SqlText(model2.fPartID) + "','" + SqlText(model2.fPartName) + "','" + SqlText(tblClientYYList.fWriteUserID) + "','" + SqlText(tblClientYYList.fWriteUserName) + "','" + tblClientYYList.fWriteTime + "','1','1',1,'" + Utils.GetDateTimeF() + "',1)";
                        _sqlList.Add(text);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Assigns the 三寸 drawing maker (fSCZTUserID) to the selected rows. It follows the same
        /// two-loop, one-transaction flow as the Pass handler, with picker role "022" and
        /// statements from SCZTS.
        /// </summary>
        private void tToolBar161_OnMoveNextButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.SelectedRows.Count <= 0)
                {
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
                string text = "";
                tblPrjInfo tblPrjInfo = new tblPrjInfo();
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    tblPrjInfo = tdb.bllPrjInfo.GetModel(text2);
                    // Rows whose fSCZTZT is already 2 get a warning and are left out of the picker
                    // list. Rows with or without a current maker are added alike.
                    if (tblPrjInfo.fSCZTZT == 2)
                    {
                        tMessage.ShowMsg_Exclamation("客户 " + tblPrjInfo.fClientName + " 三寸图纸已经完成不能重新指派 三寸图纸制作师！");
                    }
                    else if (tblPrjInfo.fSCZTUserID != "" && tblPrjInfo.fSCZTUserID != null)
                    {
                        text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString()) + "',";
                    }
                    else
                    {
                        text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString()) + "',";
                    }
                }
                // The exclusion above affects only the picker's id list and this check; the second
                // loop below still passes every selected row to SCZTS.
                if (tDgData.dgData.SelectedRows.Count > 1 && text.Length == 0)
                {
                    tMessage.ShowMsg_Exclamation("所选客户已指派UN图纸制作师");
                    return;
                }
                int count = tDgData.dgData.SelectedRows.Count;
                List<string> list = new List<string>();
                frmClientUser frmClientUser = new frmClientUser();
                if (count != 1)
                {
                    frmClientUser.Role = "022";
                    frmClientUser.Part = loginInfo.loginPart.fPartID;
                    frmClientUser.Icon = base.Icon;
                    frmClientUser.Text = "指派三寸图纸制作师";
                    frmClientUser.LoadYWCount = "sctz";
                    frmClientUser.ClientIDList = text + "'0'";
                    frmClientUser.ShowDialog();
                }
                ListName = "";
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string value = tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString();
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                    ListName = ListName + text2 + " ";
                    string text3 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    // As in the Pass handler, the modUser field is passed by ref so that a
                    // single-row pick inside SCZTS reaches the notices.
                    SCZTS(ref frmClientUser.modUser, text3, text2, value, count, ref list);
                }
                if (list.Count > 0)
                {
                    if (tdb.dbSQLRemote.ExecuteSqlTran(list) > 0)
                    {
                        if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(""))
                        {
                            BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr = IXVANOR.BLL.tdb.bllMsgMgr;
                            string receiveID = frmClientUser.modUser.fUserID + ",";
                            string receiveName = frmClientUser.modUser.fUserName + ",";
                            string msgTitle = "指派三寸图纸制作师";
                            string mainText = "客户" + ListName + "已指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                            bllMsgMgr.SendEMail(receiveID, receiveName, msgTitle, mainText, loginInfo.loginUserInfo);
                            // The reassignment notice sits inside the new-user branch, so it is
                            // sent only when a new user was chosen, and only to the previous maker
                            // of the last row loaded in the first loop.
                            if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(Utils.ObjToStr(tblPrjInfo.fSCZTUserID, "")) && !Utils.ObjToStr(tblPrjInfo.fSCZTUserID, "").Equals(""))
                            {
                                BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr2 = IXVANOR.BLL.tdb.bllMsgMgr;
                                string receiveID2 = tblPrjInfo.fSCZTUserID + ",";
                                string receiveName2 = tblPrjInfo.fSCZTUserName + ",";
                                string msgTitle2 = "重新指派三寸图纸制作师";
                                string mainText2 = "客户" + ListName + "已重新指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                                bllMsgMgr2.SendEMail(receiveID2, receiveName2, msgTitle2, mainText2, loginInfo.loginUserInfo);
                            }
                        }
                        tMessage.ShowMsg("指派成功。");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("指派失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one UPDATE that sets the 三寸 maker for a project. flag is never cleared here, so
        /// there is no reassignment prompt or permission check; with a single row the picker opens
        /// here.
        /// </summary>
        private void SCZTS(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<string> _sqlList)
        {
            try
            {
                bool flag = true;
                if (_PrjID.Length > 0)
                {
                    tblPrjInfo model = new tblPrjInfo();
                    model = tdb.bllPrjInfo.GetModel(_PrjID);
                    if (flag)
                    {
                        if (_Count == 1)
                        {
                            frmClientUser frmClientUser = new frmClientUser();
                            frmClientUser.Role = "022";
                            frmClientUser.Part = loginInfo.loginPart.fPartID;
                            frmClientUser.Icon = base.Icon;
                            frmClientUser.Text = "指派三寸图纸制作师";
                            frmClientUser.LoadYWCount = "sctz";
                            frmClientUser.ClientIDList = "'" + SqlText(_ClientID) + "'";
                            frmClientUser.ShowDialog();
                            _modUser = frmClientUser.modUser;
                        }
                        model.fSCZTUserTime = tdb.dbSQLRemote.getDBDateTime();
                        model.fSCZTUserID = _modUser.fUserID;
                        model.fSCZTUserName = _modUser.fUserName;
                        // fSCZTZT is written back with the value just read from the database, so
                        // the drawing state is kept. Example: maker u2 on project p1 in state 1
                        // gives ... fSCZTUserID='u2',fSCZTUserName='...',fSCZTZT=1 WHERE
                        // fPrjID='p1'.
                        string item = "UPDATE  [tblPrjInfo] SET fSCZTUserTime='" + model.fSCZTUserTime + "',fSCZTUserID='" + SqlText(_modUser.fUserID) + "',fSCZTUserName='" + SqlText(_modUser.fUserName) + "',fSCZTZT=" + model.fSCZTZT + " WHERE fPrjID='" + SqlText(_PrjID) + "'";
                        _sqlList.Add(item);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Assigns the soft-furnishing drawing maker (fRZZTUserID). It mirrors the MoveNext
        /// handler, with picker role "021", the fRZZTZT completion check and statements from RZZTS.
        /// </summary>
        private void tToolBar161_OnMoveLastButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.SelectedRows.Count <= 0)
                {
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
                string text = "";
                tblPrjInfo tblPrjInfo = new tblPrjInfo();
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    tblPrjInfo = tdb.bllPrjInfo.GetModel(text2);
                    // Rows whose fRZZTZT is 2 get a warning and are left out of the picker list
                    // only; every row still reaches RZZTS in the second loop.
                    if (tblPrjInfo.fRZZTZT == 2)
                    {
                        tMessage.ShowMsg_Exclamation("客户 " + tblPrjInfo.fClientName + " 软装图纸已经完成不能重新指派 软装图纸制作师！");
                    }
                    else if (tblPrjInfo.fRZZTUserID != "" && tblPrjInfo.fRZZTUserID != null)
                    {
                        text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString()) + "',";
                    }
                    else
                    {
                        text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString()) + "',";
                    }
                }
                if (tDgData.dgData.SelectedRows.Count > 1 && text.Length == 0)
                {
                    tMessage.ShowMsg_Exclamation("所选客户已指派软装图纸制作师");
                    return;
                }
                int count = tDgData.dgData.SelectedRows.Count;
                List<string> list = new List<string>();
                frmClientUser frmClientUser = new frmClientUser();
                if (count != 1)
                {
                    frmClientUser.Role = "021";
                    frmClientUser.Part = loginInfo.loginPart.fPartID;
                    frmClientUser.Icon = base.Icon;
                    frmClientUser.Text = "指派软装图纸制作师";
                    frmClientUser.LoadYWCount = "rztz";
                    frmClientUser.ClientIDList = text + "'0'";
                    frmClientUser.ShowDialog();
                }
                ListName = "";
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string value = tDgData.dgData.SelectedRows[i].Cells["ClientID"].Value.ToString();
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                    ListName = ListName + text2 + " ";
                    string text3 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    RZZTS(ref frmClientUser.modUser, text3, text2, value, count, ref list);
                }
                if (list.Count > 0)
                {
                    if (tdb.dbSQLRemote.ExecuteSqlTran(list) > 0)
                    {
                        if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(""))
                        {
                            BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr = IXVANOR.BLL.tdb.bllMsgMgr;
                            string receiveID = frmClientUser.modUser.fUserID + ",";
                            string receiveName = frmClientUser.modUser.fUserName + ",";
                            string msgTitle = "指派软装图纸制作师";
                            string mainText = "客户" + ListName + "已指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                            bllMsgMgr.SendEMail(receiveID, receiveName, msgTitle, mainText, loginInfo.loginUserInfo);
                            if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(Utils.ObjToStr(tblPrjInfo.fRZZTUserID, "")) && !Utils.ObjToStr(tblPrjInfo.fRZZTUserID, "").Equals(""))
                            {
                                BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr2 = IXVANOR.BLL.tdb.bllMsgMgr;
                                string receiveID2 = tblPrjInfo.fRZZTUserID + ",";
                                string receiveName2 = tblPrjInfo.fRZZTUserName + ",";
                                string msgTitle2 = "重新指派软装图纸制作师";
                                string mainText2 = "客户" + ListName + "已重新指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                                bllMsgMgr2.SendEMail(receiveID2, receiveName2, msgTitle2, mainText2, loginInfo.loginUserInfo);
                            }
                        }
                        tMessage.ShowMsg("指派成功。");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("指派失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one UPDATE that sets the soft-furnishing drawing maker, and writes fRZZTZT back
        /// with its current value so the state is kept. Like SCZTS, it has no reassignment check.
        /// </summary>
        private void RZZTS(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<string> _sqlList)
        {
            try
            {
                bool flag = true;
                if (_PrjID.Length > 0)
                {
                    tblPrjInfo model = new tblPrjInfo();
                    model = tdb.bllPrjInfo.GetModel(_PrjID);
                    if (flag)
                    {
                        if (_Count == 1)
                        {
                            frmClientUser frmClientUser = new frmClientUser();
                            frmClientUser.Role = "021";
                            frmClientUser.Part = loginInfo.loginPart.fPartID;
                            frmClientUser.Icon = base.Icon;
                            frmClientUser.Text = "指派软装图纸制作师";
                            frmClientUser.LoadYWCount = "UN";
                            frmClientUser.ClientIDList = "'" + SqlText(_ClientID) + "'";
                            frmClientUser.ShowDialog();
                            _modUser = frmClientUser.modUser;
                        }
                        model.fRZZTUserTime = tdb.dbSQLRemote.getDBDateTime();
                        model.fRZZTUserID = _modUser.fUserID;
                        model.fRZZTUserName = _modUser.fUserName;
                        string item = "UPDATE  [tblPrjInfo] SET fRZZTUserTime='" + model.fRZZTUserTime + "',fRZZTUserID='" + SqlText(_modUser.fUserID) + "',fRZZTUserName='" + SqlText(_modUser.fUserName) + "',fRZZTZT=" + model.fRZZTZT + " WHERE fPrjID='" + SqlText(_PrjID) + "'";
                        _sqlList.Add(item);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the grid's column widths under the same form-name-plus-Tag and user key that
        /// btnQuery_Click loads.
        /// </summary>
        private void tDgData_OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref tDgData.dgData, Name + Tag, loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finishes drawing for the current row by setting the family state column to 2, then
        /// requeries. In views with the state filter, the row then leaves the 正在做图 list.
        /// </summary>
        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.CurrentRow == null || tDgData.CurrentRow.Cells["客户名称"].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择要操作客户");
                }
                else if (tMessage.ShowMsg_Question("是否对客户：" + tDgData.CurrentRow.Cells["客户名称"].Value.ToString() + " 完成制图") == DialogResult.Yes)
                {
                    string obj = tDgData.CurrentRow.Cells["PrjID"].Value.ToString();
                    string sql = "update tblPrjInfo set " + m_ZTZT + "=2 where fPrjID='" + SqlText(obj) + "'";
                    if (tdb.dbSQLRemote.ExecuteSql(sql) > 0)
                    {
                        tMessage.ShowMsg("操作成功");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("操作失败");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the current row's drawing folder in Explorer. The path comes from the grid cell
        /// named by m_DGZTLJ, and an empty or null cell shows a warning instead.
        /// </summary>
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.CurrentRow == null || tDgData.CurrentRow.Cells["客户名称"].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择要操作客户");
                    return;
                }
                string s = "";
                if (tDgData.CurrentRow.Cells[m_DGZTLJ].Value == null || tDgData.CurrentRow.Cells[m_DGZTLJ].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("选择的客户 没有配置图纸所在文件夹");
                }
                else
                {
                    s = tDgData.CurrentRow.Cells[m_DGZTLJ].Value.ToString();
                    // The path is passed as Explorer's parameter, and nShowCmd 1 is SW_SHOWNORMAL
                    // in ShowWindowCommands.
                    ShellExecute(Handle, "open", "Explorer.exe", s, null, 1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Changes the stored folder path of the current row without touching its drawing state. A
        /// row without a path is refused, because the dialog is pre-filled with the existing path.
        /// </summary>
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.CurrentRow == null || tDgData.CurrentRow.Cells["客户名称"].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择要操作客户");
                    return;
                }
                string value = "";
                if (tDgData.CurrentRow.Cells[m_DGZTLJ].Value == null || tDgData.CurrentRow.Cells[m_DGZTLJ].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("选择的客户 没有配置图纸所在文件夹");
                    return;
                }
                value = tDgData.CurrentRow.Cells[m_DGZTLJ].Value.ToString();
                frmTZLJPZ frmTZLJPZ = new frmTZLJPZ();
                frmTZLJPZ.Icon = base.Icon;
                frmTZLJPZ.Text = "修改 " + m_DGZTLJ + "径配置";
                // m_crpzlj pre-fills the dialog with the current path; m_pzlj returns the edited
                // one.
                frmTZLJPZ.m_crpzlj = value;
                if (frmTZLJPZ.ShowDialog() == DialogResult.OK)
                {
                    string obj = tDgData.CurrentRow.Cells["PrjID"].Value.ToString();
                    string sql = "update tblPrjInfo set " + m_ZTLJ + "='" + (frmTZLJPZ.m_pzlj ?? "").Replace("'", "''") + "' where fPrjID='" + SqlText(obj) + "'";
                    if (tdb.dbSQLRemote.ExecuteSql(sql) > 0)
                    {
                        tMessage.ShowMsg("操作成功");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("操作失败");
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("操作放弃");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Assigns the soft-furnishing designer (fRZSJSUserID) to the selected rows. It follows the
        /// same two-loop, one-transaction flow as the Pass handler, but reads the grid's ID column
        /// instead of ClientID, checks ModuleagainRZSJS and uses picker role "008".
        /// </summary>
        private void tToolBar161_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.SelectedRows.Count <= 0)
                {
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
                string text = "";
                tblPrjInfo tblPrjInfo = new tblPrjInfo();
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    tblPrjInfo = tdb.bllPrjInfo.GetModel(text2);
                    // A row with a soft-furnishing designer is listed only with the reassignment
                    // permission; rows without one are always listed.
                    if (tblPrjInfo.fRZSJSUserID != "" && tblPrjInfo.fRZSJSUserID != null)
                    {
                        if (tUtils.checkPopedom(ModuleagainRZSJS))
                        {
                            text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString()) + "',";
                        }
                    }
                    else
                    {
                        text = text + "'" + SqlText(tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString()) + "',";
                    }
                }
                if (tDgData.dgData.SelectedRows.Count > 1 && text.Length == 0)
                {
                    tMessage.ShowMsg_Exclamation("所选客户已指派软装设计师");
                    return;
                }
                int count = tDgData.dgData.SelectedRows.Count;
                List<string> list = new List<string>();
                frmClientUser frmClientUser = new frmClientUser();
                if (count != 1)
                {
                    frmClientUser.Role = "008";
                    frmClientUser.Part = loginInfo.loginPart.fPartID;
                    frmClientUser.Icon = base.Icon;
                    frmClientUser.Text = "指派软装设计师";
                    frmClientUser.LoadYWCount = "rzsj";
                    frmClientUser.ClientIDList = text + "'0'";
                    frmClientUser.ShowDialog();
                }
                ListName = "";
                for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                {
                    string value = tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();
                    string text2 = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                    ListName = ListName + text2 + " ";
                    string text3 = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                    FPRZSJS(ref frmClientUser.modUser, text3, text2, value, count, ref list);
                }
                if (list.Count > 0)
                {
                    if (tdb.dbSQLRemote.ExecuteSqlTran(list) > 0)
                    {
                        if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(""))
                        {
                            BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr = IXVANOR.BLL.tdb.bllMsgMgr;
                            string receiveID = frmClientUser.modUser.fUserID + ",";
                            string receiveName = frmClientUser.modUser.fUserName + ",";
                            string msgTitle = "指派软装设计师";
                            string mainText = "客户" + ListName + "已指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                            bllMsgMgr.SendEMail(receiveID, receiveName, msgTitle, mainText, loginInfo.loginUserInfo);
                            // Sent to the previous soft-furnishing designer of the last row loaded
                            // in the first loop, only when one was set and differs from the new
                            // user.
                            if (!Utils.ObjToStr(frmClientUser.modUser.fUserID, "").Equals(Utils.ObjToStr(tblPrjInfo.fRZSJSUserID, "")) && !Utils.ObjToStr(tblPrjInfo.fRZSJSUserID, "").Equals(""))
                            {
                                BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr2 = IXVANOR.BLL.tdb.bllMsgMgr;
                                string receiveID2 = tblPrjInfo.fRZSJSUserID + ",";
                                string receiveName2 = tblPrjInfo.fRZSJSUserName + ",";
                                string msgTitle2 = "重新指派软装设计师";
                                string mainText2 = "客户" + ListName + "已重新指派给" + frmClientUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime();
                                bllMsgMgr2.SendEMail(receiveID2, receiveName2, msgTitle2, mainText2, loginInfo.loginUserInfo);
                            }
                        }
                        tMessage.ShowMsg("指派成功。");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("指派失败。");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one UPDATE that assigns the soft-furnishing designer. It applies the same flag
        /// rules as FPSJS but writes only tblPrjInfo: no client state change and no tblClientYYList
        /// rows.
        /// </summary>
        private void FPRZSJS(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<string> _sqlList)
        {
            try
            {
                bool flag = true;
                if (_PrjID.Length > 0)
                {
                    tblPrjInfo model = new tblPrjInfo();
                    model = tdb.bllPrjInfo.GetModel(_PrjID);
                    if (model.fRZSJSUserID != null && model.fRZSJSUserID != "")
                    {
                        if (tUtils.checkPopedom(ModuleagainRZSJS))
                        {
                            if (_Count == 1)
                            {
                                flag = false;
                                if (tMessage.ShowMsg_Question("是否重新指派软装设计师？") == DialogResult.Yes)
                                {
                                    flag = true;
                                }
                            }
                            else
                            {
                                flag = true;
                            }
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    if (flag)
                    {
                        if (_Count == 1)
                        {
                            frmClientUser frmClientUser = new frmClientUser();
                            frmClientUser.Role = "008";
                            frmClientUser.Part = loginInfo.loginPart.fPartID;
                            frmClientUser.Icon = base.Icon;
                            frmClientUser.Text = "指派软装设计师";
                            frmClientUser.LoadYWCount = "rzsj";
                            frmClientUser.ClientIDList = "'" + SqlText(_ClientID) + "'";
                            frmClientUser.ShowDialog();
                            _modUser = frmClientUser.modUser;
                        }
                        TWFPart model2 = tdb.bllPart.GetModel(_modUser.fPartID);
                        model.fRZSJSDateTime = tdb.dbSQLRemote.getDBDateTime();
                        model.fRZSJSUserID = _modUser.fUserID;
                        model.fRZSJSUserName = _modUser.fUserName;
                        string text = "";
                        text = " fPrjID='" + SqlText(_PrjID) + "'";
                        // The soft-furnishing designer held before is stored as fOldRZSJSUserID, as in FPSJS.
                        DataTable dataTable = tdb.bllPrjInfo.GetList(text).Tables[0];
                        string fOldRZSJSUserID = "";
                        if (dataTable != null && dataTable.Rows.Count > 0)
                        {
                            fOldRZSJSUserID = dataTable.Rows[0]["fRZSJSUserID"].ToString();
                        }
                        model.fOldRZSJSUserID = fOldRZSJSUserID;
                        // Writes the new designer, the previous one read above as fOldRZSJSUserID,
                        // and the assignment time.
                        text = "UPDATE  [tblPrjInfo] SET fRZSJSDateTime='" + model.fRZSJSDateTime + "',fRZSJSUserID='" + SqlText(_modUser.fUserID) + "',fOldRZSJSUserID='" + SqlText(model.fOldRZSJSUserID) + "',fRZSJSUserName='" + SqlText(_modUser.fUserName) + "' WHERE fPrjID='" + SqlText(_PrjID) + "'";
                        _sqlList.Add(text);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles whether the current row is displayed, based on the 展示 text the query produced
        /// from the display-flag column.
        /// </summary>
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.CurrentRow == null || tDgData.CurrentRow.Cells["客户名称"].Value.ToString() == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择要操作客户");
                    return;
                }
                string text = "";
                int num = 0;
                // 否 means the flag is not 1, so the row is switched on (1); 是 switches it off (0).
                // Example: 展示=否 on project p1 in family "15" gives update tblPrjInfo set fSCZTZS=1
                // where fPrjID='p1'.
                if (tDgData.CurrentRow.Cells["展示"].Value.ToString() == "否")
                {
                    text = "是否展示客户：";
                    num = 1;
                }
                else
                {
                    text = "是否不展示客户：";
                    num = 0;
                }
                if (tMessage.ShowMsg_Question(text + tDgData.CurrentRow.Cells["客户名称"].Value.ToString()) == DialogResult.Yes)
                {
                    string obj = tDgData.CurrentRow.Cells["PrjID"].Value.ToString();
                    string sql = "update tblPrjInfo set " + m_ZTZS + "=" + num + " where fPrjID='" + SqlText(obj) + "'";
                    if (tdb.dbSQLRemote.ExecuteSql(sql) > 0)
                    {
                        tMessage.ShowMsg("操作成功");
                        btnQuery_Click(null, null);
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("操作失败");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Releases the component container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, relabels the toolbar buttons, and wires every
        /// handler. panelEx2 starts hidden and Return, Edit, StorageIn, Query and Refresh start
        /// visible; frmUNZTB_Load then adjusts these per Tag.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
            labelX20 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            txtNameJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX5 = new DevComponents.DotNetBar.LabelX();
            tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            cmbYWState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            labelX15 = new DevComponents.DotNetBar.LabelX();
            tDgData = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            dtFPDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            labelX12 = new DevComponents.DotNetBar.LabelX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            txtlphx = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtAddName = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnQuery = new DevComponents.DotNetBar.ButtonX();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            cmbIsRZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem9 = new DevComponents.Editors.ComboItem();
            comboItem10 = new DevComponents.Editors.ComboItem();
            comboItem11 = new DevComponents.Editors.ComboItem();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            cmbIsSJS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            comboItem5 = new DevComponents.Editors.ComboItem();
            cmbIsSC = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            comboItem6 = new DevComponents.Editors.ComboItem();
            comboItem7 = new DevComponents.Editors.ComboItem();
            comboItem8 = new DevComponents.Editors.ComboItem();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            labYW = new DevComponents.DotNetBar.LabelX();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)dtFPDate).BeginInit();
            panelEx1.SuspendLayout();
            panelEx4.SuspendLayout();
            panelEx2.SuspendLayout();
            panelEx5.SuspendLayout();
            SuspendLayout();
            labelX20.AutoSize = true;
            labelX20.BackgroundStyle.Class = "";
            labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX20.Location = new System.Drawing.Point(178, 5);
            labelX20.Name = "labelX20";
            labelX20.Size = new System.Drawing.Size(74, 18);
            labelX20.TabIndex = 36;
            labelX20.Text = "楼盘/户型：";
            labelX3.AutoSize = true;
            labelX3.BackgroundStyle.Class = "";
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(351, 5);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(44, 18);
            labelX3.TabIndex = 34;
            labelX3.Text = "地址：";
            txtNameJM.BackColor = System.Drawing.Color.White;
            txtNameJM.Border.Class = "TextBoxBorder";
            txtNameJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtNameJM.ForeColor = System.Drawing.Color.Black;
            txtNameJM.Location = new System.Drawing.Point(95, 4);
            txtNameJM.Name = "txtNameJM";
            txtNameJM.Size = new System.Drawing.Size(77, 21);
            txtNameJM.TabIndex = 31;
            labelX5.AutoSize = true;
            labelX5.BackgroundStyle.Class = "";
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Location = new System.Drawing.Point(7, 5);
            labelX5.Name = "labelX5";
            labelX5.Size = new System.Drawing.Size(99, 18);
            labelX5.TabIndex = 33;
            labelX5.Text = "客户名称/简码：";
            tToolBar161.btnAddEnabled = true;
            tToolBar161.btnAddText = "333";
            tToolBar161.btnAddVisible = false;
            tToolBar161.btnCancelEnabled = true;
            tToolBar161.btnCancelText = "取消";
            tToolBar161.btnCancelVisible = false;
            tToolBar161.btnCheckEnabled = true;
            tToolBar161.btnCheckText = "审核通过";
            tToolBar161.btnCheckVisible = false;
            tToolBar161.btnDelEnabled = true;
            tToolBar161.btnDelText = "删除";
            tToolBar161.btnDelVisible = false;
            tToolBar161.btnEditEnabled = true;
            tToolBar161.btnEditText = "开始做图";
            tToolBar161.btnEditVisible = true;
            tToolBar161.btnExitEnabled = true;
            tToolBar161.btnExitText = "关闭";
            tToolBar161.btnExitVisible = false;
            tToolBar161.btnMoveFirstEnabled = true;
            tToolBar161.btnMoveFirstText = "首张";
            tToolBar161.btnMoveFirstVisible = false;
            tToolBar161.btnMoveLastEnabled = true;
            tToolBar161.btnMoveLastText = "软装图纸制作师";
            tToolBar161.btnMoveLastVisible = false;
            tToolBar161.btnMoveNextEnabled = true;
            tToolBar161.btnMoveNextText = "三寸效果制作师";
            tToolBar161.btnMoveNextVisible = false;
            tToolBar161.btnMovePrevEnabled = true;
            tToolBar161.btnMovePrevText = "前张";
            tToolBar161.btnMovePrevVisible = false;
            tToolBar161.btnPassEnabled = true;
            tToolBar161.btnPassText = "指派设计师";
            tToolBar161.btnPassVisible = false;
            tToolBar161.btnPrintEnabled = true;
            tToolBar161.btnPrintText = "增减项目预算";
            tToolBar161.btnPrintVisible = false;
            tToolBar161.btnQueryEnabled = true;
            tToolBar161.btnQueryText = "查看图纸所在文件";
            tToolBar161.btnQueryVisible = true;
            tToolBar161.btnRefreshEnabled = true;
            tToolBar161.btnRefreshText = "修改图纸所在文件夹";
            tToolBar161.btnRefreshVisible = true;
            tToolBar161.btnReturnEnabled = true;
            tToolBar161.btnReturnText = "是否展示";
            tToolBar161.btnReturnVisible = true;
            tToolBar161.btnSaveEnabled = true;
            tToolBar161.btnSaveText = "保存";
            tToolBar161.btnSaveVisible = false;
            tToolBar161.btnStorageInEnabled = true;
            tToolBar161.btnStorageInText = "完成做图";
            tToolBar161.btnStorageInVisible = true;
            tToolBar161.btnStorageOutEnabled = true;
            tToolBar161.btnStorageOutText = "指派软装设计师";
            tToolBar161.btnStorageOutVisible = false;
            tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            tToolBar161.Location = new System.Drawing.Point(0, 0);
            tToolBar161.Name = "tToolBar161";
            tToolBar161.Size = new System.Drawing.Size(901, 26);
            tToolBar161.Spli1Visible = false;
            tToolBar161.Spli2Visible = false;
            tToolBar161.Spli3Visible = false;
            tToolBar161.Spli4Visible = false;
            tToolBar161.TabIndex = 28;
            tToolBar161.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(tToolBar161_OnEditButtonClick);
            tToolBar161.OnMoveNextButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.MoveNextButtonClick(tToolBar161_OnMoveNextButtonClick);
            tToolBar161.OnMoveLastButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.MoveLastButtonClick(tToolBar161_OnMoveLastButtonClick);
            tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(tToolBar161_OnQueryButtonClick);
            tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(tToolBar161_OnRefreshButtonClick);
            tToolBar161.OnStorageInButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.StorageInButtonClick(tToolBar161_OnStorageInButtonClick);
            tToolBar161.OnStorageOutButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.StorageOutButtonClick(tToolBar161_OnStorageOutButtonClick);
            tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(tToolBar161_OnPassButtonClick);
            tToolBar161.OnReturnButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ReturnButtonClick(tToolBar161_OnReturnButtonClick);
            cmbYWState.DisplayMember = "Text";
            cmbYWState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbYWState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbYWState.FormattingEnabled = true;
            cmbYWState.ItemHeight = 15;
            cmbYWState.Location = new System.Drawing.Point(66, 4);
            cmbYWState.Name = "cmbYWState";
            cmbYWState.Size = new System.Drawing.Size(83, 21);
            cmbYWState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cmbYWState.TabIndex = 45;
            cmbYWState.SelectedIndexChanged += new System.EventHandler(cmbYWState_SelectedIndexChanged);
            labelX15.AutoSize = true;
            labelX15.BackgroundStyle.Class = "";
            labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX15.Location = new System.Drawing.Point(7, 5);
            labelX15.Name = "labelX15";
            labelX15.Size = new System.Drawing.Size(68, 18);
            labelX15.TabIndex = 44;
            labelX15.Text = "制图状态：";
            tDgData.AllowUserToAddRows = false;
            tDgData.AllowUserToDeleteRows = false;
            tDgData.AllowUserToOrderColumns = false;
            tDgData.AllowUserToResizeColumns = true;
            tDgData.AllowUserToResizeRows = true;
            tDgData.BackgroundColor = System.Drawing.Color.White;
            tDgData.btnExportAllExcelVisible = false;
            tDgData.btnExportExcelVisible = false;
            tDgData.ColumnCount = 0;
            tDgData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            headerStyle.ForeColor = System.Drawing.Color.Black;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.Color.Black;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            tDgData.ColumnHeadersDefaultCellStyle = headerStyle;
            tDgData.ColumnHeadersHeight = 18;
            tDgData.ColumnHeadersVisible = true;
            tDgData.ColumnsNoShow = null;
            tDgData.CurrentCell = null;
            tDgData.DataSource = null;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.Color.White;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            tDgData.DefaultCellStyle = defaultStyle;
            tDgData.Dock = System.Windows.Forms.DockStyle.Fill;
            tDgData.Location = new System.Drawing.Point(0, 84);
            tDgData.MultiSelect = true;
            tDgData.Name = "tDgData";
            tDgData.PageSize = 50;
            tDgData.PageVisible = true;
            tDgData.ReadOnly = true;
            tDgData.RowHeadersVisible = true;
            tDgData.RowHeadersWidth = 25;
            tDgData.RowsDefaultCellStyle = rowStyle;
            tDgData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            tDgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            tDgData.ShowCellToolTips = true;
            tDgData.Size = new System.Drawing.Size(901, 386);
            tDgData.TabIndex = 9;
            tDgData.TitleName = null;
            tDgData.OnColumnWidthChanged += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.ColumnWidthChanged(tDgData_OnColumnWidthChanged);
            dtFPDate.BackgroundStyle.Class = "DateTimeInputBackground";
            dtFPDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtFPDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtFPDate.ButtonDropDown.Visible = true;
            dtFPDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            dtFPDate.IsPopupCalendarOpen = false;
            dtFPDate.Location = new System.Drawing.Point(555, 4);
            dtFPDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dtFPDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dtFPDate.MonthCalendar.BackgroundStyle.Class = "";
            dtFPDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtFPDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtFPDate.MonthCalendar.ClearButtonVisible = true;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            dtFPDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtFPDate.MonthCalendar.DisplayMonth = new DateTime(2011, 12, 1, 0, 0, 0, 0);
            dtFPDate.MonthCalendar.MarkedDates = new DateTime[0];
            dtFPDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dtFPDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtFPDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtFPDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtFPDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            dtFPDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtFPDate.MonthCalendar.TodayButtonVisible = true;
            dtFPDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dtFPDate.Name = "dtFPDate";
            dtFPDate.Size = new System.Drawing.Size(128, 21);
            dtFPDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            dtFPDate.TabIndex = 46;
            labelX12.AutoSize = true;
            labelX12.BackgroundStyle.Class = "";
            labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX12.Location = new System.Drawing.Point(490, 5);
            labelX12.Name = "labelX12";
            labelX12.Size = new System.Drawing.Size(68, 18);
            labelX12.TabIndex = 47;
            labelX12.Text = "接单时间：";
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(cmbYWState);
            panelEx1.Controls.Add(labelX15);
            panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            panelEx1.Location = new System.Drawing.Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(156, 29);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 48;
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx4.Controls.Add(dtFPDate);
            panelEx4.Controls.Add(txtNameJM);
            panelEx4.Controls.Add(txtlphx);
            panelEx4.Controls.Add(txtAddName);
            panelEx4.Controls.Add(labelX5);
            panelEx4.Controls.Add(labelX12);
            panelEx4.Controls.Add(btnQuery);
            panelEx4.Controls.Add(labelX3);
            panelEx4.Controls.Add(labelX20);
            panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            panelEx4.Location = new System.Drawing.Point(156, 0);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new System.Drawing.Size(745, 29);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 49;
            txtlphx.BackColor = System.Drawing.Color.White;
            txtlphx.Border.Class = "TextBoxBorder";
            txtlphx.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtlphx.ForeColor = System.Drawing.Color.Black;
            txtlphx.Location = new System.Drawing.Point(244, 4);
            txtlphx.Name = "txtlphx";
            txtlphx.Size = new System.Drawing.Size(95, 21);
            txtlphx.TabIndex = 35;
            txtAddName.BackColor = System.Drawing.Color.White;
            txtAddName.Border.Class = "TextBoxBorder";
            txtAddName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtAddName.ForeColor = System.Drawing.Color.Black;
            txtAddName.Location = new System.Drawing.Point(389, 4);
            txtAddName.Name = "txtAddName";
            txtAddName.Size = new System.Drawing.Size(95, 21);
            txtAddName.TabIndex = 32;
            btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnQuery.Image = IXVANOR.Quote.Properties.Resources.查询;
            btnQuery.Location = new System.Drawing.Point(690, 3);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(56, 23);
            btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnQuery.TabIndex = 37;
            btnQuery.Text = "查询";
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx2.Controls.Add(cmbIsRZ);
            panelEx2.Controls.Add(labelX2);
            panelEx2.Controls.Add(cmbIsSJS);
            panelEx2.Controls.Add(cmbIsSC);
            panelEx2.Controls.Add(labelX1);
            panelEx2.Controls.Add(labYW);
            panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx2.Location = new System.Drawing.Point(0, 26);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(901, 29);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 50;
            panelEx2.Visible = false;
            cmbIsRZ.DisplayMember = "Text";
            cmbIsRZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbIsRZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsRZ.FormattingEnabled = true;
            cmbIsRZ.ItemHeight = 15;
            cmbIsRZ.Items.AddRange(new object[3] { comboItem9, comboItem10, comboItem11 });
            cmbIsRZ.Location = new System.Drawing.Point(427, 4);
            cmbIsRZ.Name = "cmbIsRZ";
            cmbIsRZ.Size = new System.Drawing.Size(61, 21);
            cmbIsRZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cmbIsRZ.TabIndex = 51;
            comboItem10.Text = "是";
            comboItem11.Text = "否";
            labelX2.AutoSize = true;
            labelX2.BackgroundStyle.Class = "";
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(330, 5);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(105, 18);
            labelX2.TabIndex = 50;
            labelX2.Text = "软装图纸制作师：";
            cmbIsSJS.DisplayMember = "Text";
            cmbIsSJS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbIsSJS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsSJS.FormattingEnabled = true;
            cmbIsSJS.ItemHeight = 15;
            cmbIsSJS.Items.AddRange(new object[3] { comboItem3, comboItem4, comboItem5 });
            cmbIsSJS.Location = new System.Drawing.Point(78, 4);
            cmbIsSJS.Name = "cmbIsSJS";
            cmbIsSJS.Size = new System.Drawing.Size(61, 21);
            cmbIsSJS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cmbIsSJS.TabIndex = 47;
            comboItem4.Text = "是";
            comboItem5.Text = "否";
            cmbIsSC.DisplayMember = "Text";
            cmbIsSC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbIsSC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsSC.FormattingEnabled = true;
            cmbIsSC.ItemHeight = 15;
            cmbIsSC.Items.AddRange(new object[3] { comboItem6, comboItem7, comboItem8 });
            cmbIsSC.Location = new System.Drawing.Point(256, 4);
            cmbIsSC.Name = "cmbIsSC";
            cmbIsSC.Size = new System.Drawing.Size(61, 21);
            cmbIsSC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cmbIsSC.TabIndex = 49;
            comboItem7.Text = "是";
            comboItem8.Text = "否";
            labelX1.AutoSize = true;
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(159, 5);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(105, 18);
            labelX1.TabIndex = 48;
            labelX1.Text = "三寸效果制作师：";
            labYW.AutoSize = true;
            labYW.BackgroundStyle.Class = "";
            labYW.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labYW.Location = new System.Drawing.Point(7, 5);
            labYW.Name = "labYW";
            labYW.Size = new System.Drawing.Size(81, 18);
            labYW.TabIndex = 46;
            labYW.Text = "指派设计师：";
            panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx5.Controls.Add(panelEx4);
            panelEx5.Controls.Add(panelEx1);
            panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx5.Location = new System.Drawing.Point(0, 55);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new System.Drawing.Size(901, 29);
            panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 51;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(901, 470);
            base.Controls.Add(tDgData);
            base.Controls.Add(panelEx5);
            base.Controls.Add(panelEx2);
            base.Controls.Add(tToolBar161);
            DoubleBuffered = true;
            base.Name = "frmUNZTB";
            Text = "UN空间设计";
            base.Load += new System.EventHandler(frmUNZTB_Load);
            ((System.ComponentModel.ISupportInitialize)dtFPDate).EndInit();
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            panelEx4.ResumeLayout(false);
            panelEx4.PerformLayout();
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            panelEx5.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
