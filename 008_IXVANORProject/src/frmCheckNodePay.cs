/*
 * Drives a payment-node review screen with three grids, each with its own toolbar: general payment
 * nodes (dgData), water-and-power nodes (dgWater) and added-or-removed-item nodes (dgProject). On
 * load it reads the menu record named by the form's Tag, takes the workflow step from that record,
 * and fetches the step's operation code and SQL text. It then builds the grid columns and lets
 * LoadInit choose the toolbar buttons and editable columns for a "check" or "pass" step before
 * filling all three grids. Rows the current user may act on are painted SkyBlue and left editable,
 * and the selection, toggle and button-enabling handlers all test that colour. The approve,
 * confirm and return handlers stage status updates, move the workflow task forward or back, and
 * reload the grid they belong to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IXVANOR.Project
{
    public partial class frmCheckNodePay : DevComponents.DotNetBar.Office2007Form
    {
        public string sTitleName = "";
        string gridID = "Grid_frmNodePayList";
        string ModuleGrid = "";
        /// <summary>
        /// Starts as a single space. Load replaces it with the menu's fParam2, or with "" when
        /// fParam2 is null, and then compares it with "wf_pay".
        /// </summary>
        string strCurrentType = " ";
        DataTable dt;
        /// <summary>
        /// Cached result for dgWater. LoadSDGrid runs its queries only while this is null, so every
        /// handler that needs fresh data sets it to null before calling LoadSDGrid.
        /// </summary>
        DataTable dtSD;
        /// <summary>
        /// Cached result for dgProject, kept under the same rule as dtSD: LoadProjectGrid queries
        /// only while it is null, and the dgProject handlers clear it before reloading.
        /// </summary>
        DataTable dtPrj;
        /// <summary>
        /// Replaced in Load by the menu record looked up from the form's Tag. Its name, fParam1 and
        /// fParam2 drive the title, the workflow step and strCurrentType.
        /// </summary>
        BELVATRA.Model.TWFMenu menuM = new BELVATRA.Model.TWFMenu();

        /// <summary>
        /// Workflow name passed to every bllWF call and to the flow viewer. Load reassigns it only
        /// when strCurrentType is "wf_pay", and then to the same value it already holds.
        /// </summary>
        string strWfName = "wf_pay";

        /// <summary>
        /// Operation code of the current step, read from the step's fOperation. LoadInit switches
        /// on it ("check" or "pass") to lay out the toolbars. The return handlers map it to the
        /// status code they write back: "plane" gives '0', "check" gives '1' and "pass" gives '2'.
        /// </summary>
        string strWfOper = "";
        /// <summary>
        /// Base SELECT for the main grid, taken from the step's fSql. LoadGrid appends conditions
        /// that begin with " and", so the configured text must end inside a WHERE clause that can
        /// accept further and-conditions.
        /// </summary>
        string strWfSql = "";
        /// <summary>
        /// Optional tail, such as an ORDER BY, appended after LoadGrid's filters. It is empty when
        /// the step has no fSqlOrder.
        /// </summary>
        string strWfSqlOrder = "";

        /// <summary>
        /// Step code taken from the menu's fParam1. The loaders use "wf_pay_03" to limit rows to
        /// projects whose fPrjMgrID is the logged-in user, and "wf_pay_04" to limit them by
        /// fItemMgrID.
        /// </summary>
        string strCurrentStep = "";

        //工程监理/项目经理
        bool blnAll = IXVANOR.BLL.tUtils.checkPopedom("230806");

        public frmCheckNodePay()
        {
            // Creates the panels, the three grids and the toolbars. No grid columns exist until
            // Load calls the column builders, so the grids cannot be filled before Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// The checks below stop loading at the first failure, each with its own message: missing
        /// Tag, missing menu record, missing step configuration, missing operation or missing SQL.
        /// In any of those cases the grids are left without columns or rows.
        /// </summary>
        private void frmCheckNodePay_Load(object sender, EventArgs e)
        {
            //皮肤加载
            IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx1);
            IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx2);
            IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx3);
            // Only dgData gets the grid skin here. LoadInit applies the panel skins again and also
            // restyles dgData.
            IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgData);
            //加载界面上的Menu_ID
            if (this.Tag == null)
            {
                // The caller must put the menu ID into Tag before showing the form, because
                // nothing else tells the form which workflow step it serves.
                tMessage.ShowMsg_Exclamation("参数错误。");
                return;
            }

            //根据MEnu_ID从数据库里调用    
            menuM = IXVANOR.BLL.tdb.bllMenu.GetModel(this.Tag.ToString());

            // A null record means the menu ID has no entry. Loading stops before any workflow
            // lookup.
            if (menuM == null)
            {
                tMessage.ShowMsg_Exclamation("查找权限失败。");
                return;
            }
            // The window caption and the header label both take the menu name, replacing the
            // designer's fixed title text.
            this.Text = menuM.fMenuName;
            labTitle.Text = menuM.fMenuName;
            strCurrentStep = menuM.fParam1;
            // Substituting "" for a null fParam2 keeps the Equals call below from being made on a
            // null reference.
            if (menuM.fParam2 == null)
            {
                strCurrentType = "";
            }
            else
            {
                strCurrentType = menuM.fParam2;
            }

            if (strCurrentType.Equals("wf_pay"))
            {
                strWfName = "wf_pay";
            }

            // Reads the configuration of the current step. A null table means the step is not
            // configured for this workflow name.
            DataTable dtWf = IXVANOR.BLL.tdb.bllBasicStepMgr.getStep_dt(strWfName, strCurrentStep);

            if (dtWf == null)
            {
                tMessage.ShowMsg_Exclamation("未配置工作流。");
                return;
            }
            // Only the first row of the step table is read. The operation code is trimmed before
            // it is stored, so values such as " check " still match the switch in LoadInit.
            if (dtWf.Rows[0]["fOperation"] != null && dtWf.Rows[0]["fOperation"].ToString().Trim().Length > 0)
            {
                strWfOper = dtWf.Rows[0]["fOperation"].ToString().Trim();
            }
            else
            {
                tMessage.ShowMsg_Exclamation("未配置工作流操作指令。");
                return;
            }
            // Unlike the operation code, the SQL is stored untrimmed once it is known not to be
            // blank. Any trailing whitespace therefore becomes part of the query text.
            if (dtWf.Rows[0]["fSql"] != null && dtWf.Rows[0]["fSql"].ToString().Trim().Length > 0)
            {
                strWfSql = dtWf.Rows[0]["fSql"].ToString();
            }
            else
            {
                tMessage.ShowMsg_Exclamation("未配置工作流SQL语句。");
                return;
            }

            // A missing or blank order tail is not an error. It becomes "", and LoadGrid then
            // appends nothing after its filters.
            if (dtWf.Rows[0]["fSqlOrder"] != null && dtWf.Rows[0]["fSqlOrder"].ToString().Trim().Length > 0)
            {
                strWfSqlOrder = dtWf.Rows[0]["fSqlOrder"].ToString();
            }
            else
            {
                strWfSqlOrder = "";
            }
            // The order matters. All three column builders must run before LoadInit, because
            // LoadInit looks columns up by name and ends by filling the grids, whose loaders write
            // cells by column name.
            LoadGridStyle();
            LoadGrid_Water();
            LoadGrid_Project();
            LoadInit();

            // Runs after LoadInit. By then the row loading has already set these flags through the
            // CurrentCellChanged handlers. When the user moves the current cell later, those
            // handlers write the same five flags again from the row colour.
            if (blnAll)
            {
                tToolBar161.btnAddEnabled = false;
                tToolBar161.btnCancelEnabled = false;
                tToolBar161.btnCheckEnabled = false;
                tToolBar161.btnReturnEnabled = false;
                tToolBar161.btnStorageOutEnabled = false;

                tToolBar163.btnAddEnabled = false;
                tToolBar163.btnCancelEnabled = false;
                tToolBar163.btnCheckEnabled = false;
                tToolBar163.btnReturnEnabled = false;
                tToolBar163.btnStorageOutEnabled = false;

                tToolBar164.btnAddEnabled = false;
                tToolBar164.btnCancelEnabled = false;
                tToolBar164.btnCheckEnabled = false;
                tToolBar164.btnReturnEnabled = false;
                tToolBar164.btnStorageOutEnabled = false;
            }

        }

        //加载表格
        private void LoadGridStyle()
        {
            // Builds the main grid's 28 columns through the tGrid helpers. Any exception is
            // swallowed, and the grid keeps whatever columns it had before.
            try
            {
                // The checkbox column comes first. The CellMouseClick handlers rely on it being
                // column index 0 and ignore clicks in any other column.
                DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn fSelected = IXVANOR.BLL.tGrid.getDgCol_CheckBox("fSelected", "选择", 40);
                DataGridViewTextBoxColumn fID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn fPrjID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                // Local variable names do not match the column names: this one builds the
                // "fprjname" column, the next builds "fclientname", and fPrjName below builds
                // "fNodeID". The rest of the form looks columns up by name string, so the names
                // given to the helper are the ones that count.
                DataGridViewTextBoxColumn fClientNb = IXVANOR.BLL.tGrid.getDgCol_TextBox("fprjname", "工程名称", true, true);
                DataGridViewTextBoxColumn fTempName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fclientname", "客户姓名", true, true);
                DataGridViewTextBoxColumn fPrjName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeID", "fNodeID", true, false);
                DataGridViewTextBoxColumn fNodeName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeName", "节点名称", true, true);
                DataGridViewTextBoxColumn fAllPrjMoney = IXVANOR.BLL.tGrid.getDgCol_TextBox("fAllPrjMoney", "fAllPrjMoney", false, false);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fLastMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fLastMoney", "上次余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fCurrentMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fCurrentMoney", "本次付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fOtherMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fOtherMoney", "其他金额合计", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fShouldPay = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fShouldPay", "应付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fRealityPay = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fRealityPay", "实付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fSurplusMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fSurplusMoney", "剩余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn fShouldPayTime = IXVANOR.BLL.tGrid.getDgCol_DateTimeInput("fShouldPayTime", "应付款日期", false, 100, true);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn fRealityPayTime = IXVANOR.BLL.tGrid.getDgCol_DateTimeInput("fRealityPayTime", "实际付款日期", false, 100, true);
                DataGridViewTextBoxColumn fNodeFormula = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeFormula", "fNodeFormula", true, false);
                DataGridViewTextBoxColumn fNodeFormulaText = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeFormulaText", "计算公式", true, false);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsSign = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsSign", "客户是否签字", false, true, 100);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsAgreePay = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsAgreePay", "监理是否同意付款申请", false, true, 100);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsAgreeMgr = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsAgreeMgr", "经理是否同意付款申请", false, true, 100);
                // The column named "fIsComplete" shows the status text produced by LoadGrid. The
                // raw status code goes into the separate column named "fState", built a few lines
                // below from the variable fStates.
                DataGridViewTextBoxColumn fState = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIsComplete", "状态", true, true);
                DataGridViewTextBoxColumn fTxt = IXVANOR.BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);
                DataGridViewTextBoxColumn fWriteUserID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fWriteUserID", "fWriteUserID", true, false);
                DataGridViewTextBoxColumn fIsShow = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIsShow", "fIsShow", true, false);
                DataGridViewTextBoxColumn fMoney = IXVANOR.BLL.tGrid.getDgCol_TextBox("fMoney", "fMoney", true, false);
                DataGridViewTextBoxColumn fStates = IXVANOR.BLL.tGrid.getDgCol_TextBox("fState", "fState", true, false);
                DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn fSort = IXVANOR.BLL.tGrid.getDgCol_IntegerInput("fSort", "排序", false, 70, true);
                // Clearing first means a second call does not add a duplicate set of columns with
                // the same names, which would confuse the lookups by name.
                dgData.Columns.Clear();
                dgData.Columns.AddRange(new DataGridViewColumn[] { 
                    fSelected,//选择 
                    fID,
                    fPrjID,//工程ID 
                    fTempName,//业主
                    fClientNb,
                    fPrjName,
                    fNodeName,
                    fAllPrjMoney,
                    fLastMoney,
                    fCurrentMoney,
                    fOtherMoney,
                    fShouldPay,
                    fRealityPay,
                    fSurplusMoney,
                    fShouldPayTime,
                    fRealityPayTime,
                    fNodeFormula,
                    fNodeFormulaText,
                    fIsSign,
                    fIsAgreePay,
                    fIsAgreeMgr,
                    fState,
                    fSort,
                    fTxt,
                    fWriteUserID,
                    fIsShow,
                    fMoney,
                    fStates
                });
            }
            catch
            {
            }
         
        }

        /// <summary>
        /// Builds the water-and-power grid's 17 columns. It has no fLastMoney, fCurrentMoney, fSort
        /// or formula columns, so any code that indexes dgWater.Columns must keep to the names
        /// added here.
        /// </summary>
        private void LoadGrid_Water()
        {
            try
            {
                //检查列
                DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn fSelected = IXVANOR.BLL.tGrid.getDgCol_CheckBox("fSelected", "选择", 40);
                DataGridViewTextBoxColumn fID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn fPrjID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                // As in the main grid, variable names differ from column names: this variable
                // builds "fNodeID", fClientName builds "fprjname", and fClientName2 builds
                // "fclientname".
                DataGridViewTextBoxColumn fPrjName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeID", "fNodeID", true, false);
                DataGridViewTextBoxColumn fNodeName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeName", "节点名称", true, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fShouldPay = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fShouldPay", "应付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fRealityPay = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fRealityPay", "实付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fSurplusMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fSurplusMoney", "剩余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsSign = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsSign", "客户是否签字", false, true, 100);
                // The column is named fRealityPayTime but titled as the payment time. LoadSDGrid
                // fills it from the query alias for actual payment time.
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn fRealityPayTime = IXVANOR.BLL.tGrid.getDgCol_DateTimeInput("fRealityPayTime", "付款时间", false, 100, true);
                DataGridViewTextBoxColumn fState = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIsComplete", "状态", true, true);
                DataGridViewTextBoxColumn fTxt = IXVANOR.BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);
                DataGridViewTextBoxColumn fIsShow = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIsShow", "fIsShow", true, false);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsAgreePay = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsAgreePay", "监理是否同意付款申请", false, true, 100);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsAgreeMgr = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsAgreeMgr", "经理是否同意付款申请", false, true, 100);
                DataGridViewTextBoxColumn fClientName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fprjname", "工程名称", true, true);
                DataGridViewTextBoxColumn fClientName2 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fclientname", "客户姓名", true, true);
            
                // Clears the old columns before adding the new set so that repeated calls leave
                // exactly one column per name.
                dgWater.Columns.Clear();
                dgWater.Columns.AddRange(new DataGridViewColumn[] { 
                    fSelected,//选择 
                    fID,
                    fPrjID,//工程ID 
                    fPrjName,
                    fClientName,
                    fClientName2,
                    fNodeName,
                    fShouldPay,
                    fRealityPay,
                    fSurplusMoney,
                    fRealityPayTime,
                    fIsSign,
                    fIsAgreePay,
                    fIsAgreeMgr,
                    fState,
                    fTxt,
                    fIsShow
                });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same 17-column layout as LoadGrid_Water, only for dgProject. That shared
        /// layout lets LoadInit and the dgProject handlers use the same column names as their
        /// dgWater counterparts.
        /// </summary>
        private void LoadGrid_Project()
        {
            try
            {
                //检查列
                DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn fSelected = IXVANOR.BLL.tGrid.getDgCol_CheckBox("fSelected", "选择", 40);
                DataGridViewTextBoxColumn fID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fID", "fID", true, false);
                DataGridViewTextBoxColumn fPrjID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fPrjID", "fPrjID", true, false);
                DataGridViewTextBoxColumn fPrjName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeID", "fNodeID", true, false);
                DataGridViewTextBoxColumn fNodeName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fNodeName", "节点名称", true, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fShouldPay = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fShouldPay", "应付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fRealityPay = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fRealityPay", "实付款", false, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fSurplusMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fSurplusMoney", "剩余款", true, 80, true);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsSign = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsSign", "客户是否签字", false, true, 100);
                DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn fRealityPayTime = IXVANOR.BLL.tGrid.getDgCol_DateTimeInput("fRealityPayTime", "付款时间", false, 100, true);
                DataGridViewTextBoxColumn fState = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIsComplete", "状态", true, true);
                DataGridViewTextBoxColumn fTxt = IXVANOR.BLL.tGrid.getDgCol_TextBox("fTxt", "备注", false, true);
                DataGridViewTextBoxColumn fIsShow = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIsShow", "fIsShow", true, false);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsAgreePay = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsAgreePay", "监理是否同意付款申请", false, true, 100);
                DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn fIsAgreeMgr = IXVANOR.BLL.tGrid.getDgCol_ComboBox_YesOrNo("fIsAgreeMgr", "经理是否同意付款申请", false, true, 100);
                DataGridViewTextBoxColumn fClientName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fprjname", "工程名称", true, true);
                DataGridViewTextBoxColumn fClientName2 = IXVANOR.BLL.tGrid.getDgCol_TextBox("fclientname", "客户姓名", true, true);
            
                // Clearing before AddRange keeps each column name unique within dgProject.
                dgProject.Columns.Clear();
                dgProject.Columns.AddRange(new DataGridViewColumn[] { 
                    fSelected,//选择 
                    fID,
                    fPrjID,//工程ID 
                    fPrjName,
                    fClientName,
                    fClientName2,
                    fNodeName,
                    fShouldPay,
                    fRealityPay,
                    fSurplusMoney,
                    fRealityPayTime,
                    fIsSign,
                    fIsAgreePay,
                    fIsAgreeMgr,
                    fState,
                    fTxt,
                    fIsShow
                });
            }
            catch
            {
            }
        }

        private void LoadInit()
        {
            // Applies the skins and then sets toolbar buttons and column states by step operation.
            // Whatever operation is configured, it ends by loading all three grids, and any
            // exception ends it silently.
            try
            {
                //皮肤加载
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx1);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx2);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx5);
                IXVANOR.BLL.tUtils.LoadStyle_pan(ref panelEx6);

                IXVANOR.BLL.tUtils.LoadStyle_grid(ref dgData);

                // Only "check" and "pass" are handled. Any other operation keeps the designer's
                // toolbar settings and the helpers' default column states, and still loads the
                // grids.
                switch (strWfOper)
                {
                    // Review step: shows select-all, invert, approve (Check), return and
                    // view-flow. Edit, save, delete, confirm (StorageOut), submit, exit and print
                    // are hidden on all three toolbars.
                    case "check":
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnAddVisible = true;
                        tToolBar161.btnCancelVisible = true;
                        tToolBar161.btnSaveVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnCheckVisible = true;                      
                        tToolBar161.btnStorageOutVisible = false;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnReturnVisible = true;
                        tToolBar161.btnQueryVisible = true;
                        tToolBar161.btnExitVisible = false;
                        tToolBar161.btnPrintVisible = false;

                        tToolBar163.btnEditVisible = false;
                        tToolBar163.btnAddVisible = true;
                        tToolBar163.btnCancelVisible = true;
                        tToolBar163.btnSaveVisible = false;
                        tToolBar163.btnDelVisible = false;
                        tToolBar163.btnCheckVisible = true;                      
                        tToolBar163.btnStorageOutVisible = false;
                        tToolBar163.btnPassVisible = false;
                        tToolBar163.btnReturnVisible = true;
                        tToolBar163.btnQueryVisible = true;
                        tToolBar163.btnExitVisible = false;
                        tToolBar163.btnPrintVisible = false;

                        tToolBar164.btnEditVisible = false;
                        tToolBar164.btnAddVisible = true;
                        tToolBar164.btnCancelVisible = true;
                        tToolBar164.btnSaveVisible = false;
                        tToolBar164.btnDelVisible = false;
                        tToolBar164.btnCheckVisible = true;
                        tToolBar164.btnStorageOutVisible = false;
                        tToolBar164.btnPassVisible = false;
                        tToolBar164.btnReturnVisible = true;
                        tToolBar164.btnQueryVisible = true;
                        tToolBar164.btnExitVisible = false;
                        tToolBar164.btnPrintVisible = false;

                        // For the main grid at this step, the sort order and other-amount columns
                        // are hidden, while previous balance, amounts due and paid, due date and
                        // status are shown.
                        dgData.Columns["fSort"].Visible = false;
                        dgData.Columns["fTxt"].Visible = true;
                        dgData.Columns["fLastMoney"].Visible = true;
                        dgData.Columns["fOtherMoney"].Visible = false;
                        dgData.Columns["fShouldPay"].Visible = true;
                        dgData.Columns["fRealityPay"].Visible = true;
                        dgData.Columns["fShouldPayTime"].Visible = true;
                        dgData.Columns["fRealityPayTime"].Visible = false;
                        dgData.Columns["fIsComplete"].Visible = true;
                        dgData.Columns["fSurplusMoney"].Visible = false;

                        dgData.Columns["fIsSign"].Visible = true;
                        dgData.Columns["fIsAgreePay"].Visible = true;
                        // The manager-agreement column is hidden at the review step. The approve
                        // handler reads only the customer sign and agree flags.
                        dgData.Columns["fIsAgreeMgr"].Visible = false;
                              
                        // The water-and-power grid shows its payment time and remaining-amount
                        // columns here, whereas the main grid hides them at this step.
                        dgWater.Columns["fTxt"].Visible = true;
                        dgWater.Columns["fShouldPay"].Visible = true;
                        dgWater.Columns["fRealityPay"].Visible = true;
                        dgWater.Columns["fRealityPayTime"].Visible = true;
                        dgWater.Columns["fIsComplete"].Visible = true;
                        dgWater.Columns["fSurplusMoney"].Visible = true;

                        dgWater.Columns["fIsSign"].Visible = true;
                        dgWater.Columns["fIsAgreePay"].Visible = true;
                        dgWater.Columns["fIsAgreeMgr"].Visible = false;

                        dgProject.Columns["fTxt"].Visible = true;
                        dgProject.Columns["fShouldPay"].Visible = true;
                        dgProject.Columns["fRealityPay"].Visible = true;
                        dgProject.Columns["fRealityPayTime"].Visible = true;
                        dgProject.Columns["fIsComplete"].Visible = true;
                        dgProject.Columns["fSurplusMoney"].Visible = true;

                        dgProject.Columns["fIsSign"].Visible = true;
                        dgProject.Columns["fIsAgreePay"].Visible = true;
                        dgProject.Columns["fIsAgreeMgr"].Visible = false;

                        //可编辑的
                        dgData.Columns["fCurrentMoney"].ReadOnly = true;                       
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = true;
                        dgData.Columns["fShouldPayTime"].ReadOnly = true;
                        dgData.Columns["fRealityPayTime"].ReadOnly = true;                        
                        // Only the sign and agree flags stay writable, so the reviewer can set the
                        // two values the approve handler saves and checks. A row that LoadGrid
                        // left ReadOnly still blocks them, because a cell is read-only when either
                        // its row or its column is.
                        dgData.Columns["fIsSign"].ReadOnly = false;
                        dgData.Columns["fIsAgreePay"].ReadOnly = false;
                        dgData.Columns["fTxt"].ReadOnly = true;
                        dgData.Columns["fSort"].ReadOnly = true;
                                         
                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = true;                       
                        // In the water-and-power grid, too, the reviewer may change only the sign
                        // and agree flags. Every amount, date and remark stays read-only.
                        dgWater.Columns["fIsSign"].ReadOnly = false;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = false;
                        dgWater.Columns["fTxt"].ReadOnly = true;

                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = true;                       
                        // The added-or-removed-item grid follows the same editing rule as the
                        // other two grids at the review step.
                        dgProject.Columns["fIsSign"].ReadOnly = false;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = false;
                        dgProject.Columns["fTxt"].ReadOnly = true;
                        break;

                    // Confirmation step: the approve button is hidden and the confirm (StorageOut)
                    // button is shown in its place on each toolbar. Select-all, invert, return and
                    // view-flow remain.
                    case "pass":
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnAddVisible = true;
                        tToolBar161.btnCancelVisible = true;
                        tToolBar161.btnSaveVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnStorageOutVisible = true;
                        tToolBar161.btnPassVisible = false;
                        tToolBar161.btnReturnVisible = true;
                        tToolBar161.btnQueryVisible = true;
                        tToolBar161.btnExitVisible = false;
                        tToolBar161.btnPrintVisible = false;
                        dgData.Columns["fSort"].Visible = false;

                        tToolBar163.btnEditVisible = false;
                        tToolBar163.btnAddVisible = true;
                        tToolBar163.btnCancelVisible = true;
                        tToolBar163.btnSaveVisible = false;
                        tToolBar163.btnDelVisible = false;
                        tToolBar163.btnCheckVisible = false;
                        tToolBar163.btnStorageOutVisible = true;
                        tToolBar163.btnPassVisible = false;
                        tToolBar163.btnReturnVisible = true;
                        tToolBar163.btnQueryVisible = true;
                        tToolBar163.btnExitVisible = false;
                        tToolBar163.btnPrintVisible = false;

                        tToolBar164.btnEditVisible = false;
                        tToolBar164.btnAddVisible = true;
                        tToolBar164.btnCancelVisible = true;
                        tToolBar164.btnSaveVisible = false;
                        tToolBar164.btnDelVisible = false;
                        tToolBar164.btnCheckVisible = false;
                        tToolBar164.btnStorageOutVisible = true;
                        tToolBar164.btnPassVisible = false;
                        tToolBar164.btnReturnVisible = true;
                        tToolBar164.btnQueryVisible = true;
                        tToolBar164.btnExitVisible = false;
                        tToolBar164.btnPrintVisible = false;

                        //可编辑的
                        dgData.Columns["fRealityPayTime"].Visible = false;
                        // At this step every listed column is read-only, including the sign and
                        // agree flags, since the confirm handlers read only the manager-agreement
                        // value.
                        dgData.Columns["fCurrentMoney"].ReadOnly = true;
                        dgData.Columns["fShouldPay"].ReadOnly = true;
                        dgData.Columns["fRealityPay"].ReadOnly = true;
                        dgData.Columns["fShouldPayTime"].ReadOnly = true;
                        dgData.Columns["fRealityPayTime"].ReadOnly = true;
                        dgData.Columns["fIsSign"].ReadOnly = true;
                        dgData.Columns["fIsAgreePay"].ReadOnly = true;
                        dgData.Columns["fTxt"].ReadOnly = true;
                        dgData.Columns["fSort"].ReadOnly = true;

                        // The water-and-power grid's sign and agree flags are locked as well at
                        // the confirmation step.
                        dgWater.Columns["fShouldPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPay"].ReadOnly = true;
                        dgWater.Columns["fRealityPayTime"].ReadOnly = true;
                        dgWater.Columns["fIsSign"].ReadOnly = true;
                        dgWater.Columns["fIsAgreePay"].ReadOnly = true;
                        dgWater.Columns["fTxt"].ReadOnly = true;

                        // The added-or-removed-item grid is locked the same way as the other two
                        // grids.
                        dgProject.Columns["fShouldPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPay"].ReadOnly = true;
                        dgProject.Columns["fRealityPayTime"].ReadOnly = true;
                        dgProject.Columns["fIsSign"].ReadOnly = true;
                        dgProject.Columns["fIsAgreePay"].ReadOnly = true;
                        dgProject.Columns["fTxt"].ReadOnly = true;
                        break;
                }
                // All three grids load after the columns are configured. On this first call dtSD
                // and dtPrj are still null, so their loaders run their queries.
                LoadGrid();
                LoadSDGrid();
                LoadProjectGrid();
            }
            catch
            {
            }
        }

        //设置重新加载表格窗体的内容
        private void LoadGrid()
        {
            try
            {
                // Rows are cleared and refilled one by one rather than bound, so the grid holds
                // plain strings copied from the query result.
                dgData.Rows.Clear();

                // The current row is remembered only when the grid has a DataSource and a current
                // cell; otherwise selection restarts at row 0.
                int indexRow = 0;

                if (dgData.DataSource != null && dgData.CurrentCell != null && dgData.CurrentCell.RowIndex >= 0)
                {
                    indexRow = dgData.CurrentCell.RowIndex;
                }

                // Two queries are built from the same filters. strsql chooses the rows shown, and
                // strsql2 chooses the rows the user may act on. They differ only for steps
                // wf_pay_03 and wf_pay_04 when blnAll is true: the shown set then skips the
                // manager filter, while the actionable set keeps it.
                string strsql;
                string strsql2;
                string strErr = "";
                strsql = "";
                strsql2 = "";
                // The client text box matches either client name or client ID. For the input "Li"
                // each query gains " and (tblprjinfo.fclientname like '%Li%' or
                // tblprjinfo.fclientid like '%Li%' )".
                if (txtName.Text.Trim() != "")
                {
                    strsql = strsql + " and (tblprjinfo.fclientname  like '%" + SqlStr(txtName.Text.Trim()) + "%' or tblprjinfo.fclientid  like '%" + SqlStr(txtName.Text.Trim()) + "%' )";
                    strsql2 = strsql2 + " and (tblprjinfo.fclientname  like '%" + SqlStr(txtName.Text.Trim()) + "%' or tblprjinfo.fclientid  like '%" + SqlStr(txtName.Text.Trim()) + "%' )";
                }

                // The project text box adds a substring match on project name to both queries. An
                // empty or blank box adds nothing.
                if (txtProject.Text.Trim() != "")
                {
                    strsql = strsql + " and tblprjinfo.fprjname  like '%" + SqlStr(txtProject.Text.Trim()) + "%'";
                    strsql2 = strsql2 + " and tblprjinfo.fprjname  like '%" + SqlStr(txtProject.Text.Trim()) + "%'";
                }

                //如果是工程监理付款审核，走此流程
                if (strCurrentStep.Equals("wf_pay_03"))//工程监理
                {
                    // Without the permission flag, the supervisor step shows only projects whose
                    // fPrjMgrID is the logged-in user. With it, every project passing the other
                    // filters is shown, but only the user's own rows are made actionable through
                    // strsql2.
                    if (!blnAll)
                    {
                        strsql = strsql + " and tblprjinfo.fPrjMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                    }
                    strsql2 = strsql2 + " and tblprjinfo.fPrjMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";

                }
                else if (strCurrentStep.Equals("wf_pay_04"))//项目经理
                {
                    // Same rule for the project-manager step, keyed on fItemMgrID instead of
                    // fPrjMgrID.
                    if (!blnAll)
                    {
                        strsql = strsql + " and tblprjinfo.fItemMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                    }
                    strsql2 = strsql2 + " and tblprjinfo.fItemMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";

                }

                // The subquery text returned for the workflow step is placed inside IN (...), so
                // only node-pay rows pending at this step remain. It is requested once for each
                // query, and strErr is not inspected afterwards.
                strsql = strsql + " and fid in (" + IXVANOR.BLL.tdb.bllWF.getStepTaskSQLList(strWfName, strCurrentStep, ref strErr) + ") ";
                strsql2 = strsql2 + " and fid in (" + IXVANOR.BLL.tdb.bllWF.getStepTaskSQLList(strWfName, strCurrentStep, ref strErr) + ") ";

                // The final text is the configured base, then the filters, then the order tail.
                // For example, a base of "select ... where x=1" with filter " and fid in (...)"
                // and tail " order by fSort" reads "select ... where x=1 and fid in (...) order by
                // fSort".
                strsql = strWfSql + strsql + strWfSqlOrder;
                strsql2 = strWfSql + strsql2 + strWfSqlOrder;

                dt = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql);

                DataTable dtSelected = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql2);

                // ss starts at the grid's row count, which is 0 after Clear, and advances with
                // each added row, so it always indexes the row just added.
                if (dt != null && dt.Rows.Count > 0)
                {
                    int ss = dgData.Rows.Count;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dgData.Rows.Add();
                        dgData.Rows[ss].Cells["fSelected"].Value = false;
                        dgData.Rows[ss].Cells["fclientname"].Value = dt.Rows[i]["fclientname"].ToString();
                        dgData.Rows[ss].Cells["fprjname"].Value = dt.Rows[i]["fprjname"].ToString();
                        dgData.Rows[ss].Cells["fID"].Value = dt.Rows[i]["fID"].ToString();
                        dgData.Rows[ss].Cells["fPrjID"].Value = dt.Rows[i]["fPrjID"].ToString();
                        dgData.Rows[ss].Cells["fNodeID"].Value = dt.Rows[i]["fNodeID"].ToString();
                        // Values are read by the aliases the configured SQL must supply, such as
                        // 节点名称, 增减项目款, 应付款 and 计算公式. A missing alias throws, and the catch ends
                        // loading with the grid only partly filled.
                        dgData.Rows[ss].Cells["fNodeName"].Value = dt.Rows[i]["节点名称"].ToString();
                        dgData.Rows[ss].Cells["fAllPrjMoney"].Value = dt.Rows[i]["增减项目款"].ToString();
                        dgData.Rows[ss].Cells["fShouldPay"].Value = dt.Rows[i]["应付款"].ToString();
                        dgData.Rows[ss].Cells["fRealityPay"].Value = dt.Rows[i]["实付款"].ToString();
                        dgData.Rows[ss].Cells["fSurplusMoney"].Value = dt.Rows[i]["剩余款"].ToString();
                        dgData.Rows[ss].Cells["fShouldPayTime"].Value = dt.Rows[i]["应付款日期"].ToString();
                        dgData.Rows[ss].Cells["fRealityPayTime"].Value = dt.Rows[i]["实际付款日期"].ToString();
                        dgData.Rows[ss].Cells["fNodeFormula"].Value = dt.Rows[i]["fNodeFormula"].ToString();
                        dgData.Rows[ss].Cells["fNodeFormulaText"].Value = dt.Rows[i]["计算公式"].ToString();
                        // Yes/no flags become combo text: exactly "1" gives 是, and anything else,
                        // including a NULL that reads as "", gives 否. The handlers convert back by
                        // treating 否 as "0" and everything else as "1".
                        dgData.Rows[ss].Cells["fIsSign"].Value = dt.Rows[i]["客户是否签字"].ToString().Equals("1") ? "是" : "否";
                        dgData.Rows[ss].Cells["fIsAgreePay"].Value = dt.Rows[i]["客户是否同意付款"].ToString().ToString().Equals("1") ? "是" : "否";
                        dgData.Rows[ss].Cells["fIsAgreeMgr"].Value = dt.Rows[i]["fIsAgreeMgr"].ToString().ToString().Equals("1") ? "是" : "否";
                        dgData.Rows[ss].Cells["fSort"].Value = dt.Rows[i]["fSort"].ToString();
                        // The raw status code is kept in the hidden fState column. The readable
                        // text goes to fIsComplete further down.
                        dgData.Rows[ss].Cells["fState"].Value = dt.Rows[i]["状态"].ToString();
                        // Each row starts read-only and unhighlighted. Only a row whose fID also
                        // appears in the second query is painted SkyBlue and opened for editing,
                        // and that colour is the marker the selection and button handlers test.
                        dgData.Rows[ss].ReadOnly = true;

                        // The match is a plain nested scan, so the work grows with shown rows
                        // times actionable rows.
                        for (int j = 0; j < dtSelected.Rows.Count; j++)
                        {
                            if (dgData.Rows[ss].Cells["fID"].Value.ToString().Equals(dtSelected.Rows[j]["fID"].ToString()))
                            {
                                dgData.Rows[ss].DefaultCellStyle.BackColor = Color.SkyBlue;
                                dgData.Rows[ss].ReadOnly = false;
                            }
                        }

                        // Status codes map to text as follows: "0" gives 制单, "1" 计划付款, "2" 审核付款,
                        // "3" 确认付款 and "4" 已付款. For example, "3" shows 确认付款, and any other code
                        // leaves the status cell blank.
                        string fState = "";
                        if (dt.Rows[i]["状态"].ToString().Equals("0"))
                        {
                            fState = "制单";
                        }
                        else if (dt.Rows[i]["状态"].ToString().Equals("1"))
                        {
                            fState = "计划付款";
                        }
                        else if (dt.Rows[i]["状态"].ToString().Equals("2"))
                        {
                            fState = "审核付款";
                        }
                        else if (dt.Rows[i]["状态"].ToString().Equals("3"))
                        {
                            fState = "确认付款";
                        }
                        else if (dt.Rows[i]["状态"].ToString().Equals("4"))
                        {
                            fState = "已付款";
                        }
                        dgData.Rows[ss].Cells["fIsComplete"].Value = fState;
                        dgData.Rows[ss].Cells["fTxt"].Value = dt.Rows[i]["备注"].ToString();
                        dgData.Rows[ss].Cells["fIsShow"].Value = dt.Rows[i]["fIsShow"].ToString();
                        dgData.Rows[ss].Cells["fWriteUserID"].Value = dt.Rows[i]["fWriteUserID"].ToString();
                        // The hidden fMoney column takes the signed-amount alias 签单金额, which the
                        // configured SQL must therefore also return.
                        dgData.Rows[ss].Cells["fMoney"].Value = dt.Rows[i]["签单金额"].ToString();
                        dgData.Rows[ss].Cells["fLastMoney"].Value = dt.Rows[i]["fLastMoney"].ToString();
                        dgData.Rows[ss].Cells["fCurrentMoney"].Value = dt.Rows[i]["fCurrentMoney"].ToString();
                        dgData.Rows[ss].Cells["fOtherMoney"].Value = dt.Rows[i]["fOtherMoney"].ToString();
                        ss++;
                    }
                }

                // Restores the current cell on the node-name column. A remembered index past the
                // end, such as 5 with only 3 rows, falls back to row 0. Setting CurrentCell raises
                // CurrentCellChanged, which sets the toolbar buttons from that row's colour.
                if (dgData.Rows.Count > 0)
                {
                    if (indexRow >= dgData.Rows.Count)
                    {
                        indexRow = 0;
                    }
                    dgData.CurrentCell = dgData.Rows[indexRow].Cells["fNodeName"];
                }

                // Column widths saved for this form and user are reapplied after filling. The key
                // is the form name, matching the key used by dgData_ColumnWidthChanged.
                IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref dgData, this.Name, BLL.loginInfo.loginUserInfo.fUserID);

                // An empty grid disables its whole toolbar, so none of the main-grid action
                // handlers can be reached until rows exist.
                if (dgData.Rows.Count <= 0)
                {
                    tToolBar161.Enabled = false;
                }
                else
                {
                    tToolBar161.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void LoadSDGrid()
        {
            try
            {
                // Header-click sorting is turned off, so rows stay in the query's fsort order.
                for (int i = 0; i < dgWater.Columns.Count; i++)
                {
                    dgWater.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                string strErr = "";
                dgWater.Rows.Clear();

                int indexRow = 0;

                if (dgWater.DataSource != null && dgWater.CurrentCell != null && dgWater.CurrentCell.RowIndex >= 0)
                {
                    indexRow = dgWater.CurrentCell.RowIndex;
                }

                string strsql = "";
                string strsql2 = "";
                DataTable dtSelected = null;

                // The queries run only while dtSD is null. Callers that need the latest data set
                // dtSD to null first, as the dgWater approve, confirm and return handlers do.
                if (dtSD == null)
                {
                    // Unlike the main grid, this SQL is fixed in code. It joins node-pay rows to
                    // quotes and project info, skips rows whose fSyncRecordStatus is negative in
                    // any of the three tables, requires quote type 'item' and fIsCheck '7', and
                    // keeps only fIDs pending at the current step.
                    strsql = "select fID as fID ,tblnodepay.fPrjID, fIsAgreeMgr,tblprjinfo.fclientname,tblprjinfo.fprjname,fNodeID,fNodeName as 节点名称,fShouldPay as 应付款,fRealityPay 实付款,\r\n                        fSurplusMoney as 剩余款,fRealityPayTime as 实际付款时间,fIsComplete as 状态,\r\n                        tblnodepay.fTxt as 备注,fLastMoney, fCurrentMoney,fIsShow,tblnodepay.fSort,fIsSign 客户是否签字,fIsAgreePay as 客户是否同意付款\r\n                        from tblnodepay inner join tblprjquote on tblnodepay.fPrjID = tblprjquote.fPrjID\r\n                        inner join tblprjinfo  on tblnodepay.fPrjID = tblprjinfo.fPrjID \r\n                      where tblnodepay.fSyncRecordStatus>=0 and tblprjquote.fSyncRecordStatus>=0 and tblprjinfo.fSyncRecordStatus>=0 and tblprjquote.fquotetypeid = 'item' and fIsCheck = '7' and tblnodepay.fID in (" + IXVANOR.BLL.tdb.bllWF.getStepTaskSQLList(strWfName, strCurrentStep, ref strErr) + ") ";

                    // The actionable query starts as a copy of the base, so both queries share the
                    // same pending-task filter before the manager conditions diverge.
                    strsql2 = strsql;

                    //如果是工程监理付款审核，走此流程
                    if (strCurrentStep.Equals("wf_pay_03"))//工程监理
                    {
                        // Same split as in LoadGrid: the permission flag removes the manager
                        // filter from the shown rows only, while the actionable rows stay limited
                        // to the logged-in user.
                        if (!blnAll)
                        {
                            strsql = strsql + " and tblprjinfo.fPrjMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                        }
                        strsql2 = strsql2 + " and tblprjinfo.fPrjMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";

                    }
                    else if (strCurrentStep.Equals("wf_pay_04"))//项目经理
                    {
                        if (!blnAll)
                        {
                            strsql = strsql + " and tblprjinfo.fItemMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                        }
                        strsql2 = strsql2 + " and tblprjinfo.fItemMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";

                    }

                    // The ordering is appended after all conditions so that any manager filter
                    // lands inside the WHERE clause.
                    strsql = strsql + "  order by tblnodepay.fsort";
                    strsql2 = strsql2 + "  order by tblnodepay.fsort";

                    dtSD = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql);
                    dtSelected = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql2);
                }

                if (dtSD != null && dtSD.Rows.Count > 0)
                {
                    int ss = dgWater.Rows.Count;
                    for (int i = 0; i < dtSD.Rows.Count; i++)
                    {
                        dgWater.Rows.Add();
                        dgWater.Rows[ss].Cells["fSelected"].Value = false;
                        dgWater.Rows[ss].Cells["fID"].Value = dtSD.Rows[i]["fID"].ToString();
                        dgWater.Rows[ss].Cells["fPrjID"].Value = dtSD.Rows[i]["fPrjID"].ToString();
                        dgWater.Rows[ss].Cells["fNodeID"].Value = dtSD.Rows[i]["fNodeID"].ToString();
                        dgWater.Rows[ss].Cells["fclientname"].Value = dtSD.Rows[i]["fclientname"].ToString();
                        dgWater.Rows[ss].Cells["fprjname"].Value = dtSD.Rows[i]["fprjname"].ToString();
                        dgWater.Rows[ss].Cells["fNodeName"].Value = dtSD.Rows[i]["节点名称"].ToString();
                        dgWater.Rows[ss].Cells["fShouldPay"].Value = dtSD.Rows[i]["应付款"].ToString();
                        dgWater.Rows[ss].Cells["fRealityPay"].Value = dtSD.Rows[i]["实付款"].ToString();
                        dgWater.Rows[ss].Cells["fSurplusMoney"].Value = dtSD.Rows[i]["剩余款"].ToString();
                        // This grid reads the alias 实际付款时间, whereas the main grid's configured SQL
                        // supplies 实际付款日期.
                        dgWater.Rows[ss].Cells["fRealityPayTime"].Value = dtSD.Rows[i]["实际付款时间"].ToString();
                        dgWater.Rows[ss].Cells["fIsSign"].Value = dtSD.Rows[i]["客户是否签字"].ToString().Equals("1") ? "是" : "否";
                        dgWater.Rows[ss].Cells["fIsAgreePay"].Value = dtSD.Rows[i]["客户是否同意付款"].ToString().ToString().Equals("1") ? "是" : "否";
                        dgWater.Rows[ss].Cells["fIsAgreeMgr"].Value = dtSD.Rows[i]["fIsAgreeMgr"].ToString().ToString().Equals("1") ? "是" : "否";
                        dgWater.Rows[ss].ReadOnly = true;
                        // The actionable table is checked for null and emptiness before the scan.
                        // Without a match the row stays read-only and unhighlighted.
                        if (dtSelected != null && dtSelected.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtSelected.Rows.Count; j++)
                            {
                                if (dgWater.Rows[ss].Cells["fID"].Value.ToString().Equals(dtSelected.Rows[j]["fID"].ToString()))
                                {
                                    dgWater.Rows[ss].DefaultCellStyle.BackColor = Color.SkyBlue;
                                    dgWater.Rows[ss].ReadOnly = false;
                                }
                            }
                        }
                        // Uses the same status-code-to-text mapping as the main grid. Codes
                        // outside "0" to "4" show an empty status.
                        string fState = "";
                        if (dtSD.Rows[i]["状态"].ToString().Equals("0"))
                        {
                            fState = "制单";
                        }
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("1"))
                        {
                            fState = "计划付款";
                        }
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("2"))
                        {
                            fState = "审核付款";
                        }
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("3"))
                        {
                            fState = "确认付款";
                        }
                        else if (dtSD.Rows[i]["状态"].ToString().Equals("4"))
                        {
                            fState = "已付款";
                        }
                        dgWater.Rows[ss].Cells["fIsComplete"].Value = fState;
                        dgWater.Rows[ss].Cells["fTxt"].Value = dtSD.Rows[i]["备注"].ToString();
                        dgWater.Rows[ss].Cells["fIsShow"].Value = dtSD.Rows[i]["fIsShow"].ToString();
                        ss++;
                    }
                }

                if (dgWater.Rows.Count > 0)
                {
                    if (indexRow >= dgWater.Rows.Count)
                    {
                        indexRow = 0;
                    }
                    dgWater.CurrentCell = dgWater.Rows[indexRow].Cells["fNodeName"];
                }

                // Widths are stored under the form name plus "Water", the same key
                // dgWater_ColumnWidthChanged saves with, so the two names must stay in step.
                IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref dgWater, this.Name + "Water", BLL.loginInfo.loginUserInfo.fUserID);

                // An empty water-and-power grid disables its whole toolbar.
                if (dgWater.Rows.Count <= 0)
                {
                    tToolBar163.Enabled = false;
                }
                else
                {
                    tToolBar163.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void LoadProjectGrid()
        {
            try
            {
                // Sorting is disabled on each column so the rows keep the fsort order from the
                // query.
                for (int i = 0; i < dgProject.Columns.Count; i++)
                {
                    dgProject.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                string strErr = "";
                dgProject.Rows.Clear();

                int indexRow = 0;

                if (dgProject.DataSource != null && dgProject.CurrentCell != null && dgProject.CurrentCell.RowIndex >= 0)
                {
                    indexRow = dgProject.CurrentCell.RowIndex;
                }

                string strsql = "";
                string strsql2 = "";
                DataTable dtSelected = null;

                // Queried only while dtPrj is null. The dgProject approve, confirm and return
                // handlers clear it before reloading.
                if (dtPrj == null)
                {
                    // Selects node-pay rows tied to quotes of type item_add, item_del, zc_add or
                    // zc_del with fIsCheck '5', pending at the current step. DISTINCT collapses
                    // the duplicate rows a project produces when it matches more than one of those
                    // quote types, and fTxt is cast to varchar(8000) for that comparison.
                    strsql = "select distinct fID as fID ,tblnodepay.fPrjID, fIsAgreeMgr,tblprjinfo.fclientname,tblprjinfo.fprjname,fNodeID,fNodeName as 节点名称,fShouldPay as 应付款,fRealityPay 实付款,\r\n                        fSurplusMoney as 剩余款,fRealityPayTime as 实际付款时间,fIsComplete as 状态,\r\n                         cast(tblnodepay.fTxt as varchar(8000))  as 备注,fLastMoney, fCurrentMoney,fIsShow,tblnodepay.fSort,fIsSign 客户是否签字,fIsAgreePay as 客户是否同意付款\r\n                        from tblnodepay inner join tblprjquote on tblnodepay.fPrjID = tblprjquote.fPrjID\r\n                        inner join tblprjinfo  on tblnodepay.fPrjID = tblprjinfo.fPrjID \r\n                      where tblnodepay.fSyncRecordStatus>=0 and tblprjquote.fSyncRecordStatus>=0 and tblprjinfo.fSyncRecordStatus>=0 and (tblprjquote.fquotetypeid = 'item_add' or tblprjquote.fquotetypeid = 'item_del'  or fquotetypeid = 'zc_add' or fquotetypeid = 'zc_del') and fIsCheck = '5' and tblnodepay.fID in (" + IXVANOR.BLL.tdb.bllWF.getStepTaskSQLList(strWfName, strCurrentStep, ref strErr) + ")";

                    // Copies the base query so that the shown and actionable queries share every
                    // condition up to the manager filter.
                    strsql2 = strsql;

                    //如果是工程监理付款审核，走此流程
                    if (strCurrentStep.Equals("wf_pay_03"))//工程监理
                    {
                        if (!blnAll)
                        {
                            strsql = strsql + " and tblprjinfo.fPrjMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                        }
                        strsql2 = strsql2 + " and tblprjinfo.fPrjMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";

                    }
                    else if (strCurrentStep.Equals("wf_pay_04"))//项目经理
                    {
                        if (!blnAll)
                        {
                            strsql = strsql + " and tblprjinfo.fItemMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                        }
                        strsql2 = strsql2 + " and tblprjinfo.fItemMgrID='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";

                    }

                    // The ORDER BY goes last, after any manager condition has been appended.
                    strsql = strsql + "  order by tblnodepay.fsort";
                    strsql2 = strsql2 + "  order by tblnodepay.fsort";

                    dtPrj = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql);
                    dtSelected = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strsql2);
                }

                if (dtPrj != null && dtPrj.Rows.Count > 0)
                {
                    // ss follows the index of the row just added, starting from 0 after Clear.
                    int ss = dgProject.Rows.Count;
                    for (int i = 0; i < dtPrj.Rows.Count; i++)
                    {
                        dgProject.Rows.Add();
                        dgProject.Rows[ss].Cells["fSelected"].Value = false;
                        dgProject.Rows[ss].Cells["fID"].Value = dtPrj.Rows[i]["fID"].ToString();
                        dgProject.Rows[ss].Cells["fPrjID"].Value = dtPrj.Rows[i]["fPrjID"].ToString();
                        dgProject.Rows[ss].Cells["fclientname"].Value = dtPrj.Rows[i]["fclientname"].ToString();
                        dgProject.Rows[ss].Cells["fprjname"].Value = dtPrj.Rows[i]["fprjname"].ToString();
                        dgProject.Rows[ss].Cells["fNodeID"].Value = dtPrj.Rows[i]["fNodeID"].ToString();
                        dgProject.Rows[ss].Cells["fNodeName"].Value = dtPrj.Rows[i]["节点名称"].ToString();
                        dgProject.Rows[ss].Cells["fShouldPay"].Value = dtPrj.Rows[i]["应付款"].ToString();
                        dgProject.Rows[ss].Cells["fRealityPay"].Value = dtPrj.Rows[i]["实付款"].ToString();
                        dgProject.Rows[ss].Cells["fSurplusMoney"].Value = dtPrj.Rows[i]["剩余款"].ToString();
                        dgProject.Rows[ss].Cells["fRealityPayTime"].Value = dtPrj.Rows[i]["实际付款时间"].ToString();
                        dgProject.Rows[ss].Cells["fIsSign"].Value = dtPrj.Rows[i]["客户是否签字"].ToString().Equals("1") ? "是" : "否";
                        dgProject.Rows[ss].Cells["fIsAgreePay"].Value = dtPrj.Rows[i]["客户是否同意付款"].ToString().ToString().Equals("1") ? "是" : "否";
                        dgProject.Rows[ss].Cells["fIsAgreeMgr"].Value = dtPrj.Rows[i]["fIsAgreeMgr"].ToString().ToString().Equals("1") ? "是" : "否";
                        // Rows start read-only and are opened and painted SkyBlue only when their
                        // fID is found among the actionable rows.
                        dgProject.Rows[ss].ReadOnly = true;
                        if (dtSelected != null && dtSelected.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtSelected.Rows.Count; j++)
                            {
                                if (dgProject.Rows[ss].Cells["fID"].Value.ToString().Equals(dtSelected.Rows[j]["fID"].ToString()))
                                {
                                    dgProject.Rows[ss].DefaultCellStyle.BackColor = Color.SkyBlue;
                                    dgProject.Rows[ss].ReadOnly = false;
                                }
                            }
                        }
                        // Uses the same status-code mapping as the other two grids: "0" gives 制单
                        // through "4" 已付款.
                        string fState = "";
                        if (dtPrj.Rows[i]["状态"].ToString().Equals("0"))
                        {
                            fState = "制单";
                        }
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("1"))
                        {
                            fState = "计划付款";
                        }
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("2"))
                        {
                            fState = "审核付款";
                        }
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("3"))
                        {
                            fState = "确认付款";
                        }
                        else if (dtPrj.Rows[i]["状态"].ToString().Equals("4"))
                        {
                            fState = "已付款";
                        }
                        dgProject.Rows[ss].Cells["fIsComplete"].Value = fState;
                        dgProject.Rows[ss].Cells["fTxt"].Value = dtPrj.Rows[i]["备注"].ToString();
                        dgProject.Rows[ss].Cells["fIsShow"].Value = dtPrj.Rows[i]["fIsShow"].ToString();
                        ss++;
                    }
                }

                if (dgProject.Rows.Count > 0)
                {
                    if (indexRow >= dgProject.Rows.Count)
                    {
                        indexRow = 0;
                    }
                    dgProject.CurrentCell = dgProject.Rows[indexRow].Cells["fNodeName"];
                }

                // Widths use the key form name plus "project", which must match the key in
                // dgProject_ColumnWidthChanged.
                IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref dgProject, this.Name + "project", BLL.loginInfo.loginUserInfo.fUserID);

                // An empty grid disables its toolbar, which keeps the dgProject handlers from
                // running on no rows.
                if (dgProject.Rows.Count <= 0)
                {
                    tToolBar164.Enabled = false;
                }
                else
                {
                    tToolBar164.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads the main grid, running both queries again. The text boxes
            // filter only dgData; dgWater and dgProject ignore them.
            LoadGrid();
        }

        private void txtProject_TextChanged(object sender, EventArgs e)
        {
            // Reloads the main grid on every change to the project-name filter.
            LoadGrid();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The query button repeats the same reload that typing already triggers.
            LoadGrid();
        }

        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only clicks in column 0, the checkbox column, are handled.
                if (e.ColumnIndex != 0)
                {
                    return;
                }
                //检查选择
                if (dgData.CurrentRow != null && dgData.CurrentRow.Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                {
                    DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell ck = dgData.CurrentRow.Cells["fSelected"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell;
                    // A SkyBlue row has its tick flipped, so true becomes false and false becomes
                    // true. Any other row is made read-only again, which keeps its tick from
                    // changing.
                    if (dgData.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                    {
                        // The cast works because LoadGrid seeds each row's tick with false. A null
                        // value would throw into the catch.
                        if ((bool)ck.Value)
                        {
                            dgData.CurrentRow.Cells["fSelected"].Value = false;
                        }
                        else
                        {
                            dgData.CurrentRow.Cells["fSelected"].Value = true;
                        }
                    }
                    else
                    {
                        dgData.CurrentRow.ReadOnly = true;
                    }
                }
            }
            catch
            {
            }
        }

        //查看流程
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            // Opens the workflow step viewer for the current row, passing its fID as the task
            // number and the node name in the title. Any exception, such as having no current row,
            // shows the cannot-view message.
            try
            {
                string sTaskNb = dgData.CurrentRow.Cells["fID"].Value.ToString();
                string fNodeName = dgData.CurrentRow.Cells["fNodeName"].Value.ToString();
                if (sTaskNb != null && sTaskNb.Length > 0)
                {
                    IXVANOR.BaseInfo.frmWFStepView ss = new IXVANOR.BaseInfo.frmWFStepView();
                    ss.strTaskNb = sTaskNb;
                    ss.strTitle = "付款节点：" + fNodeName;
                    ss.strWFName = strWfName;
                    ss.ShowDialog();
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
                return;
            }
        }

        //审核通过
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.Focus();
                // blnFlag stays true when no row is ticked. The choose-a-node message it controls
                // is reached only after the user answers Yes.
                bool blnFlag = true;

                string sqlS = "";
                string strErr = "";
                List<string> sqlList = new List<string>();
                // For each ticked row the sign and agree flags go back to the node-pay record as
                // "0" for 否 and "1" otherwise. That update is saved at once, before the checks
                // below and before the Yes/No prompt.
                for (int i = 0; i < dgData.Rows.Count; i++)
                {
                    if ((bool)dgData.Rows[i].Cells["fSelected"].Value)
                    {
                        blnFlag = false;
                        string fID = dgData.Rows[i].Cells["fID"].Value.ToString();
                        BELVATRA.Model.tblNodePay mod = IXVANOR.BLL.tdb.bllNodePay.GetModel(fID);
                        mod.fIsSign = dgData.Rows[i].Cells["fIsSign"].Value.ToString().Equals("否") ? "0" : "1";
                        mod.fIsAgreePay = dgData.Rows[i].Cells["fIsAgreePay"].Value.ToString().Equals("否") ? "0" : "1";
                        IXVANOR.BLL.tdb.bllNodePay.Update(mod);

                        string fNodeName = dgData.Rows[i].Cells["fNodeName"].Value.ToString();
                        string fPrjID = dgData.Rows[i].Cells["fPrjID"].Value.ToString();
                        string fPrjName = dgData.Rows[i].Cells["fprjname"].Value.ToString();
                        string fisSign = dgData.Rows[i].Cells["fIsSign"].Value.ToString();
                        string fisAgreePay = dgData.Rows[i].Cells["fIsAgreePay"].Value.ToString();
                        // If any ticked row has 否 for customer signature or customer agreement,
                        // the handler stops with a message naming the project and node. Rows
                        // earlier in the loop keep their saved flags, and no status update runs.
                        if (fID != null && fID.Length > 0)
                        {
                            if (fisSign.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”客户未签字，不能提付。");
                                return;
                            }
                            if (fisAgreePay.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”客户未付款，不能提付。");
                                return;
                            }
                            // Moves the node to status '3' and stamps fSyncLastModifyDate. The
                            // statement is only queued here and runs later with the rest.
                            sqlS = "update tblnodepay set fIsComplete='3',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(fID) + "'";
                            sqlList.Add(sqlS);
                        }
                    }
                }

                if (tMessage.ShowMsg_Question("确认审核通过？") == DialogResult.Yes)
                {
                    bool myB = true;
                    // All queued updates run together as one transaction. When it reports a
                    // positive count, each ticked row's task is passed through the workflow. A
                    // failed pass clears myB but the loop goes on with the remaining rows, and the
                    // success message appears only when every pass succeeded.
                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {
                            if ((bool)dgData.Rows[i].Cells["fSelected"].Value)
                            {
                                string sTaskNb = dgData.Rows[i].Cells["fID"].Value.ToString();

                                if (!IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, sTaskNb, strCurrentStep, "审核通过", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                                {
                                    myB = false;
                                    continue;
                                }
                            }
                        }
                        if (myB)
                        {
                            tMessage.ShowMsg("审核通过。");
                        }
                    }
                }
                else
                {
                    return;
                }

                if (blnFlag)
                {
                    tMessage.ShowMsg_Exclamation("请选择要审核的付款节点。");
                    return;
                }

                // Reloads the main grid so that moved tasks drop out and highlights are
                // recomputed.
                LoadGrid();
            }
            catch
            {
                return;
            }
        }

        //确认
        private void tToolBar161_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.Focus();
                // blnFlag records whether any row was ticked. It is checked only after the
                // confirmation prompt.
                bool blnFlag = true;

                string sqlS = "";
                string strErr = "";
                List<string> sqlList = new List<string>();
                BELVATRA.Model.tblPrjInfo tblPrjInfoM = null;
                BELVATRA.Model.tblNodePay mod = null;
                for (int i = 0; i < dgData.Rows.Count; i++)
                {
                    if ((bool)dgData.Rows[i].Cells["fSelected"].Value)
                    {
                        blnFlag = false;
                        string fID = dgData.Rows[i].Cells["fID"].Value.ToString();               

                        // The manager-agreement cell is copied into the record's fIsSign, as "0"
                        // for 否 and "1" otherwise, and saved at once. mod keeps the last ticked
                        // row's record for PrjMgrChargeJL below.
                        mod = IXVANOR.BLL.tdb.bllNodePay.GetModel(fID);
                        mod.fIsSign = dgData.Rows[i].Cells["fIsAgreeMgr"].Value.ToString().Equals("否") ? "0" : "1";
                        IXVANOR.BLL.tdb.bllNodePay.Update(mod);

                        string fNodeName = dgData.Rows[i].Cells["fNodeName"].Value.ToString();
                        string fPrjName = dgData.Rows[i].Cells["fprjname"].Value.ToString();
                        string fIsAgreeMgr = dgData.Rows[i].Cells["fIsAgreeMgr"].Value.ToString();
                        if (fID != null && fID.Length > 0)
                        {
                            // A ticked row without manager agreement stops the whole handler
                            // before any status update runs.
                            if (fIsAgreeMgr.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”未同意付款,不能确认。");
                                return;
                            }
                            // Queues status '4' together with today's date as the payment time and
                            // fIsShow '0'. The return handlers refuse rows whose fIsShow is "0".
                            sqlS = "update tblnodepay set fIsComplete='4',fRealityPayTime='" + BELVATRA.Common.Utils.GetDate() + "',fIsShow='0',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(fID) + "'";
                            sqlList.Add(sqlS);
                        }
                    }
                }
                if (tMessage.ShowMsg_Question("确定要确认该付款节点吗？") == DialogResult.Yes)
                {
                    bool myB = true;

                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {

                        // After the transaction each ticked row's task is passed and then the
                        // project's payments are recalculated with RepeatCalculate. Because of the
                        // short-circuit ||, no recalculation runs for a row whose pass fails, and
                        // a recalculation result other than "success" also clears myB.
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {
                            string sTaskNb = dgData.Rows[i].Cells["fID"].Value.ToString();
                            string fPrjID = dgData.Rows[i].Cells["fPrjID"].Value.ToString();
                            if ((bool)dgData.Rows[i].Cells["fSelected"].Value)
                            {
                                if (!IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, sTaskNb, strCurrentStep, "确认", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr) || !IXVANOR.BLL.tdb.bllNodePayMgr.RepeatCalculate(fPrjID, "0",ref strErr).Equals("success"))
                                {
                                    myB = false;
                                    continue;
                                }
                            }
                        }
                        if (myB)
                        {
                            // Only when every pass and recalculation succeeded is an expense (支出)
                            // entry written per ticked row. Its amount comes from the fRealityPay
                            // cell, using 0 when it cannot be read as a decimal, and its date from
                            // the fRealityPayTime cell as loaded before the update. A failed entry
                            // shows its error and the loop goes on.
                            for (int i = 0; i < dgData.Rows.Count; i++)
                            {
                                if ((bool)dgData.Rows[i].Cells["fSelected"].Value)
                                {
                                    string fItemMgrID = "";
                                    string fItemMgrName = "";
                                    string sErr = "";
                                    tblPrjInfoM = IXVANOR.BLL.tdb.bllPrjInfo.GetModel(dgData.Rows[i].Cells["fPrjID"].Value.ToString());
                                    if (tblPrjInfoM != null)
                                    {
                                        fItemMgrID = tblPrjInfoM.fItemMgrID;
                                        fItemMgrName = tblPrjInfoM.fItemMgrName;
                                    }
                                    if (!IXVANOR.BLL.tUtils.Cost_PrjInOut(dgData.Rows[i].Cells["fPrjID"].Value.ToString(), dgData.Rows[i].Cells["fID"].Value.ToString(), dgData.Rows[i].Cells["fNodeName"].Value.ToString(), fItemMgrID, fItemMgrName, "支出"
                                        , BELVATRA.Common.Utils.StrToDecimal(dgData.Rows[i].Cells["fRealityPay"].Value, 0)
                                        , BELVATRA.Common.Utils.GetDate(dgData.Rows[i].Cells["fRealityPayTime"].Value.ToString(), ""), dgData.Rows[i].Cells["fTxt"].Value.ToString(), ref sErr))
                                    {
                                        tMessage.ShowMsg_Exclamation(sErr);
                                    }
                                }
                            }
                            tMessage.ShowMsg("确认成功。");
                            // Writes one charge record built from mod and tblPrjInfoM, which by
                            // now hold the last ticked row's node-pay record and project.
                            PrjMgrChargeJL(mod, tblPrjInfoM);
                        }
                    }
                }
                else
                {
                    return;
                }

                if (blnFlag)
                {
                    tMessage.ShowMsg_Exclamation("请选择要确认的付款节点。");
                    return;
                }

                // Reloading recomputes which rows remain pending at this step.
                LoadGrid();
            }
            catch
            {
                return;
            }
        }

        //全选
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Select-all ticks only SkyBlue rows. Rows the user may not act on are left
                // unticked.
                this.tToolBar161.Focus();
                for (int i = 0; i < dgData.Rows.Count; i++)
                {
                    if (dgData.Rows[i].Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                    {
                        if (dgData.Rows[i].DefaultCellStyle.BackColor == Color.SkyBlue)
                        {
                            dgData.Rows[i].Cells["fSelected"].Value = true;

                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        //反选
        private void tToolBar161_OnCancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Inverts the ticks of SkyBlue rows only, so a row ticked true becomes false and
                // the reverse. Other rows keep their value.
                this.tToolBar161.Focus();
                for (int i = 0; i < dgData.Rows.Count; i++)
                {
                    if (dgData.Rows[i].Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                    {
                        if (dgData.Rows[i].DefaultCellStyle.BackColor == Color.SkyBlue)
                        {
                            DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell ck = dgData.Rows[i].Cells["fSelected"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell;
                            if ((bool)ck.Value)
                            {
                                dgData.Rows[i].Cells["fSelected"].Value = false;
                            }
                            else
                            {
                                dgData.Rows[i].Cells["fSelected"].Value = true;
                            }

                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        //退回
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Return works on the current row alone, not on the ticked rows.
                string sTaskNb = dgData.CurrentRow.Cells["fID"].Value.ToString();

                if (sTaskNb != null && sTaskNb.Length > 0)
                {
                    //回退
                    string strErr = "";
                    string fIsShow = dgData.CurrentRow.Cells["fIsShow"].Value.ToString();
                    // A row whose fIsShow is "0" has already been confirmed as paid and cannot be
                    // sent back.
                    if (fIsShow != null && fIsShow.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成付款,不能退回上一步。");
                        dgData.Focus();
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确认退回到上一步？") == DialogResult.Yes)
                    {
                        // After the workflow task is returned, the node's status is set by the
                        // current operation: a "plane" step writes '0', "check" writes '1' and
                        // "pass" writes '2'. For example, returning from the review step puts the
                        // node back to 计划付款.
                        if (IXVANOR.BLL.tdb.bllWF.TaskReturn(strWfName, sTaskNb, strCurrentStep, "退回", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                        {
                            tMessage.ShowMsg("退回成功。");
                            string sqlS = "";

                            if (strWfOper.Equals("plane"))//制单状态
                            {
                                sqlS = "update tblnodepay set fIsComplete='0',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";

                            }
                            else if (strWfOper.Equals("check"))//计划付款
                            {
                                sqlS = "update tblnodepay set fIsComplete='1',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";
                            }
                            else if (strWfOper.Equals("pass"))//审核付款
                            {
                                sqlS = "update tblnodepay set fIsComplete='2',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";
                            }

                            // The status update runs on its own, after the workflow return and
                            // outside any transaction with it.
                            IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSql(sqlS);

                            LoadGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要退回的付款节点");
                    return;
                }
            }
            catch
            {
                return;
            }
        }
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves the main grid's widths under the form name, the key LoadGrid later reloads
                // with. It fires on each width change, including the ones LoadGrid's own restore
                // causes.
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgData, this.Name, BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {             
            }
        }
        
        private void dgWater_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves dgWater widths under form name plus "Water", the same key LoadSDGrid
                // restores from.
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgWater, this.Name + "Water", BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {             
            }
        }

        private void dgProject_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves dgProject widths under form name plus "project", the key LoadProjectGrid
                // restores from.
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgProject, this.Name + "project", BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {             
            }
        }

        private void tToolBar163_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Ticks every SkyBlue row in the water-and-power grid and leaves the others
                // unticked.
                this.tToolBar163.Focus();
                for (int i = 0; i < dgWater.Rows.Count; i++)
                {
                    if (dgWater.Rows[i].Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                    {
                        if (dgWater.Rows[i].DefaultCellStyle.BackColor == Color.SkyBlue)
                        {
                            dgWater.Rows[i].Cells["fSelected"].Value = true;
                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        private void tToolBar164_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Ticks every SkyBlue row in the added-or-removed-item grid.
                this.tToolBar164.Focus();
                for (int i = 0; i < dgProject.Rows.Count; i++)
                {
                    if (dgProject.Rows[i].Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                    {
                        if (dgProject.Rows[i].DefaultCellStyle.BackColor == Color.SkyBlue)
                        {
                            dgProject.Rows[i].Cells["fSelected"].Value = true;
                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        private void tToolBar163_OnCancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Flips the ticks of SkyBlue rows in dgWater only.
                this.tToolBar163.Focus();
                for (int i = 0; i < dgWater.Rows.Count; i++)
                {
                    if (dgWater.Rows[i].Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                    {

                        if (dgWater.Rows[i].DefaultCellStyle.BackColor == Color.SkyBlue)
                        {
                            DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell ck = dgWater.Rows[i].Cells["fSelected"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell;
                            if ((bool)ck.Value)
                            {
                                dgWater.Rows[i].Cells["fSelected"].Value = false;
                            }
                            else
                            {
                                dgWater.Rows[i].Cells["fSelected"].Value = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        private void tToolBar164_OnCancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Flips the ticks of SkyBlue rows in dgProject only.
                this.tToolBar164.Focus();
                for (int i = 0; i < dgProject.Rows.Count; i++)
                {
                    if (dgProject.Rows[i].Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                    {
                        if (dgProject.Rows[i].DefaultCellStyle.BackColor == Color.SkyBlue)
                        {
                            DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell ck = dgProject.Rows[i].Cells["fSelected"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell;
                            if ((bool)ck.Value)
                            {
                                dgProject.Rows[i].Cells["fSelected"].Value = false;
                            }
                            else
                            {
                                dgProject.Rows[i].Cells["fSelected"].Value = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }

        private void tToolBar163_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar163.Focus();
                bool blnFlag = true;

                string sqlS = "";
                string strErr = "";
                List<string> sqlList = new List<string>();

                // Follows the main grid's approve flow: flags are saved per ticked row, any 否
                // stops the handler, and status '3' is queued for each ticked row.
                for (int i = 0; i < dgWater.Rows.Count; i++)
                {
                    if ((bool)dgWater.Rows[i].Cells["fSelected"].Value)
                    {
                        blnFlag = false;
                        string fID = dgWater.Rows[i].Cells["fID"].Value.ToString();
                        BELVATRA.Model.tblNodePay mod = IXVANOR.BLL.tdb.bllNodePay.GetModel(fID);
                        mod.fIsSign = dgWater.Rows[i].Cells["fIsSign"].Value.ToString().Equals("否") ? "0" : "1";
                        mod.fIsAgreePay = dgWater.Rows[i].Cells["fIsAgreePay"].Value.ToString().Equals("否") ? "0" : "1";
                        IXVANOR.BLL.tdb.bllNodePay.Update(mod);

                        string fNodeName = dgWater.Rows[i].Cells["fNodeName"].Value.ToString();
                        string fPrjID = dgWater.Rows[i].Cells["fPrjID"].Value.ToString();
                        string fPrjName = dgWater.Rows[i].Cells["fprjname"].Value.ToString();
                        string fisSign = dgWater.Rows[i].Cells["fIsSign"].Value.ToString();
                        string fisAgreePay = dgWater.Rows[i].Cells["fIsAgreePay"].Value.ToString();
                        if (fID != null && fID.Length > 0)
                        {
                            if (fisSign.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”客户未签字，不能提付。");
                                return;
                            }
                            if (fisAgreePay.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”客户未付款，不能提付。");
                                return;
                            }
                            sqlS = "update tblnodepay set fIsComplete='3',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(fID) + "'";
                            sqlList.Add(sqlS);
                        }
                    }
                }

                if (tMessage.ShowMsg_Question("确认审核通过？") == DialogResult.Yes)
                {
                    bool myB = true;

                    // The queued updates run in one transaction, then each ticked row's workflow
                    // task is passed. The success message needs every pass to succeed.
                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        for (int i = 0; i < dgWater.Rows.Count; i++)
                        {
                            if ((bool)dgWater.Rows[i].Cells["fSelected"].Value)
                            {
                                string sTaskNb = dgWater.Rows[i].Cells["fID"].Value.ToString();

                                if (!IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, sTaskNb, strCurrentStep, "审核通过", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                                {
                                    myB = false;
                                    continue;
                                }
                            }
                        }
                        if (myB)
                        {
                            tMessage.ShowMsg("审核通过。");
                        }
                    }
                }
                else
                {
                    return;
                }

                if (blnFlag)
                {
                    tMessage.ShowMsg_Exclamation("请选择要审核的付款节点。");
                    return;
                }
                // Clearing the cache makes LoadSDGrid query again instead of redrawing the old
                // result.
                dtSD = null;
                LoadSDGrid();
            }
            catch
            {
                return;
            }
        }

        private void tToolBar164_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar164.Focus();
                bool blnFlag = true;

                string sqlS = "";
                string strErr = "";
                List<string> sqlList = new List<string>();

                // Same approve flow as the other two grids, applied to dgProject rows.
                for (int i = 0; i < dgProject.Rows.Count; i++)
                {
                    if ((bool)dgProject.Rows[i].Cells["fSelected"].Value)
                    {
                        blnFlag = false;
                        string fID = dgProject.Rows[i].Cells["fID"].Value.ToString();
                        BELVATRA.Model.tblNodePay mod = IXVANOR.BLL.tdb.bllNodePay.GetModel(fID);
                        mod.fIsSign = dgProject.Rows[i].Cells["fIsSign"].Value.ToString().Equals("否") ? "0" : "1";
                        mod.fIsAgreePay = dgProject.Rows[i].Cells["fIsAgreePay"].Value.ToString().Equals("否") ? "0" : "1";
                        IXVANOR.BLL.tdb.bllNodePay.Update(mod);

                        string fNodeName = dgProject.Rows[i].Cells["fNodeName"].Value.ToString();
                        string fPrjID = dgProject.Rows[i].Cells["fPrjID"].Value.ToString();
                        string fPrjName = dgProject.Rows[i].Cells["fprjname"].Value.ToString();
                        string fisSign = dgProject.Rows[i].Cells["fIsSign"].Value.ToString();
                        string fisAgreePay = dgProject.Rows[i].Cells["fIsAgreePay"].Value.ToString();
                        if (fID != null && fID.Length > 0)
                        {
                            if (fisSign.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”客户未签字，不能提付。");
                                return;
                            }
                            if (fisAgreePay.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”客户未付款，不能提付。");
                                return;
                            }
                            sqlS = "update tblnodepay set fIsComplete='3',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(fID) + "'";
                            sqlList.Add(sqlS);
                        }
                    }
                }

                if (tMessage.ShowMsg_Question("确认审核通过？") == DialogResult.Yes)
                {
                    bool myB = true;

                    // One transaction for all queued status updates, then one workflow pass per
                    // ticked row.
                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        for (int i = 0; i < dgProject.Rows.Count; i++)
                        {
                            if ((bool)dgProject.Rows[i].Cells["fSelected"].Value)
                            {
                                string sTaskNb = dgProject.Rows[i].Cells["fID"].Value.ToString();

                                if (!IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, sTaskNb, strCurrentStep, "审核通过", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                                {
                                    myB = false;
                                    continue;
                                }
                            }
                        }
                        if (myB)
                        {
                            tMessage.ShowMsg("审核通过。");
                        }
                    }
                }
                else
                {
                    return;
                }

                if (blnFlag)
                {
                    tMessage.ShowMsg_Exclamation("请选择要审核的付款节点。");
                    return;
                }
                // Clearing dtPrj forces LoadProjectGrid to run its queries again.
                dtPrj = null;
                LoadProjectGrid();
            }
            catch
            {
                return;
            }
        }

        private void tToolBar163_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar163.Focus();
                bool blnFlag = true;

                string sqlS = "";
                string strErr = "";
                List<string> sqlList = new List<string>();
                BELVATRA.Model.tblNodePay mod = null;
                BELVATRA.Model.tblPrjInfo tblPrjInfoM = null;
                for (int i = 0; i < dgWater.Rows.Count; i++)
                {
                    if ((bool)dgWater.Rows[i].Cells["fSelected"].Value)
                    {
                        blnFlag = false;
                        string fID = dgWater.Rows[i].Cells["fID"].Value.ToString();

                        mod = IXVANOR.BLL.tdb.bllNodePay.GetModel(fID);
                        // As in the main grid's confirm, the manager-agreement cell is saved into
                        // fIsSign at once. The last ticked row's record stays in mod for the
                        // charge record.
                        mod.fIsSign = dgWater.Rows[i].Cells["fIsAgreeMgr"].Value.ToString().Equals("否") ? "0" : "1";
                        IXVANOR.BLL.tdb.bllNodePay.Update(mod);


                        string fNodeName = dgWater.Rows[i].Cells["fNodeName"].Value.ToString();
                        string fPrjID = dgWater.Rows[i].Cells["fPrjID"].Value.ToString();
                        string fPrjName = dgWater.Rows[i].Cells["fprjname"].Value.ToString();
                        string fIsAgreeMgr = dgWater.Rows[i].Cells["fIsAgreeMgr"].Value.ToString();
                        if (fID != null && fID.Length > 0)
                        {
                            if (fIsAgreeMgr.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”未同意付款,不能确认。");
                                return;
                            }
                            // Confirming here marks the project's unpaid 'item_sd' quotes as paid
                            // with the current time, instead of changing the node-pay status.
                            // Several ticked rows from one project queue the same statement, and
                            // after the first one the fIsPay<>'1' condition leaves nothing more to
                            // update.
                            sqlS = "update tblPrjQuote set fIsPay='1',fPayTime='" + BELVATRA.Common.Utils.GetStandardDateTime(System.DateTime.Now.ToString()) + "' where fSyncRecordStatus>=0 and fPrjID='" + SqlStr(fPrjID) + "' and fQuoteTypeID='item_sd' and fIsPay<>'1'";
                            sqlList.Add(sqlS);
                        }
                    }
                }

                if (tMessage.ShowMsg_Question("确定要确认该付款节点吗？") == DialogResult.Yes)
                {
                    bool myB = true;

                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        for (int i = 0; i < dgWater.Rows.Count; i++)
                        {
                            string sTaskNb = dgWater.Rows[i].Cells["fID"].Value.ToString();
                            string fPrjID = dgWater.CurrentRow.Cells["fPrjID"].Value.ToString();
                            if ((bool)dgWater.Rows[i].Cells["fSelected"].Value)
                            {
                                // Each ticked row's task is passed. This grid does not call
                                // RepeatCalculate after the pass.
                                if (!IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, sTaskNb, strCurrentStep, "确认", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                                {
                                    myB = false;
                                    continue;
                                }
                            }
                        }
                        if (myB)
                        {
                            // Expense entries are written only when every pass succeeded, one per
                            // ticked row, with amount and date taken from that row's cells.
                            for (int i = 0; i < dgWater.Rows.Count; i++)
                            {
                                if ((bool)dgWater.Rows[i].Cells["fSelected"].Value)
                                {
                                    string fItemMgrID = "";
                                    string fItemMgrName = "";
                                    string sErr = "";
                                    tblPrjInfoM = IXVANOR.BLL.tdb.bllPrjInfo.GetModel(dgWater.Rows[i].Cells["fPrjID"].Value.ToString());
                                    if (tblPrjInfoM != null)
                                    {
                                        fItemMgrID = tblPrjInfoM.fItemMgrID;
                                        fItemMgrName = tblPrjInfoM.fItemMgrName;
                                    }
                                    if (!IXVANOR.BLL.tUtils.Cost_PrjInOut(dgWater.Rows[i].Cells["fPrjID"].Value.ToString(), dgWater.Rows[i].Cells["fID"].Value.ToString(), dgWater.Rows[i].Cells["fNodeName"].Value.ToString(), fItemMgrID, fItemMgrName, "支出"
                                        , BELVATRA.Common.Utils.StrToDecimal(dgWater.Rows[i].Cells["fRealityPay"].Value, 0)
                                        , BELVATRA.Common.Utils.GetDate(dgWater.Rows[i].Cells["fRealityPayTime"].Value.ToString(), ""), dgWater.Rows[i].Cells["fTxt"].Value.ToString(), ref sErr))
                                    {
                                        tMessage.ShowMsg_Exclamation(sErr);
                                    }
                                }
                            }
                            tMessage.ShowMsg("确认成功。");
                            // Passes the last ticked row's node-pay record and project to the
                            // charge-record writer.
                            PrjMgrChargeJL(mod, tblPrjInfoM);
                        }
                    }
                }
                else
                {
                    return;
                }

                if (blnFlag)
                {
                    tMessage.ShowMsg_Exclamation("请选择要确认的付款节点。");
                    return;
                }
                // Clears the cache so the reload reflects the confirmed rows.
                dtSD = null;
                LoadSDGrid();
            }
            catch
            {
                return;
            }
        }

        private void tToolBar164_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.tToolBar164.Focus();
                bool blnFlag = true;

                string sqlS = "";
                string strErr = "";
                List<string> sqlList = new List<string>();

                BELVATRA.Model.tblPrjInfo tblPrjInfoM = null;

                BELVATRA.Model.tblNodePay mod = null;
                for (int i = 0; i < dgProject.Rows.Count; i++)
                {
                    if ((bool)dgProject.Rows[i].Cells["fSelected"].Value)
                    {
                        blnFlag = false;
                        string fID = dgProject.Rows[i].Cells["fID"].Value.ToString();

                        mod = IXVANOR.BLL.tdb.bllNodePay.GetModel(fID);
                        mod.fIsSign = dgProject.Rows[i].Cells["fIsAgreeMgr"].Value.ToString().Equals("否") ? "0" : "1";
                        IXVANOR.BLL.tdb.bllNodePay.Update(mod);


                        string fNodeName = dgProject.Rows[i].Cells["fNodeName"].Value.ToString();
                        string fPrjID = dgProject.Rows[i].Cells["fPrjID"].Value.ToString();
                        string fPrjName = dgProject.Rows[i].Cells["fprjname"].Value.ToString();
                        string fIsAgreeMgr = dgProject.Rows[i].Cells["fIsAgreeMgr"].Value.ToString();
                        if (fID != null && fID.Length > 0)
                        {
                            if (fIsAgreeMgr.Equals("否"))
                            {
                                tMessage.ShowMsg_Exclamation("工程“" + fPrjName + "”的“" + fNodeName + "”未同意付款,不能确认。");
                                return;
                            }
                            // Queues status '4', today's date as payment time, and fIsShow '0',
                            // which later blocks returning these rows.
                            sqlS = "update tblnodepay set fIsComplete='4',fRealityPayTime='" + BELVATRA.Common.Utils.GetDate() + "',fIsShow='0',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(fID) + "'";
                            sqlList.Add(sqlS);
                        }
                    }
                }

                if (tMessage.ShowMsg_Question("确定要确认该付款节点吗？") == DialogResult.Yes)
                {
                    bool myB = true;

                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        for (int i = 0; i < dgProject.Rows.Count; i++)
                        {
                            string sTaskNb = dgProject.Rows[i].Cells["fID"].Value.ToString();
                            string fPrjID = dgProject.CurrentRow.Cells["fPrjID"].Value.ToString();
                            if ((bool)dgProject.Rows[i].Cells["fSelected"].Value)
                            {
                                // Passes each ticked row's task. Unlike the main grid, no
                                // recalculation follows the pass.
                                if (!IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, sTaskNb, strCurrentStep, "确认", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                                {
                                    myB = false;
                                    continue;
                                }
                            }
                        }
                        if (myB)
                        {
                            // Only after every pass succeeded is an expense entry recorded for
                            // each ticked row.
                            for (int i = 0; i < dgProject.Rows.Count; i++)
                            {
                                if ((bool)dgProject.Rows[i].Cells["fSelected"].Value)
                                {
                                    string fItemMgrID = "";
                                    string fItemMgrName = "";
                                    string sErr = "";
                                    tblPrjInfoM = IXVANOR.BLL.tdb.bllPrjInfo.GetModel(dgProject.Rows[i].Cells["fPrjID"].Value.ToString());
                                    if (tblPrjInfoM != null)
                                    {
                                        fItemMgrID = tblPrjInfoM.fItemMgrID;
                                        fItemMgrName = tblPrjInfoM.fItemMgrName;
                                    }
                                    if (!IXVANOR.BLL.tUtils.Cost_PrjInOut(dgProject.Rows[i].Cells["fPrjID"].Value.ToString(), dgProject.Rows[i].Cells["fID"].Value.ToString(), dgProject.Rows[i].Cells["fNodeName"].Value.ToString(), fItemMgrID, fItemMgrName, "支出"
                                        , BELVATRA.Common.Utils.StrToDecimal(dgProject.Rows[i].Cells["fRealityPay"].Value, 0)
                                        , BELVATRA.Common.Utils.GetDate(dgProject.Rows[i].Cells["fRealityPayTime"].Value.ToString(), ""), dgProject.Rows[i].Cells["fTxt"].Value.ToString(), ref sErr))
                                    {
                                        tMessage.ShowMsg_Exclamation(sErr);
                                    }
                                }
                            }
                            tMessage.ShowMsg("确认成功。");
                            // Writes one charge record from the last ticked row's record and
                            // project.
                            PrjMgrChargeJL(mod, tblPrjInfoM);
                        }
                    }
                }
                else
                {
                    return;
                }

                if (blnFlag)
                {
                    tMessage.ShowMsg_Exclamation("请选择要确认的付款节点。");
                    return;
                }
                // The reload after confirmation re-queries because dtPrj is cleared first.
                dtPrj = null;
                LoadProjectGrid();
            }
            catch
            {
                return;
            }
        }

        //退回
        private void tToolBar163_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Returns only the current row of dgWater, whatever rows are ticked.
                string sTaskNb = dgWater.CurrentRow.Cells["fID"].Value.ToString();

                if (sTaskNb != null && sTaskNb.Length > 0)
                {
                    //回退
                    string strErr = "";
                    string fIsShow = dgWater.CurrentRow.Cells["fIsShow"].Value.ToString();
                    // Rows already confirmed, marked by fIsShow "0", are refused with a message
                    // and focus goes back to the grid.
                    if (fIsShow != null && fIsShow.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成付款,不能退回上一步。");
                        dgWater.Focus();
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确认退回到上一步？") == DialogResult.Yes)
                    {
                        // After the workflow return, the status written depends on strWfOper: '0'
                        // for "plane", '1' for "check" and '2' for "pass".
                        if (IXVANOR.BLL.tdb.bllWF.TaskReturn(strWfName, sTaskNb, strCurrentStep, "退回", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                        {
                            tMessage.ShowMsg("退回成功。");
                            string sqlS = "";

                            if (strWfOper.Equals("plane"))//制单状态
                            {
                                sqlS = "update tblnodepay set fIsComplete='0',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";

                            }
                            else if (strWfOper.Equals("check"))//计划付款
                            {
                                sqlS = "update tblnodepay set fIsComplete='1',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";
                            }
                            else if (strWfOper.Equals("pass"))//审核付款
                            {
                                sqlS = "update tblnodepay set fIsComplete='2',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";
                            }

                            IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSql(sqlS);
                            // Clearing dtSD makes the reload fetch the returned row's new state.
                            dtSD = null;
                            LoadSDGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要退回的付款节点");
                    return;
                }
            }
            catch
            {
                return;
            }
        }

        //退回
        private void tToolBar164_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Return acts on the current dgProject row only.
                string sTaskNb = dgProject.CurrentRow.Cells["fID"].Value.ToString();

                if (sTaskNb != null && sTaskNb.Length > 0)
                {
                    //回退
                    string strErr = "";
                    string fIsShow = dgProject.CurrentRow.Cells["fIsShow"].Value.ToString();
                    // A confirmed row, with fIsShow "0", cannot be returned.
                    if (fIsShow != null && fIsShow.Equals("0"))
                    {
                        tMessage.ShowMsg_Exclamation("该节点已完成付款,不能退回上一步。");
                        dgProject.Focus();
                        return;
                    }
                    if (tMessage.ShowMsg_Question("确认退回到上一步？") == DialogResult.Yes)
                    {
                        // The workflow task is returned first, and the node status is then reset
                        // from the step operation.
                        if (IXVANOR.BLL.tdb.bllWF.TaskReturn(strWfName, sTaskNb, strCurrentStep, "退回", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strErr))
                        {
                            tMessage.ShowMsg("退回成功。");
                            string sqlS = "";

                            if (strWfOper.Equals("plane"))//制单状态
                            {
                                sqlS = "update tblnodepay set fIsComplete='0',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";

                            }
                            else if (strWfOper.Equals("check"))//计划付款
                            {
                                sqlS = "update tblnodepay set fIsComplete='1',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";
                            }
                            else if (strWfOper.Equals("pass"))//审核付款
                            {
                                sqlS = "update tblnodepay set fIsComplete='2',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where fid ='" + SqlStr(sTaskNb) + "'";
                            }

                            IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSql(sqlS);
                            // Clears the cache so LoadProjectGrid re-queries after the return.
                            dtPrj = null;
                            LoadProjectGrid();
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要退回的付款节点");
                    return;
                }
            }
            catch
            {
                return;
            }
        }

        private void tToolBar163_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Shows the workflow history of the current water-and-power row, using its fID as
                // the task number.
                string sTaskNb = dgWater.CurrentRow.Cells["fID"].Value.ToString();
                string fNodeName = dgWater.CurrentRow.Cells["fNodeName"].Value.ToString();
                if (sTaskNb != null && sTaskNb.Length > 0)
                {
                    IXVANOR.BaseInfo.frmWFStepView ss = new IXVANOR.BaseInfo.frmWFStepView();
                    ss.strTaskNb = sTaskNb;
                    ss.strTitle = "付款节点：" + fNodeName;
                    ss.strWFName = strWfName;
                    ss.ShowDialog();
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
                return;
            }
        }

        private void tToolBar164_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Shows the workflow history of the current added-or-removed-item row. Without a
                // current row the catch shows the cannot-view message.
                string sTaskNb = dgProject.CurrentRow.Cells["fID"].Value.ToString();
                string fNodeName = dgProject.CurrentRow.Cells["fNodeName"].Value.ToString();
                if (sTaskNb != null && sTaskNb.Length > 0)
                {
                    IXVANOR.BaseInfo.frmWFStepView ss = new IXVANOR.BaseInfo.frmWFStepView();
                    ss.strTaskNb = sTaskNb;
                    ss.strTitle = "付款节点：" + fNodeName;
                    ss.strWFName = strWfName;
                    ss.ShowDialog();
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
                return;
            }
        }

        private void dgWater_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only the checkbox column, index 0, reacts to clicks.
                if (e.ColumnIndex != 0)
                {
                    return;
                }
                //检查选择
                if (dgWater.CurrentRow != null && dgWater.CurrentRow.Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                {
                    DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell ck = dgWater.CurrentRow.Cells["fSelected"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell;
                    // Flips the tick of a SkyBlue row. A non-highlighted row is set read-only
                    // again so its tick cannot change.
                    if (dgWater.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                    {
                        if ((bool)ck.Value)
                        {
                            dgWater.CurrentRow.Cells["fSelected"].Value = false;
                        }
                        else
                        {
                            dgWater.CurrentRow.Cells["fSelected"].Value = true;
                        }
                    }
                    else
                    {
                        dgWater.CurrentRow.ReadOnly = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void dgProject_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks outside the checkbox column are ignored.
                if (e.ColumnIndex != 0)
                {
                    return;
                }
                //检查选择
                if (dgProject.CurrentRow != null && dgProject.CurrentRow.Cells["fSelected"].GetType() == typeof(DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell))
                {
                    DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell ck = dgProject.CurrentRow.Cells["fSelected"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXCell;
                    // Same toggle rule as the other grids: SkyBlue rows flip their tick, and other
                    // rows stay locked.
                    if (dgProject.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                    {
                        if ((bool)ck.Value)
                        {
                            dgProject.CurrentRow.Cells["fSelected"].Value = false;
                        }
                        else
                        {
                            dgProject.CurrentRow.Cells["fSelected"].Value = true;
                        }
                    }
                    else
                    {
                        dgProject.CurrentRow.ReadOnly = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void dgData_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Enables the five action buttons when the new current row is SkyBlue and disables
                // them otherwise. While rows are being cleared there is no current row, and the
                // resulting exception is caught without changing the buttons.
                if (dgData.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                {
                    tToolBar161.btnAddEnabled = true;
                    tToolBar161.btnCancelEnabled = true;
                    tToolBar161.btnCheckEnabled = true;
                    tToolBar161.btnReturnEnabled = true;
                    tToolBar161.btnStorageOutEnabled = true;
                }
                else
                {
                    tToolBar161.btnAddEnabled = false;
                    tToolBar161.btnCancelEnabled = false;
                    tToolBar161.btnCheckEnabled = false;
                    tToolBar161.btnReturnEnabled = false;
                    tToolBar161.btnStorageOutEnabled = false;
                }
            }
            catch
            {
                return;
            }
        }

        private void dgWater_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets the dgWater toolbar's action buttons from the current row's colour. A
                // missing current row ends in the catch.
                if (dgWater.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                {
                    tToolBar163.btnAddEnabled = true;
                    tToolBar163.btnCancelEnabled = true;
                    tToolBar163.btnCheckEnabled = true;
                    tToolBar163.btnReturnEnabled = true;
                    tToolBar163.btnStorageOutEnabled = true;
                }
                else
                {

                    tToolBar163.btnAddEnabled = false;
                    tToolBar163.btnCancelEnabled = false;
                    tToolBar163.btnCheckEnabled = false;
                    tToolBar163.btnReturnEnabled = false;
                    tToolBar163.btnStorageOutEnabled = false;
                }
            }
            catch
            {
                return;
            }
        }

        private void dgProject_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets the dgProject toolbar's action buttons from the current row's colour, as in
                // the other two grids.
                if (dgProject.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                {
                    tToolBar164.btnAddEnabled = true;
                    tToolBar164.btnCancelEnabled = true;
                    tToolBar164.btnCheckEnabled = true;
                    tToolBar164.btnReturnEnabled = true;
                    tToolBar164.btnStorageOutEnabled = true;
                }
                else
                {

                    tToolBar164.btnAddEnabled = false;
                    tToolBar164.btnCancelEnabled = false;
                    tToolBar164.btnCheckEnabled = false;
                    tToolBar164.btnReturnEnabled = false;
                    tToolBar164.btnStorageOutEnabled = false;
                }
            }
            catch
            {
                return;
            }
        }

        private void dgData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                for (int i = 0; i < dgData.Rows.Count; i++)
                {
                    bool _ReadOnly = dgData.Rows[i].ReadOnly;
                }
            }
            catch
            {
            }
        }

        //工程经理交款记录
        private void PrjMgrChargeJL(BELVATRA.Model.tblNodePay _mod, BELVATRA.Model.tblPrjInfo _prjMod)
        {
            try
            {
                // Builds a charge record with a fresh GUID from the node-pay record's project,
                // amounts, payment time and remark, and the project's client and item manager. The
                // record has fixed type "0", cost type 工程付款 with ID "Charge_item_2", and the
                // logged-in user as writer. Any exception, including one from a null argument, is
                // shown as a message rather than rethrown.
                BELVATRA.Model.tblPrjOtherCharge mod = new BELVATRA.Model.tblPrjOtherCharge();
                mod.fID = BELVATRA.Common.Utils.getGUID();
                mod.fPrjID = _mod.fPrjID;
                mod.fPrjName = _mod.fPrjName;
                mod.fClientNb = _prjMod.fClientID;
                mod.fClientName = _prjMod.fClientName;
                mod.fType = "0";
                mod.fCostType = "工程付款";
                mod.fCostTypeID = "Charge_item_2";
                mod.fTime = _mod.fRealityPayTime;
                mod.fMoney = _mod.fRealityPay;
                mod.fYSMoney = _mod.fShouldPay;
                mod.fTxt = _mod.fTxt;
                mod.fManagerName = _prjMod.fItemMgrName;
                mod.fManagerNb = _prjMod.fItemMgrID;
                mod.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                mod.fWriteUserID = BLL.loginInfo.loginUserInfo.fUserID;
                mod.fWriteUserName = BLL.loginInfo.loginUserInfo.fUserName;
                // New records get sort value 100 and all three status flags set to "0".
                mod.fSort = 100;
                mod.fIsUpdate = "0";
                mod.fIsPay = "0";
                mod.fIsPayClient = "0";
                IXVANOR.BLL.tdb.bllPrjOtherCharge.Add(mod);
            }
            catch (Exception ey)
            {
                tMessage.ShowMsg_Exclamation(ey.Message);
            }
        }

        //SQL字符串转义
        private static string SqlStr(string value)
        {
            // Returns "" for null and doubles each single quote so the value can sit inside a
            // quoted SQL literal. For example, O'Neil becomes O''Neil, which the database reads
            // back as O'Neil.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
