/*
 * Create and edit dialog for one target record (tblAimManager), which holds a category, a
 * department, an optional executor, a plan period, counts, amounts and efficiencies. The caller
 * sets the public fields below and shows the form. Load runs Load_Init, which shapes the period
 * controls for the plan type, then Load_Data, which fills the combo boxes from the BLL lists and
 * copies modInfo into the controls. Choosing a department rebuilds the executor list. Save checks
 * the inputs, writes them into modInfo, adds or updates it through tdb.bllAimManager, appends a
 * log line and closes with DialogResult.OK so the caller can read modInfo back.
 */
using System;
using BELVATRA.Common;
using BELVATRA.Model;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using IXVANOR.BLL;
using DevComponents.DotNetBar.Metro;

namespace IXVANOR.ClientInfo
{
     public partial class frmAimManagerInfo : DevComponents.DotNetBar.Office2007Form
     {
          #region 组件初始化部分
          public frmAimManagerInfo()
          {
               InitializeComponent();
          }
          /// <summary>释放资源</summary>
          protected override void Dispose(bool disposing)
          {
               // Only the designer's component container is released here; the controls themselves
               // are disposed by the base Form through its Controls collection.
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          #endregion

          #region 类变量
          /// <summary>操作类型（add：添加，edit：修改）</summary>
          public string mType = "";
          /// <summary>目标类型编号</summary>
          public string TypeID = "";
          /// <summary>实体对象变量</summary>
          public tblAimManager modInfo = null;
          /// <summary>当前选中的部门编号</summary>
          public string id = "";
          /// <summary>保存计划类型</summary>
          public string TagNb = "";
          /// <summary>业务类型</summary>
          public string AllPTypeID = "05";//"05"表示销售业务
          /// <summary>目标分类编号(也又称目标类型)</summary>
          public string AimClassID = "";
          /// <summary>目标部门编号</summary>
          public string PartID = "";
          /// <summary>
          /// The caller must set this before the form loads: Load_Init, Load_Data and btnSave_Click
          /// all branch on it, and the single cmbListType item stores it as its Name.
          /// </summary>
          public string AIM_TYPE_LIST;//目标计划类型(AIM_01,AIM_02,AIM_03)
          #endregion


          #region 窗口加载事件
          /// <summary>
          /// Load event handler; all setup lives in Load_Init so the same sequence can also be run
          /// directly.
          /// </summary>
          private void frmAimManagerInfo_Load(object sender, EventArgs e)
          {
               Load_Init();
          }
          /// <summary>加载初始化</summary>
          public void Load_Init()
          {
               // Errors while styling or laying out are swallowed, so a failed style load does not
               // stop Load_Data below.
               try
               {
                    //加载界面配置信息
                    tUtils.LoadStyle_pan(ref panelEx1);
                    tUtils.LoadStyle_pan(ref panelEx2);
                    tUtils.LoadStyle_pan(ref panelEx3);
                    tUtils.LoadStyle_pan(ref panelEx5);
                    tUtils.LoadStyle_pan(ref panelEx4);
                    tUtils.LoadStyle_pan(ref panelEx6);
                    // this.Close() does not return from the method, so Load_Data and the rest of
                    // Load_Init still run after the message.
                    if (AIM_TYPE_LIST == null)
                    {
                         tMessage.ShowMsg_Exclamation("参数错误。");
                         this.Close();
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_01"))
                    {
                         // Yearly plan (AIM_01): only the year box is shown, and btnSave_Click
                         // saves only fStartYear for this type.
                         cmbYearStart.Visible = true;
                         cmbMonthStart.Visible = false;
                         cmbMonthEnd.Visible = false;
                         lblTo.Visible = false;

                         lblCyc.Text = "年度计划:";
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_02"))
                    {
                         // Quarterly plan (AIM_02): year, start month, the "-" label and the end
                         // month are all shown; the end month follows the start month through
                         // cmbMonthStart_TextChanged.
                         cmbYearStart.Visible = true;
                         cmbMonthStart.Visible = true;
                         cmbMonthEnd.Visible = true;
                         lblTo.Visible = true;

                         lblCyc.Text = "季度计划:";
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_03"))
                    {
                         // Monthly plan (AIM_03): year and a single month are shown, and fEndMonth
                         // is saved as 0.
                         cmbYearStart.Visible = true;
                         cmbMonthStart.Visible = true;
                         cmbMonthEnd.Visible = false;
                         lblTo.Visible = false;

                         lblCyc.Text = "月计划:";
                    }
                    else
                    {
                         tMessage.ShowMsg_Exclamation("参数错误。");
                         this.Close();
                    }
               }
               catch
               {

               }

               // Must run before the selections below, because CmbSelect can only find items that
               // Load_Data has already added to the combo boxes.
               Load_Data();//加载数据
               try
               {
                    // A non-empty AimClassID runs after Load_Data, so in edit mode it overrides
                    // the category that Load_Data picked from modInfo.fAimTypeID.
                    if (!AimClassID.Equals(""))
                    {
                         DevComponents.DotNetBar.ComboBoxItem aItemz = tDotNetBar.CmbSelect(cmbAimType, AimClassID, "");
                         cmbAimType.SelectedItem = aItemz;
                    }
                    if (mType.Equals("add"))
                    {
                         // Selecting the department here raises cmbPartName_TextChanged, which
                         // also fills cmbUserName with that department's people.
                         if (!PartID.Equals(""))
                         {
                              DevComponents.DotNetBar.ComboBoxItem aItemz = tDotNetBar.CmbSelect(cmbPartName, PartID, "");
                              cmbPartName.SelectedItem = aItemz;
                         }
                    }
                    // cmbListType always ends up with exactly one item. Its caption comes from
                    // TagNb ("1" yearly, "2" quarterly, anything else monthly), while its Name is
                    // the AIM_TYPE_LIST code, which btnSave_Click stores as fListTypeID.
                    cmbListType.Items.Clear();
                    DevComponents.DotNetBar.ComboBoxItem aItema = new DevComponents.DotNetBar.ComboBoxItem();
                    if (TagNb.Equals("1"))
                    {
                         aItema.Text = "年度目标";
                    }
                    else if (TagNb.Equals("2"))
                    {
                         aItema.Text = "季度目标";
                    }
                    else
                    {
                         aItema.Text = "月度目标";
                    }
                    aItema.Name = AIM_TYPE_LIST;
                    cmbListType.Items.Add(aItema);
                    cmbListType.SelectedIndex = 0;



               }
               catch
               {
               }
          }
          #endregion


          #region 加载下拉列表
          /// <summary>业务部门</summary>
          private void LoadType_List(string _pid, string _str)
          {
               try
               {
                    if (_pid == null) { _pid = ""; }
                    // Adds the child departments of _pid whose type is 002, 003 or 004, in fsort
                    // order, and recurses into each one so the list reads as an indented tree.
                    // When the incoming prefix has grown to "|----", it is shown as "|-…-" and cut
                    // back to "|---" before recursing, so the child call again gets "|----" and
                    // the indent stops growing. Example from Load_Data's "|-": depth 1 "|->A",
                    // depth 2 "|-->B", depth 3 "|--->C", depth 4 "|-…->D".
                    List<TWFPart> aList = tdb.bllPart.GetModelList("  fPID='" + _pid.Replace("'", "''") + "' and (fPartTypeID='004' or fPartTypeID='003' or fPartTypeID='002') order by fsort");

                    foreach (TWFPart item in aList)
                    {
                         DevComponents.DotNetBar.ComboBoxItem aItem = new DevComponents.DotNetBar.ComboBoxItem();
                         aItem.Name = item.fPartID;
                         if (_str.Equals("|----"))
                         {
                              _str = "|-…-";
                         }
                         aItem.Text = _str + ">" + item.fPartName;
                         cmbPartName.Items.Add(aItem);
                         if (_str.Equals("|-…-"))
                         {
                              _str = "|---";
                         }

                         LoadType_List(item.fPartID, _str + "-");

                    }
               }
               catch
               {
               }
          }

          /// <summary>执行人</summary>
          private void LoadType_ListUser(string _pid, string _str)
          {
               try
               {
                    if (_pid == null) { _pid = ""; }
                    List<TWFUserInfo> aList = tdb.bllUserInfo.GetModelList("  fUserID='" + _pid.Replace("'", "''") + "' and fPartTypeID='001' ");

                    foreach (TWFUserInfo item in aList)
                    {
                         DevComponents.DotNetBar.ComboBoxItem aItem = new DevComponents.DotNetBar.ComboBoxItem();
                         aItem.Name = item.fUserID;
                         aItem.Text = _str + item.fUserName;
                         cmbUserName.Items.Add(aItem);

                         LoadType_ListUser(item.fUserID, _str + "--");

                    }
               }
               catch
               {
               }
          }


          /// <summary>加载业务类别</summary>
          private void Load_List_P(string _pid, string _str)
          {
               try
               {
                    if (_pid == null) { _pid = ""; }
                    // Adds every child type of _pid in fSort order and recurses with the same
                    // prefix, so all descendants get the caller's "|-" indent whatever their
                    // depth. The recursion ends only where a type has no children, so the fPID
                    // links must form no cycle.
                    List<tblBaseType> aList = tdb.bllBaseType.GetModelList("  fPID='" + _pid.Replace("'", "''") + "'  order by fSort");

                    foreach (tblBaseType item in aList)
                    {
                         DevComponents.DotNetBar.ComboBoxItem aItem = new DevComponents.DotNetBar.ComboBoxItem();
                         aItem.Name = item.fTypeID;
                         aItem.Text = _str + item.fTypeName;
                         cmbAimType.Items.Add(aItem);

                         Load_List_P(item.fTypeID, _str);

                    }
               }
               catch
               {
               }
          }
          #endregion


          #region 加载数据
          /// <summary>加载数据</summary>
          private void Load_Data()
          {
               try
               {
                    // Both text fields are cleared first so that an add starts empty; the edit
                    // branch below refills them from modInfo.
                    txtAimName.Text = "";
                    txtTxt.Text = "";

                    cmbAimType.Items.Clear();
                    // The top-level categories are the children of the business type AllPTypeID.
                    // Single quotes are doubled so the id stays inside the SQL string literal.
                    List<tblBaseType> aList = tdb.bllBaseType.GetModelList("  fPID='" + (AllPTypeID ?? "").Replace("'", "''") + "' ");
                    foreach (var item in aList)
                    {

                         DevComponents.DotNetBar.ComboBoxItem aItem = new DevComponents.DotNetBar.ComboBoxItem();
                         aItem.Name = item.fTypeID;
                         aItem.Text = item.fTypeName;
                         cmbAimType.Items.Add(aItem);
                         Load_List_P(aItem.Name, "|-");
                    }
                    // The department roots are type-001 parts under fPID '0'; each root's 002–004
                    // descendants follow it through LoadType_List.
                    List<TWFPart> aList1 = tdb.bllPart.GetModelList("fPID='0'and fPartTypeID='001' ");
                    foreach (var item in aList1)
                    {
                         DevComponents.DotNetBar.ComboBoxItem aItem = new DevComponents.DotNetBar.ComboBoxItem();
                         aItem.Name = item.fPartID;
                         aItem.Text = item.fPartName;
                         cmbPartName.Items.Add(aItem);
                         LoadType_List(aItem.Name, "|-");

                    }

                    cmbYearStart.Items.Clear();
                    // The year list holds six entries, from the current year through five years
                    // ahead (for example 2024 gives 2024–2029). The text is set before the items
                    // are added, which works because this combo box is not DropDownList.
                    int tfYear = Utils.GetDate_Year();
                    cmbYearStart.Text = Convert.ToString(tfYear);
                    for (int i = tfYear; i <= tfYear + 5; i++)
                    {

                         cmbYearStart.Items.Add(i.ToString());
                    }

                    cmbMonthStart.Items.Clear();

                    for (int i = 1; i <= 12; i++)
                    {
                         cmbMonthStart.Items.Add(i.ToString());
                    }

                    if (AIM_TYPE_LIST.Equals("AIM_02"))
                    {
                         int tiMonth = Utils.GetDate_Month();
                         // Setting the start month raises cmbMonthStart_TextChanged, which sets
                         // the end month; the next line then writes the same value again. (tiMonth
                         // + 1) % 12 + 1 is start + 2 wrapped: 3 gives 5, 11 gives 1, 12 gives 2.
                         cmbMonthStart.Text = Convert.ToString(tiMonth);
                         cmbMonthEnd.Text = Convert.ToString((tiMonth + 1) % 12 + 1);
                    }

                    if (AIM_TYPE_LIST.Equals("AIM_03"))
                    {
                         int tiMonth = Utils.GetDate_Month();
                         cmbMonthStart.Text = Convert.ToString(tiMonth);
                    }

                    // The fields are copied whenever modInfo was passed in, and also whenever
                    // mType is "edit". In edit mode modInfo must therefore not be null; otherwise
                    // the exception is caught below and shown as a message.
                    if (mType.Equals("edit") || modInfo != null)
                    {
                         txtAimName.Text = modInfo.fAimName;
                         txtWriteUserName.Text = modInfo.fWriteUserName;
                         int tiStartYear = modInfo.fStartYear;
                         // These Text assignments run after the defaults above, so saved values
                         // replace the current year and month. Setting cmbMonthStart again
                         // recomputes the end month, and the explicit fEndMonth on the next lines
                         // then wins.
                         cmbYearStart.Text = Convert.ToString(modInfo.fStartYear);
                         int tiStartMonth = modInfo.fStartMonth;
                         cmbMonthStart.Text = Convert.ToString(modInfo.fStartMonth);
                         int tiEndMonth = modInfo.fEndMonth;
                         cmbMonthEnd.Text = Convert.ToString(modInfo.fEndMonth);

                         int tiNumber1 = modInfo.fSingleNumber;
                         txtSingleNumber.Value = Convert.ToInt32(tiNumber1);

                         int tiNumber2 = modInfo.fLableNumber;
                         txtLableNumber.Value = Convert.ToInt32(tiNumber2);

                         int tiDifferenceNum = modInfo.fDifferenceNum;
                         txtDifferenceNum.Value = Convert.ToInt32(tiDifferenceNum);


                         decimal tfNumEfficient = modInfo.fNumEfficient;
                         txtNumEfficient.Value = Convert.ToDouble(tfNumEfficient);

                         decimal tfMoney1 = modInfo.fMoney;
                         txtMoney.Value = Convert.ToDouble(tfMoney1);

                         decimal tfMoney2 = modInfo.fLableMoney;
                         txtLableMoney.Value = Convert.ToDouble(tfMoney2);

                         decimal tfMoneyDifferent = modInfo.fMoneyDifferent;
                         txtMoneyDifferent.Value = Convert.ToDouble(tfMoneyDifferent);

                         decimal tfMoneyEfficient = modInfo.fMoneyEfficient;
                         txtMoneyEfficient.Value = Convert.ToDouble(tfMoneyEfficient);

                         txtTxt.Text = modInfo.fTxt;

                         // Each selection is made only when the stored id is still in the list, so
                         // an id that no longer exists leaves the combo box at its default.
                         DevComponents.DotNetBar.ComboBoxItem aItem = tDotNetBar.CmbSelect(cmbAimType, modInfo.fAimTypeID, "");
                         if (aItem != null)
                         {
                              cmbAimType.SelectedItem = aItem;
                         }

                         // The department must be selected before the executor, because the
                         // department change handler clears and rebuilds cmbUserName. Selecting
                         // the executor first would have the handler wipe it out.
                         aItem = tDotNetBar.CmbSelect(cmbPartName, modInfo.fPartID, "");
                         if (aItem != null)
                         {
                              cmbPartName.SelectedItem = aItem;
                         }

                         aItem = tDotNetBar.CmbSelect(cmbUserName, modInfo.fUserID, "");
                         if (aItem != null)
                         {
                              cmbUserName.SelectedItem = aItem;
                         }
                    }
               }
               catch (Exception ex)
               {
                    // Any failure while loading shows only the exception text, and controls that
                    // were not reached keep their defaults.
                    tMessage.ShowMsg_Exclamation(ex.Message);
               }

          }
          #endregion


          #region 保存
          /// <summary>保存</summary>
          private void btnSave_Click(object sender, EventArgs e)
          {
               try
               {

                    // The trimmed text is written back into the controls, so what the user sees
                    // matches what is saved and logged.
                    txtAimName.Text = txtAimName.Text.Trim();
                    txtTxt.Text = txtTxt.Text.Trim();


                    // In edit mode the caller's object is reused, so fields the form never
                    // touches, such as fAimID, fSort and fIsUpdate, keep their stored values.
                    if (modInfo == null)
                    {
                         modInfo = new tblAimManager();
                    }

                    //目标类型
                    DevComponents.DotNetBar.ComboBoxItem aItemz = tDotNetBar.CmbSelect(cmbListType, "", cmbListType.Text);
                    // Each combo box's current text is resolved back to its item through
                    // CmbSelect, and the id is read from the item's Name; a missing item or blank
                    // Name counts as no choice. modInfo is filled field by field as each check
                    // passes, so a later failed check returns with the earlier fields already
                    // changed on the caller's object.
                    if (aItemz == null || aItemz.Name.Trim().Length < 1)
                    {
                         cmbListType.Focus();
                         tMessage.MsgTip(cmbListType, "请输入目标类型");
                         return;
                    }

                    modInfo.fListTypeID = aItemz.Name.Trim();
                    modInfo.fListTypeName = aItemz.Text.Trim();


                    if (txtAimName.Text.Length < 1)
                    {
                         txtAimName.Focus();
                         tMessage.MsgTip(txtAimName, "请输入目标名称。");
                         return;
                    }
                    modInfo.fAimName = txtAimName.Text;
                    modInfo.fTxt = txtTxt.Text;
                    //目标部门
                    aItemz = tDotNetBar.CmbSelect(cmbPartName, "", cmbPartName.Text);
                    // A department is required.
                    if (aItemz == null || aItemz.Name.Trim().Length < 1)
                    {
                         cmbPartName.Focus();
                         tMessage.MsgTip(cmbPartName, "请选择目标部门");
                         return;
                    }

                    modInfo.fPartID = aItemz.Name.Trim();
                    modInfo.fPartName = aItemz.Text.Trim();



                    // The executor is optional. The blank first item that cmbPartName_TextChanged
                    // inserts has an empty Name, so choosing it saves an empty id and name.
                    aItemz = tDotNetBar.CmbSelect(cmbUserName, "", cmbUserName.Text);

                    if (aItemz == null || aItemz.Name.Trim().Length < 1)
                    {

                         modInfo.fUserID = "";
                         modInfo.fUserName = "";


                    }
                    else
                    {
                         modInfo.fUserID = aItemz.Name.Trim();
                         modInfo.fUserName = aItemz.Text.Trim();
                    }




                    //目标分类
                    aItemz = tDotNetBar.CmbSelect(cmbAimType, "", cmbAimType.Text);
                    // A category is required, and any entry in the list qualifies, including the
                    // "|-" sub-types.
                    if (aItemz == null || aItemz.Name.Trim().Length < 1)
                    {
                         cmbAimType.Focus();
                         tMessage.MsgTip(cmbAimType, "请选择目标分类");
                         return;
                    }

                    modInfo.fAimTypeID = aItemz.Name.Trim();
                    modInfo.fAimTypeName = aItemz.Text.Trim();




                    // Text that is not a number falls back to 0 through StrToInt's default.
                    modInfo.fSingleNumber = Utils.StrToInt(txtSingleNumber.Text, 0);
                    modInfo.fLableNumber = Utils.StrToInt(txtLableNumber.Text, 0);
                    modInfo.fDifferenceNum = Utils.StrToInt(txtDifferenceNum.Text, 0);

                    // All period fields are reset first, so each plan type saves only the parts it
                    // uses. fEndYear is never set afterwards and is always saved as 0.
                    modInfo.fStartYear = 0;
                    modInfo.fStartMonth = 0;
                    modInfo.fEndYear = 0;
                    modInfo.fEndMonth = 0;
                    //目标周期
                    if (AIM_TYPE_LIST.Equals("AIM_01"))
                    {
                         // Yearly plan: an empty or non-numeric year leaves fStartYear at 0, which
                         // fails the 2010 minimum below.
                         if (cmbYearStart.Text != null && cmbYearStart.Text.Trim().Length > 0)
                         {
                              modInfo.fStartYear = Utils.StrToInt(cmbYearStart.Text, 0);

                         }
                         if (cmbYearStart.Text == null || modInfo.fStartYear < 2010)
                         {
                              cmbYearStart.Focus();
                              tMessage.MsgTip(cmbYearStart, "请输入正确目标开始年。");
                              return;
                         }

                    }


                    if (AIM_TYPE_LIST.Equals("AIM_02"))
                    {
                         // Quarterly plan: the months are read only when a year was entered.
                         // fEndMonth is stored as parsed, with no range check.
                         if (cmbYearStart.Text != null && cmbYearStart.Text.Trim().Length > 0)
                         {
                              modInfo.fStartYear = Utils.StrToInt(cmbYearStart.Text, 0);

                              if (cmbMonthStart.Text != null && cmbMonthStart.Text.Trim().Length > 0)
                              {
                                   modInfo.fStartMonth = Utils.StrToInt(cmbMonthStart.Text, 0);
                                   modInfo.fEndMonth = Utils.StrToInt(cmbMonthEnd.Text, 0);
                              }
                              // A month outside 1–12, or a non-numeric month that parses to 0,
                              // stops the save. If the year box is empty this block is skipped and
                              // the year check below rejects the input instead.
                              if (modInfo.fStartMonth < 1 || modInfo.fStartMonth > 12 || cmbMonthStart.Text == null)
                              {
                                   cmbMonthStart.Focus();
                                   tMessage.MsgTip(cmbMonthStart, "请输入正确目标开始月。");
                                   return;
                              }

                         }
                         if (cmbYearStart.Text == null || modInfo.fStartYear < 2010)
                         {
                              cmbYearStart.Focus();
                              tMessage.MsgTip(cmbYearStart, "请输入正确目标开始年。");
                              return;
                         }

                    }
                    if (AIM_TYPE_LIST.Equals("AIM_03"))
                    {
                         // Monthly plan: same flow as the quarterly one, but only the start month
                         // is read.
                         if (cmbYearStart.Text != null && cmbYearStart.Text.Trim().Length > 0)
                         {
                              modInfo.fStartYear = Utils.StrToInt(cmbYearStart.Text, 0);

                              if (cmbMonthStart.Text != null && cmbMonthStart.Text.Trim().Length > 0)
                              {
                                   modInfo.fStartMonth = Utils.StrToInt(cmbMonthStart.Text, 0);

                              }
                              if (modInfo.fStartMonth < 1 || modInfo.fStartMonth > 12 || cmbMonthStart.Text == null)
                              {
                                   cmbMonthStart.Focus();
                                   tMessage.MsgTip(cmbMonthStart, "请输入正确目标开始月。");
                                   return;
                              }

                         }
                         // Monthly plans, like yearly and quarterly plans, check only the 2010
                         // minimum.
                         if (cmbYearStart.Text == null || modInfo.fStartYear < 2010)
                         {
                              cmbYearStart.Focus();
                              tMessage.MsgTip(cmbYearStart, "请输入正确目标开始年。");
                              return;
                         }

                    }

                    // The rate and money boxes are read as decimals, and a non-numeric value
                    // becomes 0.
                    modInfo.fNumEfficient = Utils.StrToDecimal(txtNumEfficient.Text, 0);
                    modInfo.fMoney = Utils.StrToDecimal(txtMoney.Text, 0);
                    modInfo.fLableMoney = Utils.StrToDecimal(txtLableMoney.Text, 0);
                    modInfo.fMoneyDifferent = Utils.StrToDecimal(txtMoneyDifferent.Text, 0);
                    modInfo.fMoneyEfficient = Utils.StrToDecimal(txtMoneyEfficient.Text, 0);
                    // Only "add" inserts a new record; any other mType, including an empty one,
                    // takes the update path.
                    if (mType.Equals("add"))
                    {
                         // An id that is already present is kept, and a new GUID is created only
                         // when fAimID is empty.
                         if (modInfo.fAimID == null || modInfo.fAimID.Trim().Length < 1)
                         {
                              modInfo.fAimID = Utils.getGUID();
                         }
                         // New records start with sort value 100 and fIsUpdate "1", and the
                         // creator is the logged-in user.
                         modInfo.fSort = 100;
                         modInfo.fIsUpdate = "1";
                         modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                         modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                         modInfo.fWriteTime = Utils.GetDateTime();

                         // The record is written before the success message and the log entry, so
                         // an exception from Add skips both and shows the generic failure.
                         tdb.bllAimManager.Add(modInfo);
                         tMessage.ShowMsg("添加成功。");


                         //记录
                         string tsLog = loginInfo.loginUserInfo.fUserName + "("
                              + loginInfo.loginUserInfo.fUserNb + ")" + "添加" + cmbListType.Text + "：" + txtAimName.Text;
                         // The log line records the user's name and number, the target type
                         // caption and the target name.
                         tdb.bllclsFile.WriteTxt(tsLog);
                    }
                    else
                    {
                         //执行人修改(防止修改成系统操作员)
                         if (!loginInfo.loginUserInfo.fPartID.Equals("000")) 
                         {
                              // For users in part "000" the creator fields stored on the record
                              // are left as they were.
                              modInfo.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                              modInfo.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                         }

                         modInfo.fWriteTime = Utils.GetDateTime();
                         // The update sends the whole object, including the fields this form never
                         // edits.
                         tdb.bllAimManager.Update(modInfo);
                         tMessage.ShowMsg("修改成功。");
                         //记录
                         string tsLog = loginInfo.loginUserInfo.fUserName + "("
                              + loginInfo.loginUserInfo.fUserNb + ")" + "修改" + cmbListType.Text + "：" + txtAimName.Text;
                         tdb.bllclsFile.WriteTxt(tsLog);
                    }
                    // OK is set only after a successful add or update; validation returns and
                    // exceptions leave the dialog open.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
               }
               catch
               {
                    // Exceptions from parsing, the BLL calls or logging all end here with one
                    // generic message. modInfo may already hold some of the new values at that
                    // point.
                    tMessage.ShowMsg_Exclamation("操作失败，请检查输入数据。");
               }
          }
          #endregion
        
          #region 退出
          /// <summary>退出</summary>
          private void btnExit_Click(object sender, EventArgs e)
          {
               // Closes without setting DialogResult.OK, so a caller that checks for OK sees that
               // nothing was saved.
               this.Close();
          }

          #endregion

          /// <summary>开始月份改变</summary>
          private void cmbMonthStart_TextChanged(object sender, EventArgs e)
          {

               try
               {
                    // The end month is the start month plus two, wrapped into 1–12: 1–10 give
                    // 3–12, 11 gives 1 and 12 gives 2. A non-numeric text throws and is swallowed,
                    // and values outside 1–12 leave the end month unchanged.
                    int tiMonth = Convert.ToInt32(cmbMonthStart.Text);
                    if (tiMonth < 11 && tiMonth > 0)
                    {
                         cmbMonthEnd.Text = (tiMonth + 2).ToString();
                    }
                    if (tiMonth == 11)
                    {
                         cmbMonthEnd.Text = (1).ToString();
                    }
                    if (tiMonth == 12)
                    {
                         cmbMonthEnd.Text = (2).ToString();
                    }

               }
               catch
               {
               }

          }


          /// <summary>部门改变</summary>
          private void cmbPartName_TextChanged(object sender, EventArgs e)
          {
               try
               {
                    // If the text matches no department, the handler focuses the combo box, shows
                    // a tip and keeps the old executor list.
                    DevComponents.DotNetBar.ComboBoxItem aItem = tDotNetBar.CmbSelect(cmbPartName, "", cmbPartName.Text);
                    if (aItem == null || aItem.Name.Trim().Length < 1)
                    {
                         cmbPartName.Focus();
                         tMessage.MsgTip(cmbPartName, "请选择部门");
                         return;
                    }
                    // The id field keeps the last department resolved here.
                    id = aItem.Name.Trim();

                    // The list is rebuilt from scratch, so any executor chosen before is lost;
                    // Load_Data relies on this by selecting the user after the department.
                    cmbUserName.Items.Clear();
                    DevComponents.DotNetBar.ComboBoxItem aItem1 = new DevComponents.DotNetBar.ComboBoxItem();
                    aItem1.Name = "";
                    aItem1.Text = "";
                    // A blank item is inserted and selected first, so after a department change no
                    // executor is selected until the user picks one.
                    cmbUserName.Items.Add(aItem1);
                    cmbUserName.SelectedItem = aItem1;

                    string tsPartID = id.Replace("'", "''");
                    // Lists people whose fPartID is the chosen department or any of its direct
                    // type 002–004 child departments. Deeper levels are not included.
                    List<TWFUserInfo> aList = tdb.bllUserInfo.GetModelList(" fPartID='" + tsPartID + "' or  fPartID in "
                           + "(select fPartID from dbo.TWFPart where fPID='" + tsPartID + "' "
                         + "and (fPartTypeID='004' or fPartTypeID='003'  or fPartTypeID='002'))");
                    foreach (TWFUserInfo item in aList)
                    {
                         DevComponents.DotNetBar.ComboBoxItem aItemz = new DevComponents.DotNetBar.ComboBoxItem();
                         aItemz.Name = item.fUserID;
                         aItemz.Text = item.fUserName;
                         cmbUserName.Items.Add(aItemz);
                    }

               }
               catch
               {
               }
          }

          private void cmbPartName_SelectedIndexChanged(object sender, EventArgs e)
          {

          }
     }




}
