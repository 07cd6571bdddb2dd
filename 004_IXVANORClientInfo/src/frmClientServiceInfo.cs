/*
 * Windows Forms dialog that adds or edits one customer return-visit reminder rule, saved as a
 * tblPriceList record whose text is a project stage, a plus or minus sign and a number of days. It
 * also manages the visit questions linked to that rule. On load, Load_Init settles the mode and
 * type, either from caller fields or from the menu row in Tag, and fills the stage combo and
 * question grid. Load_Data then fills the inputs from modInfo or assigns a new PriceListID. Save
 * runs chkFormula to rebuild the hidden formula text, checks the inputs and hands modInfo with
 * mType to bllPriceListMgr.AddOrEdit. The question actions open frmQuestionInfo or soft-delete
 * tblPrjQuestion rows, both keyed by PriceListID, and then reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;

namespace IXVANOR.ClientInfo
{
    public class frmClientServiceInfo : System.Windows.Forms.Form
    {
        private IContainer components;

        /// <summary>
        /// Caption to show instead of the designer title; ignored when null or blank.
        /// </summary>
        public string sTitleName = "";
        public string strParam = "";
        /// <summary>
        /// Mode set by the caller: Load_Init accepts only "add" or "edit" and closes the form for
        /// anything else. It is also passed to AddOrEdit as is.
        /// </summary>
        public string mType = "";
        public string TypeID = "";
        /// <summary>
        /// Record being edited; in "edit" mode Load_Data reads it, so it must be set before the
        /// form loads. In "add" mode save creates it if it is null.
        /// </summary>
        public tblPriceList modInfo;
        /// <summary>
        /// Type id written to fPriceTypeID on add; must be non-blank or the form closes on load.
        /// </summary>
        public string PriceListType = "";
        /// <summary>
        /// Key that links this rule to its tblPrjQuestion rows. It comes from modInfo in edit mode
        /// or a fresh Utils.getGUID value in add mode, and is saved as fPriceListID.
        /// </summary>
        private string PriceListID = "";

        public frmClientServiceInfo()
        {
            InitializeComponent();
        }

          /// <summary>
          /// btnQuestion is hidden in the designer and made visible only here, after Load_Init has
          /// run.
          /// </summary>
          private void frmClientServiceInfo_Load(object sender, EventArgs e)
        {
            Load_Init();
            btnQuestion.Visible = true;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling quotes, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void Load_Init()
        {
            try
            {
                // Opened from its menu row (Tag = menu number, no caller sets the inputs), a new
                // return-visit rule of the row's fParam1 type is entered.
                if (this.Tag != null && (mType == null || mType.Length < 1))
                {
                    TWFMenu modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                    if (modMenu != null)
                    {
                        PriceListType = modMenu.fParam1;
                    }
                    mType = "add";
                }
                // Runs after the menu default above, so a form opened from the menu passes
                // whenever its fParam1 is non-blank.
                if (PriceListType == null || PriceListType.Trim().Length < 1
                    || mType == null || (!mType.Equals("add") && !mType.Equals("edit")))
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    this.Close();
                    // This return leaves the method entirely, so Load_Data below is not reached
                    // for a closing form.
                    return;
                }

                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_grid(ref dataQuestion);

                if (sTitleName != null && sTitleName.Trim().Length > 0)
                {
                    this.Text = sTitleName;
                }

                cmbPrjDoing.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem cmbi;
                // Item Name holds fListID and Text holds fName; chkFormula and save later find the
                // item by its text and use its Name as the stage id.
                string sql = "select  fListID as fListID, fName as fName from tblList where fListTypeNb = '144' and (fTag is not null and  fTag<>'') order by fsort";
                System.Data.DataTable dt = null;

                dt = tdb.dbSQLRemote.Query_dt(sql);

                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        cmbi = new DevComponents.DotNetBar.ComboBoxItem();
                        cmbi.Name = Utils.ObjToStr(dt.Rows[row]["fListID"], "");
                        cmbi.Text = Utils.ObjToStr(dt.Rows[row]["fName"], "");
                        cmbPrjDoing.Items.Add(cmbi);
                    }
                }

                // This query runs before Load_Data assigns PriceListID. The grid is filled again
                // through LoadQuestion when the stage combo changes or the question dialog closes,
                // and those later queries add the ID column that btnDelete needs.
                sql = "select a.fSort AS 序号,a.fQuestionID AS 回访问题ID,a.fQuestionTxt AS 回访问题内容,a.fQuestionType AS 回访问题类型,a.fQuestionFormat AS 回访问题格式,a.fQuestionZT AS 是否显示,a.fSyncLastModifyDate AS 最后修改时间,a.fSyncRecordStatus AS 编辑状态 from tblQuestion a INNER join tblPrjQuestion b ON a.fQuestionID=b.fQuestionID where a.fSyncRecordStatus> -1 and b.fPriceListID='" + SqlText(PriceListID) + "' order by a.fSort";

                System.Data.DataTable dt1 = tdb.dbSQLRemote.Query_dt(sql);
                dataQuestion.DataSource = dt1;
                dataQuestion.Columns["回访问题ID"].Visible = false;
                dataQuestion.Columns["最后修改时间"].Visible = false;
                dataQuestion.Columns["编辑状态"].Visible = false;
                dataQuestion.Columns["回访问题类型"].Visible = false;

            }
            catch
            {
            }
            // Runs even if the block above threw, since its catch swallows the error.
            Load_Data();
        }

        private void Load_Data()
        {
            try
            {
                txtName.Text = "";
                txtFormula.Text = "";

                // fTxt has the form stage, sign, days, as built by save; e.g. "Stage+15" gives
                // sign "+", stage "Stage" and 15 days. A '-' anywhere selects the minus branch. A
                // missing days part or non-numeric days throws, and the catch shows the message.
                if (mType.Equals("edit"))
                {
                    string strTxt = modInfo.fTxt;
                    txtName.Text = modInfo.fName;
                    txtFormula.Text = modInfo.fFormula;
                    // Assigned before cmbPrjDoing.Text, because setting the combo text can raise
                    // SelectedIndexChanged, which reloads questions by PriceListID.
                    PriceListID = modInfo.fPriceListID;
                    string[] values;

                    if (strTxt.IndexOf("-") > -1)
                    {
                        cmbJJ.Text = "-";
                        values = strTxt.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string value in values)
                        {
                            cmbPrjDoing.Text = values[0];
                            txtDays.Value = Convert.ToInt32(values[1]);
                        }
                    }
                    else
                    {
                        cmbJJ.Text = "+";
                        values = strTxt.Split(new char[] { '+' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string value in values)
                        {
                            cmbPrjDoing.Text = values[0];
                            txtDays.Value = Convert.ToInt32(values[1]);
                        }
                    }

                    txtSort.Value = int.Parse(modInfo.fSort.ToString());
                }
                else
                {
                    PriceListID = Utils.getGUID();
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// Checks run in order and each failure shows a tip and returns without saving. If no stage
        /// or sign is selected, chkFormula already fails on the null item, so the formula message
        /// is shown first.
        /// </summary>
        private void tToolBar161_OnSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.txtName.Text = this.txtName.Text.Trim();

                // chkFormula rewrites the hidden txtFormula, so the fFormula stored below is
                // always the text it has just built.
                if (!chkFormula() || this.txtFormula.Text.Trim().Length < 1)
                {
                    tMessage.MsgTip(cmbPrjDoing, "公式错误，请检查。");
                    return;
                }

                if (cmbPrjDoing.SelectedItem == null)
                {
                    tMessage.MsgTip(cmbPrjDoing, "请选择工程进度。");
                    return;
                }

                if (cmbJJ.SelectedItem == null)
                {
                    tMessage.MsgTip(cmbJJ, "请选择公式运算符号。");
                    return;
                }

                if (txtDays.Text == "")
                {
                    tMessage.MsgTip(txtDays, "请选择天数。");
                    return;
                }

                if (this.modInfo == null)
                {
                    modInfo = new BELVATRA.Model.tblPriceList();
                }

                // Looks the item up again by its display text and rejects items whose fListID Name
                // is blank.
                DevComponents.DotNetBar.ComboBoxItem cmbidoing = tDotNetBar.CmbSelect(cmbPrjDoing, "", cmbPrjDoing.Text);

                if (cmbidoing == null || cmbidoing.Name.Trim().Length < 1)
                {
                    cmbPrjDoing.Focus();
                    tMessage.MsgTip(cmbPrjDoing, "请选择工程进度。");
                    return;
                }
                else
                {
                    this.modInfo.fPriceTypeListID = "PRICE_TYPE_09";
                    this.modInfo.fPriceTypeListName = "客户回访提醒";
                }

                if (this.txtName.Text.Length < 1)
                {
                    tMessage.ShowMsg_Exclamation("请输入回访提醒名称。");
                    this.txtName.Focus();
                    return;
                }

                this.modInfo.fFormula = this.txtFormula.Text;
                this.modInfo.fSort = this.txtSort.Value;
                this.modInfo.fName = this.txtName.Text;
                // Same stage, sign and days layout that Load_Data splits apart when editing.
                this.modInfo.fTxt = cmbPrjDoing.SelectedItem.ToString() + cmbJJ.SelectedItem.ToString() + txtDays.Value.ToString();

                // Only a new record gets its id, type and fixed defaults; an edit keeps the values
                // already in modInfo.
                if (this.mType.Equals("add"))
                {
                    modInfo.fPriceListID = PriceListID;
                    modInfo.fPriceTypeID = PriceListType;
                    modInfo.fCalcTypeListID = "";
                    modInfo.fCalcTypeListName = "";
                    modInfo.fDecimal = 0;
                    modInfo.fIsShow = "1";
                    modInfo.fTag = "9";
                }

                string result = tdb.bllPriceListMgr.AddOrEdit(modInfo, mType);

                // AddOrEdit returns null or blank on success; any other text is treated as the
                // error message to show.
                if (result == null || result.Trim().Length < 1)
                {
                    tMessage.ShowMsg("执行成功。");
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation(result);
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
                return;
            }


        }

        /// <summary>
        /// Builds the stored formula from stage, sign and days and checks that it evaluates.
        /// Example: stage Text "S" with Name "L1", "+" and 15 give "S+15". When the first branch
        /// applies this becomes "[L1]+15", while "1+15" is what gets evaluated. On success
        /// txtFormula holds the built text and true is returned.
        /// </summary>
        private bool chkFormula()
        {
            bool result = false;

            try
            {
                BELVATRA.Model.tblPriceList modPl = new BELVATRA.Model.tblPriceList();
                BELVATRA.Model.tblList modlist = new BELVATRA.Model.tblList();

                // Cleared first, so on any failure the hidden formula is left empty and save
                // rejects it.
                this.txtFormula.Text = "";

                string formulaTxt = cmbPrjDoing.SelectedItem.ToString() + cmbJJ.SelectedItem.ToString() + txtDays.Value.ToString(); ;
                string formulaContain = formulaTxt;

                if (formulaContain.Length < 1)
                {
                    tMessage.MsgTip(cmbPrjDoing, "您还未添加计算公式。");
                    return result;
                }

                DevComponents.DotNetBar.ComboBoxItem cmbi = tDotNetBar.CmbSelect(cmbPrjDoing, "", cmbPrjDoing.Text);
                modPl = tdb.bllPriceList.GetModel(cmbi.Name.Trim());
                modlist = tdb.bllList.GetModel(cmbi.Name.Trim());

                // A stage with a price-list model that has a blank formula, or one found in
                // tblList, is referenced by its bracketed id. Otherwise the other model's formula
                // is inlined in parentheses. If modPl is null on that path, the dereference throws
                // and the catch reports failure.
                if ((modPl != null && (modPl.fFormula == null || modPl.fFormula.Trim().Length < 1))
                    || (modlist != null && !(modlist.fListID.Equals(""))))
                {
                    formulaTxt = formulaTxt.Replace(cmbi.Text.Trim(), "[" + cmbi.Name.Trim() + "]");
                    // The stage is replaced by 1 in the copy only to test that the expression is
                    // valid arithmetic; the value in dCount is not used.
                    formulaContain = formulaContain.Replace(cmbi.Text.Trim(), "1");
                }
                else
                {
                    formulaTxt = formulaTxt.Replace(cmbi.Text.Trim(), "(" + modPl.fFormula.Trim() + ")");
                    formulaContain = formulaContain.Replace(cmbi.Text.Trim(), "1");
                }

                decimal dCount = 0;
                if (tdb.dbSQLRemote.CalcExpression(formulaContain, ref dCount))
                {
                    this.txtFormula.Text = formulaTxt;
                    result = true;
                }
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(cmbPrjDoing, "生成公式失败，请检查。" + ex.Message);
            }
            return result;
        }

        private void tToolBar161_OnExitButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tMessage.ShowMsg_Question("确定要取消吗？") == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the same check as save without saving; it still overwrites the hidden formula text
        /// as a side effect.
        /// </summary>
        private void btnOptCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (!chkFormula())
                {
                    tMessage.MsgTip(cmbPrjDoing, "公式输入错误，请检查。\n操作符只能在英文状态下输入：+ - * / ( )");
                }
                else
                {
                    tMessage.MsgTip(txtDays, "公式输入正确。");
                }
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(cmbPrjDoing, "生成公式失败，请检查。" + ex.Message);
            }
        }

        /// <summary>
        /// Also wired to the lower toolbar's add button. The question dialog gets the current
        /// PriceListID, and the grid is reloaded after it closes.
        /// </summary>
        private void btnQuestion_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuestionInfo frm = new frmQuestionInfo();

                string sql = " select * from tbllist where fName='" + SqlText(Convert.ToString(cmbPrjDoing.SelectedItem)) + "' and fSyncRecordStatus > -1";

                frm.PriceListID = PriceListID;
                frm.Icon = Icon;
                frm.ShowDialog();

                LoadQuestion();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists linked questions whose link row and question row are both not soft-deleted
        /// (fSyncRecordStatus above -1). The ID column it returns is read by btnDelete.
        /// </summary>
        private void LoadQuestion()
        {
            try
            {
                string sql = " select a.fSort as 序号,a.fID as ID,a.fPriceListID as 公式ID,a.fQuestionID as 回访问题ID,b.fQuestionTxt AS 回访问题内容,b.fQuestionFormat AS 回访问题格式,b.fQuestionZT AS 是否显示 from tblPrjQuestion a INNER JOIN tblQuestion b ON a.fQuestionID=b.fQuestionID where a.fSyncRecordStatus > -1 and b.fSyncRecordStatus > -1 and a.fPriceListID ='" + SqlText(PriceListID) + "'";

                System.Data.DataTable dt1 = tdb.dbSQLRemote.Query_dt(sql);
                dataQuestion.DataSource = dt1;
                dataQuestion.Columns["回访问题ID"].Visible = false;
                dataQuestion.Columns["ID"].Visible = false;
                dataQuestion.Columns["公式ID"].Visible = false;
            }
            catch 
            {
            }
        }

        /// <summary>
        /// The question query depends only on PriceListID, not on the chosen stage, so this simply
        /// refreshes the grid.
        /// </summary>
        private void cmbPrjDoing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadQuestion();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Also wired to the lower toolbar's remove button. It soft-deletes the selected link by
        /// setting fSyncRecordStatus to -1 with a new modify date. It reads the ID column, which
        /// only LoadQuestion's query supplies, so errors here are swallowed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataQuestion.CurrentRow != null)
                {
                    if (tMessage.ShowMsg_Question("确定要删除该问题吗？") == DialogResult.Yes)
                    {
                        string sql = "update   tblPrjQuestion set fSyncRecordStatus=-1, fSyncLastModifyDate='" + Utils.GetDate() + "'" + " where fID='" + SqlText(dataQuestion.CurrentRow.Cells["ID"].Value.ToString()) + "'";
                        tdb.dbSQLRemote.Query_dt(sql);
                        tMessage.ShowMsg("删除成功！");
                        LoadQuestion();
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择需要删除的问题！");
                }
            }
            catch
            {
            }
        }

          protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout code. cmbJJ offers only "+" and "-", txtDays has a minimum of 0, and txtFormula
        /// is hidden. The lower toolbar's add and remove buttons route to btnQuestion_Click and
        /// btnDelete_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dataQuestion = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSort = new DevComponents.Editors.IntegerInput();
            this.labName = new DevComponents.DotNetBar.LabelX();
            this.btnQuestion = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnOptCheck = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbJJ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtDays = new DevComponents.Editors.IntegerInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbPrjDoing = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtFormula = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.tToolBar162 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataQuestion)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dataQuestion);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.txtFormula);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 28);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(547, 346);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // dataQuestion
            // 
            this.dataQuestion.AllowUserToAddRows = false;
            this.dataQuestion.AllowUserToDeleteRows = false;
            this.dataQuestion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataQuestion.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataQuestion.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataQuestion.Location = new System.Drawing.Point(0, 145);
            this.dataQuestion.Name = "dataQuestion";
            this.dataQuestion.ReadOnly = true;
            this.dataQuestion.RowTemplate.Height = 23;
            this.dataQuestion.Size = new System.Drawing.Size(547, 201);
            this.dataQuestion.TabIndex = 155;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.tToolBar162);
            this.panelEx3.Controls.Add(this.txtName);
            this.panelEx3.Controls.Add(this.txtSort);
            this.panelEx3.Controls.Add(this.labName);
            this.panelEx3.Controls.Add(this.btnQuestion);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.Controls.Add(this.btnDelete);
            this.panelEx3.Controls.Add(this.btnOptCheck);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.cmbJJ);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.txtDays);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.cmbPrjDoing);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(547, 145);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 154;
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(126, 22);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(130, 21);
            this.txtName.TabIndex = 140;
            // 
            // txtSort
            // 
            this.txtSort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSort.Location = new System.Drawing.Point(330, 21);
            this.txtSort.Name = "txtSort";
            this.txtSort.ShowUpDown = true;
            this.txtSort.Size = new System.Drawing.Size(79, 21);
            this.txtSort.TabIndex = 138;
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.BackgroundStyle.Class = "";
            this.labName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labName.Location = new System.Drawing.Point(42, 23);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(93, 18);
            this.labName.TabIndex = 139;
            this.labName.Text = "回访提醒名称：";
            // 
            // btnQuestion
            // 
            this.btnQuestion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuestion.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQuestion.Location = new System.Drawing.Point(416, 22);
            this.btnQuestion.Name = "btnQuestion";
            this.btnQuestion.Size = new System.Drawing.Size(83, 21);
            this.btnQuestion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuestion.TabIndex = 153;
            this.btnQuestion.Text = "设置回访问题";
            this.btnQuestion.Visible = false;
            this.btnQuestion.Click += new System.EventHandler(this.btnQuestion_Click);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(156, 60);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            this.labelX9.TabIndex = 143;
            this.labelX9.Text = "工程进度";
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(416, 49);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(55, 21);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 153;
            this.btnDelete.Text = "删除问题";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOptCheck
            // 
            this.btnOptCheck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOptCheck.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOptCheck.Location = new System.Drawing.Point(424, 83);
            this.btnOptCheck.Name = "btnOptCheck";
            this.btnOptCheck.Size = new System.Drawing.Size(55, 21);
            this.btnOptCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOptCheck.TabIndex = 153;
            this.btnOptCheck.Text = "检  查";
            this.btnOptCheck.Click += new System.EventHandler(this.btnOptCheck_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(295, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 137;
            this.labelX1.Text = "序号：";
            // 
            // cmbJJ
            // 
            this.cmbJJ.DisplayMember = "Text";
            this.cmbJJ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJJ.FormattingEnabled = true;
            this.cmbJJ.ItemHeight = 15;
            this.cmbJJ.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbJJ.Location = new System.Drawing.Point(251, 83);
            this.cmbJJ.Name = "cmbJJ";
            this.cmbJJ.Size = new System.Drawing.Size(53, 21);
            this.cmbJJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbJJ.TabIndex = 152;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "+";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "-";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(251, 60);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 151;
            this.labelX4.Text = "计算符号";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(342, 60);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 151;
            this.labelX3.Text = "天数";
            // 
            // txtDays
            // 
            this.txtDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDays.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDays.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDays.Location = new System.Drawing.Point(317, 83);
            this.txtDays.MinValue = 0;
            this.txtDays.Name = "txtDays";
            this.txtDays.ShowUpDown = true;
            this.txtDays.Size = new System.Drawing.Size(79, 21);
            this.txtDays.TabIndex = 138;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(42, 60);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(87, 18);
            this.labelX2.TabIndex = 151;
            this.labelX2.Text = "计 算 公 式：";
            // 
            // cmbPrjDoing
            // 
            this.cmbPrjDoing.DisplayMember = "Text";
            this.cmbPrjDoing.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrjDoing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrjDoing.FormattingEnabled = true;
            this.cmbPrjDoing.ItemHeight = 15;
            this.cmbPrjDoing.Location = new System.Drawing.Point(126, 83);
            this.cmbPrjDoing.Name = "cmbPrjDoing";
            this.cmbPrjDoing.Size = new System.Drawing.Size(113, 21);
            this.cmbPrjDoing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrjDoing.TabIndex = 145;
            this.cmbPrjDoing.SelectedIndexChanged += new System.EventHandler(this.cmbPrjDoing_SelectedIndexChanged);
            // 
            // txtFormula
            // 
            this.txtFormula.Border.Class = "TextBoxBorder";
            this.txtFormula.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFormula.Location = new System.Drawing.Point(14, 464);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(520, 21);
            this.txtFormula.TabIndex = 150;
            this.txtFormula.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tToolBar161);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(547, 28);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = false;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "取消";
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
            this.tToolBar161.btnQueryText = "查找";
            this.tToolBar161.btnQueryVisible = false;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "刷新";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = true;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(547, 28);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 14;
            this.tToolBar161.OnExitButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ExitButtonClick(this.tToolBar161_OnExitButtonClick);
            this.tToolBar161.OnSaveButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.SaveButtonClick(this.tToolBar161_OnSaveButtonClick);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(547, 374);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            // 
            // tToolBar162
            // 
            this.tToolBar162.btnAddEnabled = true;
            this.tToolBar162.btnAddText = "添加";
            this.tToolBar162.btnAddVisible = true;
            this.tToolBar162.btnCancelEnabled = true;
            this.tToolBar162.btnCancelText = "取消";
            this.tToolBar162.btnCancelVisible = false;
            this.tToolBar162.btnCheckEnabled = true;
            this.tToolBar162.btnCheckText = "审核";
            this.tToolBar162.btnCheckVisible = false;
            this.tToolBar162.btnDelEnabled = true;
            this.tToolBar162.btnDelText = "移出";
            this.tToolBar162.btnDelVisible = true;
            this.tToolBar162.btnEditEnabled = true;
            this.tToolBar162.btnEditText = "修改";
            this.tToolBar162.btnEditVisible = false;
            this.tToolBar162.btnExitEnabled = true;
            this.tToolBar162.btnExitText = "取消";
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
            this.tToolBar162.btnPrintEnabled = true;
            this.tToolBar162.btnPrintText = "打印";
            this.tToolBar162.btnPrintVisible = false;
            this.tToolBar162.btnQueryEnabled = true;
            this.tToolBar162.btnQueryText = "查找";
            this.tToolBar162.btnQueryVisible = false;
            this.tToolBar162.btnRefreshEnabled = true;
            this.tToolBar162.btnRefreshText = "刷新";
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
            this.tToolBar162.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tToolBar162.Location = new System.Drawing.Point(0, 117);
            this.tToolBar162.Name = "tToolBar162";
            this.tToolBar162.Size = new System.Drawing.Size(547, 28);
            this.tToolBar162.Spli1Visible = false;
            this.tToolBar162.Spli2Visible = false;
            this.tToolBar162.Spli3Visible = false;
            this.tToolBar162.Spli4Visible = false;
            this.tToolBar162.TabIndex = 154;
            this.tToolBar162.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.btnQuestion_Click);
            this.tToolBar162.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.btnDelete_Click);
            // 
            // frmClientServiceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 374);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientServiceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回访时间公式设置";
            this.Load += new System.EventHandler(this.frmClientServiceInfo_Load);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataQuestion)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFormula;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrjDoing;
        private DevComponents.Editors.IntegerInput txtSort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labName;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbJJ;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IntegerInput txtDays;
        private DevComponents.DotNetBar.ButtonX btnOptCheck;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnQuestion;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataQuestion;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
    }
}
