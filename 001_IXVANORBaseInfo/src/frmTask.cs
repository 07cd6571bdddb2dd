/*
 * Adds or edits one workflow step record and its companion list record, which holds the next step,
 * the authorized department and role, and the valid days and time. On load it runs one batched
 * query into ds, and the validation and drop-down handlers later filter that snapshot instead of
 * querying again. Callers set mtype and basicid before showing the form. With "edit" the existing
 * step fills the controls; otherwise a non-empty basicid only preselects the category and proposes
 * the next sort number. Saving validates the input, checks that the first and last steps stay
 * unique against ds, writes both records through the BLL and then closes with DialogResult.OK.
 * Changing the category or the sort number empties the next-step and return-step combos so their
 * DropDown handlers rebuild them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IXVANOR.Selected;
using IXVANOR.BLL;
using IXVANOR.BaseInfo.Properties;

namespace IXVANOR.BaseInfo
{
    public partial class frmTask : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Only "edit" (in Load) and "add" (in Save) are tested; in Save any value other than "add"
        /// takes the update path.
        /// </summary>
        public string mtype = "";//操作类型
        /// <summary>
        /// fID of the step passed to GetModel; in the non-edit path it names an existing step whose
        /// category is reused.
        /// </summary>
        public string basicid = "";
        /// <summary>
        /// Step record being edited; in add mode Save replaces it with a new instance.
        /// </summary>
        public BELVATRA.Model.TWFBasicStep twfStep;
        /// <summary>
        /// List record tied to twfStep through fStepID; in edit mode it is the first matching row,
        /// or a new empty one when none exists.
        /// </summary>
        public BELVATRA.Model.TWFBasicList twfStepList;
        /// <summary>
        /// Filled once in Load and read by position: table 0 is steps left-joined to list rows,
        /// table 1 the category menu, table 2 the list rows, and table 3 the step names with their
        /// status. Reordering the query changes every index.
        /// </summary>
        public DataSet ds;

        public frmTask()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void frmTask_Load(object sender, EventArgs e)
        {
            // Any exception leaves the form partly filled with no message.
            try
            {
                // The four SELECTs run as one batch, and their order fixes the table indexes in
                // ds. Table 0 keeps only steps with fSyncRecordStatus > 0, and its left join keeps
                // steps that have no list row.
                string strSQl = @" select bs.fid as fid,fwfname as fwfname,bs.fsort as fsort,bs.fstepnb as fstepnb,bl.fNextStepID as fNextStepID,bs.fSqlOrder as fSqlOrder,
                                (select top 1  fstepname from twfbasicstep b where  fWFName=bs.fWFName and fid=bl.fStepid and b.fSyncRecordStatus > -1) as fNextStep,
                                bs.fstepname as fstepname,bs.setptag as setptag,bs.fsql as fsql from twfbasicstep bs left join twfbasiclist bl on bs.fid=bl.fstepid where bs.fSyncRecordStatus>0 order by fsort 
                                select fmenunb,fmenuname,fParam1 from twfmenu where fisshow='2' and fpid='0118'  order by fsort 
                                select fStepID,fNextStepID,fUserPartName,fUserPartID,fUserNamelist,fUserIDList,fMenunb,fYXDate from twfbasiclist
                                select fwfname,fSyncRecordStatus from twfbasicstep";
                ds = IXVANOR.BLL.tdb.dbSQLRemote.Query(strSQl);
                DataTable dt = ds.Tables[0];

                //遍历启用的单据类别
                DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                // Each category item keeps fmenuname as Text, fParam1 as Tag and fmenunb as Name;
                // Save later copies Tag into fWFName and Name into fSql.
                DataTable dtBillType = ds.Tables[1];
                    // An empty filter returns every row.
                    DataRow[] drs = dtBillType.Select("");
                    foreach (DataRow dr in drs)
                    {
                        item = new DevComponents.DotNetBar.ComboBoxItem();
                        item.Text = dr["fmenuname"].ToString();
                        item.Tag = dr["fParam1"].ToString();
                        item.Name = dr["fmenunb"].ToString();
                        cmbTaskType.Items.Add(item);
                    }
                    if (mtype.Equals("edit"))
                    {
                        twfStep = IXVANOR.BLL.tdb.bllBasicStep.GetModel(basicid);
                        if (twfStep != null)
                        {
                            // Single quotes are doubled so the step id cannot break the filter
                            // string.
                            List<BELVATRA.Model.TWFBasicList> lst = IXVANOR.BLL.tdb.bllBasicList.GetModelList(" fStepID='" + (twfStep.fID ?? "").Replace("'", "''") + "'");

                            // Falling back to a new instance lets the field reads below run
                            // without a null list record.
                            if (lst != null && lst.Count > 0)
                            {
                                twfStepList = lst[0];
                            }
                            else
                            {
                                twfStepList = new BELVATRA.Model.TWFBasicList();
                            }
                        }
                        // Save stores the category item's Name in fSql, and that stored value is
                        // used here to select the matching category again.
                        item = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbTaskType, twfStep.fSql, "");
                        cmbTaskType.SelectedItem = item;
                        // "0" means enabled and shows as checked. Any value other than "0" or "1"
                        // leaves the designer default, which is checked.
                        if (twfStep.fIsStop.Equals("0"))
                        {
                            cbIsStop.Checked = true;
                        }
                        else if (twfStep.fIsStop.Equals("1"))
                        {
                            cbIsStop.Checked = false;
                        }

                        txtMero.Text = twfStep.fMero;
                        txtfSort.Text = twfStep.fSort.ToString();
                        txtfStenpName.Text = twfStep.fStepName;
                        // fSqlOrder holds one of three states that Save writes: "1" for last step,
                        // "2" for department review, and "0" otherwise. So loading never checks
                        // both boxes.
                        if (twfStep.fSqlOrder.Equals("1"))
                        {
                            chbLastStep.Checked = true;
                        }
                        else
                        {
                            chbLastStep.Checked = false;
                        }
                        if (twfStep.fSqlOrder.Equals("2"))
                        {
                            cbIsPartSH.Checked = true;
                        }
                        // fYXDate is stored as text; any conversion failure is ignored and the
                        // controls keep their defaults.
                        try
                        {
                            txtYXTS.Value = BELVATRA.Common.Utils.ObjToInt(twfStepList.fYXDate, 0);
                            dateYXTime.Text = BELVATRA.Common.Utils.ObjToStr(twfStepList.fYXTime, "");
                        }
                        catch
                        { }
                        #region
                        string fNextID = "";
                        if (twfStepList != null)
                        {
                            fNextID = twfStepList.fNextStepID;
                        }
                        //遍历启用的步骤
                        DataRow[] drOne = dt.Select("SetpTag='" + cmbTaskType.Text + "'" + " and fid='" + fNextID + "'", "fsort");
                        // Only the saved next step is loaded, matched by category label and fid,
                        // so the combo normally holds at most one entry. Because
                        // cmbNextStep_DropDown rebuilds the combo when it has fewer than two
                        // items, the full list appears on the first open.
                        foreach (DataRow dr in drOne)
                        {
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            item.Name = dr["fID"].ToString();
                            item.Text = dr["fStepName"].ToString();
                            cmbNextStep.Items.Add(item);
                        }

                        if (cmbNextStep.Items.Count > 0)
                        {
                            cmbNextStep.SelectedIndex = 0;
                        }
                        // The return combo is hidden and has not been filled at this point, so
                        // this branch finds no items.
                        if (cmbReturnStep.Items.Count > 0)
                        {
                            cmbReturnStep.SelectedIndex = 0;
                        }
                        #endregion
                        // Text shows the names, while Tag keeps the ids that Save writes back.
                        if (twfStepList != null)
                        {
                            txtUserPart.Text = twfStepList.fUserPartName;
                            txtUserPart.Tag = twfStepList.fUserPartID;

                            txtUserName.Text = twfStepList.fUserNamelist;
                            txtUserName.Tag = twfStepList.fUserIDList;
                        }
                    }
                    else if (basicid != "")
                    {
                        twfStep = IXVANOR.BLL.tdb.bllBasicStep.GetModel(basicid);
                        item = new DevComponents.DotNetBar.ComboBoxItem();
                        item = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbTaskType, twfStep.fSql, "");
                        cmbTaskType.SelectedItem = item;

                        //获取流程模板>退回步骤>分类>
                        DataRow[] drStep = ds.Tables[3].Select(" fwfname='" + twfStep.fWFName + "' and fSyncRecordStatus>=0 ");
                        // Proposes the next sort number from the count of rows in table 3 for this
                        // workflow with status >= 0. For example, three such rows give 4. Unlike
                        // table 0, this count includes rows with status 0.
                        txtfSort.Value = drStep.Length + 1;
                    }
            }
            catch { }
        }

        #region
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Failures are swallowed, so the form stays open with no message.
            try
            {
                if (cmbTaskType.Text.Equals(""))
                {
                    tMessage.MsgTip(cmbTaskType, "请选择申请类别。");
                    return;
                }
                if (txtfStenpName.Text.Equals(""))
                {
                    tMessage.MsgTip(txtfStenpName, "请填写步骤名称。");
                    return;
                }
                // The sort number must be at least 1; a missing value converts to 0 and fails
                // here.
                if (BELVATRA.Common.Utils.ObjToInt(txtfSort.Value, 0) < 1)
                {
                    tMessage.MsgTip(txtfSort, "请填写步骤序号。");
                    return;
                }
                if (txtUserPart.Text.Equals(""))
                {
                    tMessage.MsgTip(txtUserPart, "请选择授权部门。");
                    return;
                }
                if (txtUserName.Text.Equals(""))
                {
                    tMessage.MsgTip(txtUserName, "请选择授权角色。");
                    return;
                }
                DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                // Looks up the category item by its visible text; its Tag and Name feed fWFName
                // and fSql below.
                item = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbTaskType, "", cmbTaskType.Text);

                DataRow[] drStepOne;
                if (mtype.Equals("add"))
                {
                    // Only one step per category may have sort 1. Any existing row with fsort=1 in
                    // that category blocks a new step from using 1.
                    DataRow[] drChuShi = ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "' and fsort=1 ", "fsort desc");
                    if (txtfSort.Value.Equals(1) && drChuShi != null && drChuShi.Length > 0)
                    {
                        tMessage.MsgTip(txtfSort, "初始步骤已经存在，当前步骤序号不能为1。");
                        return;
                    }

                    twfStep = new BELVATRA.Model.TWFBasicStep();
                    twfStepList = new BELVATRA.Model.TWFBasicList();

                    // Both records get fresh GUIDs, and twfStepList.fStepID is linked to
                    // twfStep.fID after this branch.
                    twfStep.fID=BELVATRA.Common.Utils.getGUID();
                    twfStepList.fID = BELVATRA.Common.Utils.getGUID();

                    twfStep.fWFName = BELVATRA.Common.Utils.ObjToStr(item.Tag, "");
                    // The step number is the workflow name plus "_" plus the row count + 1,
                    // counting all statuses in table 3. For example, workflow W with two rows
                    // gives W_3.
                    DataRow[] drStepNB = ds.Tables[3].Select(" fwfname='" + twfStep.fWFName + "'");
                    twfStep.fStepNb = twfStep.fWFName + "_" + ((drStepNB.Length) + 1);

                    // Only one step per category may be marked last (fSqlOrder='1').
                    drStepOne = ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "' and fSqlOrder='1' ", "fsort desc");
                    if (chbLastStep.Checked && drStepOne != null && drStepOne.Length > 0)
                    {
                        tMessage.MsgTip(chbLastStep, "当前流程最后步骤已存在，请检查。");
                        return;
                    }

                }
                else
                {
                    // The step's own sort is excluded by twfStep.fSort. That is still the loaded
                    // value, because it is only overwritten further down, after the checks.
                    DataRow[] drChuShi = ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "' and fsort=1 and fsort<>" + twfStep.fSort + "", "fsort desc");
                    if (txtfSort.Value.Equals(1) && drChuShi != null && drChuShi.Length > 0)
                    {
                        tMessage.MsgTip(txtfSort, "初始步骤已经存在，当前步骤序号不能为1。");
                        return;
                    }

                    twfStep.fWFName = BELVATRA.Common.Utils.ObjToStr(item.Tag, "");

                  // Looks for live tasks on this workflow and step number whose linked instruction
                  // row has status >= 0 and fasksize other than '1'. Any match blocks the edit.
                  string  strSqlCheckTask = @" select twftask.* from twftask 
inner join tblAskForInstructions on twftask.ftasknb=tblAskForInstructions.fid and tblAskForInstructions.fSyncRecordStatus>=0
where tblAskForInstructions.fasksize<>'1' and  twftask.fWorkFlowNb='" + (twfStep.fWFName ?? "").Replace("'", "''") + "' and twftask.fstepnb='" + (twfStep.fStepNb ?? "").Replace("'", "''") + "' and twftask.fSyncRecordStatus>=0";
                    DataTable dtTask = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(strSqlCheckTask);
                    if (dtTask != null && dtTask.Rows.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("当前步骤流程正在操作，请勿轻易修改。");
                        return;
                    }


                    // Disabling is refused while another step in this category points to this one
                    // as its next step.
                    if (!cbIsStop.Checked)
                    {
                        if (ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "'" + "and fNextStepID='" + twfStep.fID + "' ", "fsort").Length > 0)
                        {
                            tMessage.MsgTip(txtfSort, "步骤序号：" + BELVATRA.Common.Utils.ObjToStr(txtfSort.Value, "") + " 已被其他步骤占用，不能停用。");
                            return;
                        }
                    }

                

                    // Same last-step uniqueness check as in add mode, excluding the step's own
                    // loaded sort.
                    drStepOne = ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "'" + "and fsort<>" + twfStep.fSort + " and fSqlOrder='1' ", "fsort desc");
                    if (chbLastStep.Checked && drStepOne != null && drStepOne.Length > 0)
                    {
                        tMessage.MsgTip(chbLastStep, "当前流程最后步骤已存在，请检查。");
                        return;
                    }
                }

                // Every saved list record gets this fixed menu number.
                twfStepList.fMenunb = "01180401";
                twfStepList.fStepID = twfStep.fID;
                twfStep.fSql = item.Name;
                twfStep.SetpTag = item.Text;

                if (cbIsStop.Checked)
                {
                    twfStep.fIsStop = "0";
                }
                else
                {
                    twfStep.fIsStop = "1";
                }
                twfStep.fMero = txtMero.Text;
                // The sort is parsed from the text, defaulting to 0.
                twfStep.fSort = BELVATRA.Common.Utils.ObjToInt(txtfSort.Text, 0);
                twfStep.fStepName = txtfStenpName.Text;
                // Stored as a string in the current culture's format.
                twfStep.fSyncDate = DateTime.Now.ToString();
                twfStep.fSyncRecordStatus = 1;
                twfStep.fOperation = "sqlc";
                // The order matters: department review sets "2" and last step then overrides it
                // with "1". If neither box is checked the value is "0", so checking both saves
                // "1".
                if (cbIsPartSH.Checked)
                {
                    twfStep.fSqlOrder = "2";
                }
                if (chbLastStep.Checked)
                {
                    twfStep.fSqlOrder = "1";
                }
                else if (!cbIsPartSH.Checked)
                {
                    twfStep.fSqlOrder = "0";
                }
                item = new DevComponents.DotNetBar.ComboBoxItem();
                // The next step is resolved by its displayed text. The blank entry or no match
                // stores an empty fNextStepID.
                item = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbNextStep, "", cmbNextStep.Text);
                if (item != null)
                {
                    twfStepList.fNextStepID = item.Name;
                }
                else
                {
                    twfStepList.fNextStepID = "";
                }

                twfStepList.fUserPartName = txtUserPart.Text;
                twfStepList.fUserPartID = BELVATRA.Common.Utils.ObjToStr(txtUserPart.Tag, "");

                twfStepList.fUserNamelist = txtUserName.Text;
                twfStepList.fUserIDList = BELVATRA.Common.Utils.ObjToStr(txtUserName.Tag, "");

                // Valid days are stored as text, defaulting to "0".
                twfStepList.fYXDate = BELVATRA.Common.Utils.ObjToStr(txtYXTS.Value, "0");
                twfStepList.fYXTime = BELVATRA.Common.Utils.ObjToStr(dateYXTime.Text, "");

                bool blTure = false;
                bool blS = false;
                if (mtype.Equals("add"))
                {
                    blS = IXVANOR.BLL.tdb.bllBasicList.Add(twfStepList);
                    blTure = IXVANOR.BLL.tdb.bllBasicStep.Add(twfStep);
                }
                else
                {
                    // Table 2 is the load-time snapshot: an existing list row is updated;
                    // otherwise a new one is added with a fresh GUID.
                    DataRow[] drSt = ds.Tables[2].Select(" fStepID='" + twfStep.fID+ "'");
                    if (drSt.Length > 0)
                    {
                        blS = IXVANOR.BLL.tdb.bllBasicList.Update(twfStepList);
                    }
                    else
                    {
                        twfStepList.fID = BELVATRA.Common.Utils.getGUID();
                        blS = IXVANOR.BLL.tdb.bllBasicList.Add(twfStepList);
                    }
                    blTure = IXVANOR.BLL.tdb.bllBasicStep.Update(twfStep);
                }
                // Both writes must report success for the success message.
                if (blTure && blS != false)
                {
                    tMessage.ShowMsg("操作成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("操作失败");
                    // The failure path also returns OK, so the caller cannot tell success from
                    // failure by DialogResult.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// 授权部门选择
        /// </summary>
        private void txtUserPart_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // The department picker's result is applied only when it returns OK; Text gets the
                // names and Tag the ids.
                frmSelectOneOrMorePart fPart = new frmSelectOneOrMorePart();
                fPart.strFlage = "";
                fPart._parent = "1";
                if (fPart.ShowDialog() == DialogResult.OK)
                {
                    txtUserPart.Text = fPart.strResultName;
                    txtUserPart.Tag = fPart.strResultID;
                }
            }
            catch { }
        }
        /// <summary>
        /// 授权角色
        /// </summary>
        private void txtUserName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                // The role dialog's result is not checked. Only a non-empty _roleid replaces the
                // current role.
                frmChoiceRole fRole = new frmChoiceRole();
                fRole.Icon = base.Icon;
                fRole.ShowDialog();
                if (fRole._roleid != "")
                {
                    txtUserName.Text = fRole._rolename;
                    txtUserName.Tag = fRole._roleid;
                }
                fRole = null;
            }
            catch { }
        }
        /// <summary>
        /// 下一步骤
        /// </summary>
        private void cmbNextStep_DropDown(object sender, EventArgs e)
        {
            try
            {
                // These checks run before the list is built, so an open drop-down stays empty
                // until category, name and sort are filled.
                if (cmbTaskType.Text.Trim().Equals(""))
                {
                    tMessage.MsgTip(cmbTaskType, "请先选择流程类别。");
                    return;
                }
                if (txtfStenpName.Text.Trim().Equals(""))
                {
                    tMessage.MsgTip(txtfStenpName, "请输入当前步骤名称。");
                    return;
                }
                if (BELVATRA.Common.Utils.ObjToInt(txtfSort.Value, 0).Equals(0))
                {
                    tMessage.MsgTip(txtfSort, "请输入当前步骤序号。");
                    return;
                }
                string strcText;
                // The list is rebuilt only with fewer than two items: either empty, or holding
                // just the entry Load put there. Once built it stays until a category or sort
                // change clears it.
                if (cmbNextStep.Items.Count < 2)
                {
                    strcText = cmbNextStep.Text;
                    cmbNextStep.Items.Clear();
                    //遍历启用的步骤
                    DataRow[] drOne = ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "'" + " and fid<>'" + (twfStep != null ? twfStep.fID : "") + "'", "fsort");
                    // A leading blank item lets the user choose no next step. The current step's
                    // fID is excluded in the filter above, so a step cannot point to itself.
                    DevComponents.DotNetBar.ComboBoxItem item1 = new DevComponents.DotNetBar.ComboBoxItem();
                    item1.Name = "";
                    item1.Text = "";
                    cmbNextStep.Items.Add(item1);
                    foreach (DataRow dr in drOne)
                    {
                        item1 = new DevComponents.DotNetBar.ComboBoxItem();
                        item1.Name = dr["fID"].ToString();
                        item1.Text = dr["fStepName"].ToString();
                        cmbNextStep.Items.Add(item1);
                    }
                    // The previous text is restored so the selection survives the rebuild.
                    cmbNextStep.Text = strcText;

                }
            }
            catch { }
        }
        /// <summary>
        /// 退回步骤
        /// </summary>
        private void cmbReturnStep_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (cmbTaskType.Text.Trim().Equals(""))
                {
                    tMessage.MsgTip(cmbTaskType, "请先选择流程类别。");
                    return;
                }
                if (txtfStenpName.Text.Trim().Equals(""))
                {
                    tMessage.MsgTip(txtfStenpName, "请输入当前步骤名称。");
                    return;
                }
                if (BELVATRA.Common.Utils.ObjToInt(txtfSort.Value, 0).Equals(0))
                {
                    tMessage.MsgTip(txtfSort, "请输入当前步骤序号。");
                    return;
                }
                string strcText;
                // Same rebuild rule as the next-step combo, but with no blank item and with the
                // current step included.
                if (cmbReturnStep.Items.Count < 2)
                {
                    strcText = cmbReturnStep.Text;
                    cmbReturnStep.Items.Clear();
                    //遍历启用的步骤
                    DataRow[] drOne = ds.Tables[0].Select(" SetpTag='" + cmbTaskType.Text + "'", "fsort");
                    DevComponents.DotNetBar.ComboBoxItem item1;
                    foreach (DataRow dr in drOne)
                    {
                        item1 = new DevComponents.DotNetBar.ComboBoxItem();
                        item1.Name = dr["fID"].ToString();
                        item1.Text = dr["fStepName"].ToString();
                        cmbReturnStep.Items.Add(item1);
                    }
                    cmbReturnStep.Text = strcText;

                }
            }
            catch { }
        }
        /// <summary>
        /// 更改流程类别
        /// </summary>
        private void cmbTaskType_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing both combos forces their DropDown handlers to rebuild for the new
                // category.
                cmbNextStep.Items.Clear();
                cmbReturnStep.Items.Clear();
            }
            catch { }
        }
        /// <summary>
        /// 更改步骤顺序
        /// </summary>
        private void txtfSort_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing both combos here means the lists are rebuilt after the sort number
                // changes.
                cmbNextStep.Items.Clear();
                cmbReturnStep.Items.Clear();
            }
            catch { }
        }

        /// <summary>
        /// Keeps department review available only for an enabled step.
        /// </summary>
        private void cbIsPartSH_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbIsStop.Checked == false && cbIsPartSH.Checked == true)
                {
                    tMessage.MsgTip(cbIsPartSH, "停用的流程不能设置部门审核。");
                    // Unchecking raises this handler again; that second run passes, because the
                    // review box is now unchecked.
                    cbIsPartSH.Checked = false;
                    return;
                }
            }
            catch { }
        }
    }
}
