/*
 * Edits a single project inspection record in a modal WinForms dialog: project, inspector, date
 * and time, free-text content and attached pictures, shown beside the project's progress table.
 * Before the form loads, callers set Type to "add", "edit" or "view" and supply PrjID or modPoll.
 * Load then builds the grid columns, fills the fields and picture tree through Load_Data, and
 * fills the grid through LoadGrid. In edit and view mode, pictures not yet in a local image cache
 * folder are fetched from the server and written there as attachment ID plus extension, and the
 * tree is built from those files. Saving writes edited progress rows to tblPrjDoing, runs the
 * insert or update for tblPolling through ExecuteSqlTran, and then uploads tree nodes not yet
 * present in tblAttach.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.Editors.DateTimeAdv;

using IXVANOR.BLL;

using BELVATRA.Model;
using BELVATRA.Lib.zip;

namespace IXVANOR.Project
{
    /// <summary>
    /// Modal dialog for one inspection record. Type must be set before the form loads, because
    /// Load_Data branches on it only once. Changing it later only changes which SQL btnSave_Click
    /// builds and which message it shows.
    /// </summary>
    public class frmPollingInfo : DevComponents.DotNetBar.Office2007Form
    {
        public string Type = "add"; //表示新增开工报，还是修改（从菜单打开时为新增）
        public string PrjID = "";//表示新增开工报的时候，选中的工程ID

        #region 成员
        /// <summary>
        /// Receives the picture model returned by frmPollingImg in the add-button handler. It is
        /// overwritten on every add and read nowhere else in the form.
        /// </summary>
        tblAttach mod = new tblAttach();

        /// <summary>
        /// Statements handed to ExecuteSqlTran in btnSave_Click. After the Clear there, it holds at
        /// most the single insert or update for the record.
        /// </summary>
        List<string> SqlList = new List<string>();
        List<string> ImageList = new List<string>(); //工程进度表中添加的图片文件列表

        /// <summary>
        /// The record being edited. Callers must assign it in edit and view mode. In add mode it
        /// stays null until btnSave_Click creates it, and both the delete handler and the viewer
        /// handler depend on that.
        /// </summary>
        public tblPolling modPoll;
        private IXVANOR.BLL.tAdvTree clsAdvTree;
        /// <summary>
        /// Attachment rows read in Load_Data for edit and view mode: ID, name, list type, text and
        /// suffix. They are passed unchanged to the picture viewer, and the field stays null in add
        /// mode.
        /// </summary>
        private DataTable XSdt;

        bool ViewAll = tUtils.checkPopedom("25050201");//项目经理监理日志管理权限
        bool ViewPart = tUtils.checkPopedom("25050202");//项目经理监理日志管理权限
        /// <summary>
        /// Flag shared with btnGCBC_Click. btnSave_Click sets it to "1" around its call so grid
        /// rows are saved without the separate success message, then resets it to "0" so the grid's
        /// own save button still shows that message.
        /// </summary>
        string m_tems = "";
        #endregion

        //构造
        public frmPollingInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the progress grid columns from scratch. Each column's name equals its header
        /// text, and LoadGrid, btnGCBC_Click, btnAdd_Click and the view-mode setup all address
        /// cells by these names. ID sits at index 0 and 序号 at index 1, an order LoadGrid relies on
        /// when it restores the current cell.
        /// </summary>
        private void Grid_H()
        {
            try
            {
                DataGridViewTextBoxColumn tID = tGrid.getDgCol_TextBox("ID", "ID", true, false); 
                DataGridViewIntegerInputColumn tSort = tGrid.getDgCol_IntegerInput("序号", "序号", true, 70, true);
                
                DataGridViewTextBoxColumn tPro = tGrid.getDgCol_TextBox("进度内容", "进度内容", true); 
                DataGridViewTextBoxColumn tMemo = tGrid.getDgCol_TextBox("备注", "备注", true); 
                DataGridViewDateTimeInputColumn tPlan = tGrid.getDgCol_DateTimeInput("计划完成日期", "计划完成日期", true);
                DataGridViewDateTimeInputColumn tEnd = tGrid.getDgCol_DateTimeInput("实际完成日期", "实际完成日期",false);
                DataGridViewTextBoxColumn tPer = tGrid.getDgCol_TextBox("负责人", "负责人", true); 
                DataGridViewTextBoxColumn tPerID = tGrid.getDgCol_TextBox("负责人ID", "负责人ID", true, false); 
                DataGridViewTextBoxColumn tCaozuoren = tGrid.getDgCol_TextBox("操作人", "操作人", true); 
                DataGridViewTextBoxColumn tState = tGrid.getDgCol_TextBox("特殊情况说明", "特殊情况说明", false);

                dgData.Columns.Clear();
                dgData.Columns.AddRange(new DataGridViewColumn[] { tID,
                    tSort,tPro,tMemo,tPlan,tEnd,tPer,tPerID,tCaozuoren,tState});
            }
            catch { }
        }

        //窗体加载
        private void frmPollingInfo_Load(object sender, EventArgs e)
        {
            // Styling and the tree helper run in their own try, so a styling failure does not stop
            // the data loading that follows. clsAdvTree supplies the node styles and the node
            // factory used by Load_Data and the add handler.
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_pan(ref panelEx8);
                tUtils.LoadStyle_pan(ref panelEx9);
                tUtils.LoadStyle_pan(ref panelEx10);
                tUtils.LoadStyle_pan(ref panelEx11);
                tUtils.LoadStyle_grid(ref dgData);
                clsAdvTree = new IXVANOR.BLL.tAdvTree(advTree1.Font.FontFamily);
            }
            catch { }

            // Order matters. Load_Data sets read-only flags on grid columns by name in view mode,
            // so the columns must exist first. LoadGrid reads txtProjectID, which Load_Data fills.
            Grid_H();
            Load_Data();
            LoadGrid();
        }

        //往窗体中赋值
        private void Load_Data()
        {
            try
            {
                //如果是新增，则根据传入的工程ID加载工程信息和巡检人
                if (Type == "add")
                {
                    // A new record has no stored pictures yet, so the play button is hidden; the
                    // viewer handler would find no saved attachments anyway.
                    tToolBar161.btnMoveNextVisible = false;
                    if (PrjID != "" || PrjID.Trim().Length > 0)
                    {
                        tblPrjInfo modInfo = new tblPrjInfo();
                        modInfo = tdb.bllPrjInfo.GetModel(PrjID.Trim());
                        txtProjectName.Text = modInfo.fPrjName;
                        txtProjectID.Text = modInfo.fPrjID;
                        ComboBoxItem item = new ComboBoxItem();     
                        item = new ComboBoxItem(); 
                        // fPrjXJY holds inspector names and fPrjXJYID their user IDs, both comma
                        // separated and paired by position. For example, names "A,B" with IDs
                        // "u1,u2" give the items u1/A and u2/B. A single name with no comma adds
                        // no inspector item.
                        if (modInfo.fPrjXJY.IndexOf(",")>-1)
                        {
                            string[] zj = modInfo.fPrjXJY.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] xj = null;
                            List<string> zjID = new List<string>();
                            List<string> xjID = new List<string>();
                            foreach (string strj in zj)
                            {
                                xj = strj.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                zjID.Add(xj[0]);
                            }
                            xj = null;
                            zj = modInfo.fPrjXJYID.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string strj in zj)
                            {
                                xj = strj.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                xjID.Add(xj[0]);
                            }
                            // Pairing is positional, so unequal counts, such as three names and
                            // two IDs, add no inspector at all and only show the warning.
                            if (zjID.Count == xjID.Count)
                            {
                                for (int i = 0; i < zjID.Count; i++)
                                {
                                    item = new ComboBoxItem();
                                    item.Name = xjID[i];
                                    item.Text = zjID[i];
                                    txtMgrName.Items.Add(item);
                                }
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("没有巡检。");
                            }
                        }

                        // The project manager is appended after any inspectors, so the list shows
                        // inspectors first and the manager last.
                        if (modInfo.fPrjMgrID!="" && modInfo.fPrjMgrID!=null)
                        {
                            item = new ComboBoxItem();
                            item.Name = modInfo.fPrjMgrID;
                            item.Text = modInfo.fPrjMgrName;
                            txtMgrName.Items.Add(item);
                        }
                        // Index 0 selects the first inspector, or the manager when there are no
                        // inspectors. With an empty list this throws, and the outer catch ends
                        // Load_Data.
                        txtMgrName.SelectedIndex = 0;
                        txtMgrName.Text = loginInfo.loginUserInfo.fUserID;
                    }
                }
                else if (Type == "edit" || Type == "view") ///修改-直接从modPoll对象中取数据显示在form表单上
                {
                    // Edit and view show the stored record. The project cannot be changed here, so
                    // its name box is disabled and the inspector list comes from the stored
                    // project.
                    txtProjectName.Text = modPoll.fPrjName;
                    txtProjectName.Enabled = false;
                    txtProjectID.Text = modPoll.fPrjID;
                    txtUserID.Text = modPoll.fUserID;
                    txtUserName.Text = modPoll.fUserName;
                    txtfContent.Text = modPoll.fContent;
                    try
                    {
                        //项目巡检人不能编辑，所以需要重新加载名称
                        tblPrjInfo modInfo = new tblPrjInfo();
                        modInfo = tdb.bllPrjInfo.GetModel(modPoll.fPrjID);
                        txtProjectName.Text = modInfo.fPrjName;
                        ComboBoxItem item = new ComboBoxItem();
                        item = new ComboBoxItem();
                        if (modInfo.fPrjXJY.IndexOf(",")>-1)
                        {
                            string[] zj = modInfo.fPrjXJY.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] xj = null;
                            List<string> zjID = new List<string>();
                            List<string> xjID = new List<string>();
                            foreach (string strj in zj)
                            {
                                xj = strj.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                zjID.Add(xj[0]);
                            }
                            xj = null;
                            zj = modInfo.fPrjXJYID.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string strj in zj)
                            {
                                xj = strj.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                xjID.Add(xj[0]);
                            }
                            if (zjID.Count == xjID.Count)
                            {
                                for (int i = 0; i < zjID.Count; i++)
                                {
                                    item = new ComboBoxItem();
                                    item.Name = xjID[i];
                                    item.Text = zjID[i];
                                    txtMgrName.Items.Add(item);
                                }
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("没有巡检。");
                            }
                        }

                        if (modInfo.fPrjMgrID!=null && modInfo.fPrjMgrID!="")
                        {
                            item = new ComboBoxItem();
                            item.Name = modInfo.fPrjMgrID;
                            item.Text = modInfo.fPrjMgrName;
                            txtMgrName.Items.Add(item);
                        }
                        // CmbSelect receives the stored inspector ID, and its result supplies the
                        // shown text. Any exception in this block, such as a failed project
                        // lookup, falls to the catch, which shows the ID and name saved on the
                        // record instead.
                        ComboBoxItem c = tDotNetBar.CmbSelect(txtMgrName, modPoll.fUserID, "");
                        txtMgrName.Text = c.Text;
                        txtMgrName.Name = c.Name;
                    }
                    catch
                    {
                        txtMgrName.Name = modPoll.fUserID;
                        txtMgrName.Text = modPoll.fUserName;
                    }
                    //巡检时间拆分为日期+时间：
                    datTime.Text = BELVATRA.Common.Utils.GetDate(modPoll.fTime);
                    dateStartTime.Text = BELVATRA.Common.Utils.GetStandardDateTime(modPoll.fTime);

                    //收集客户端图像缓存中已有的文件
                    string strPollPath = "";
                    // One local cache folder is shared by all records. It is created on first use
                    // so that GetFiles below has a folder to read.
                    string strPollPathCur = tUtils.GetClientImgLocation("login", "ClientImg") + "\\" + "ClientImg";//数据放在客户端的图像缓存目录

                    if (!System.IO.Directory.Exists(strPollPathCur)) //如果目录不存在
                    {
                        System.IO.Directory.CreateDirectory(strPollPathCur);//创建目录
                    }
                    DirectoryInfo pathImg = new DirectoryInfo(strPollPathCur + "\\");
                    FileInfo[] imgFiles = pathImg.GetFiles();
                    foreach (FileInfo readfile in imgFiles)//遍历每一张图片
                    {
                        // Each cached file's name without its extension is an attachment ID, since
                        // files are written below as fAID plus extension. A name without a dot
                        // makes LastIndexOf return -1 and Substring throw, which the outer catch
                        // turns into an early end of Load_Data.
                        int i = readfile.Name.Trim().LastIndexOf(".");
                        string strTemp = readfile.Name.Trim().Substring(0, i);
                        if (!strPollPath.Equals(""))
                        {
                            strPollPath = strPollPath + ",";
                        }
                        // Builds a quoted, comma-separated list. For example, cache files A1.jpg
                        // and B2.gif give 'A1','B2'.
                        strPollPath = strPollPath + "'" + SqlText(strTemp) + "'";
                    }
                    //加载当前工程的图像
                    //1）加载工程的巡检表
                    string strSQL = "tblAttach.fType=2 and fPrjID ='" + SqlText(modPoll.fPrjID) + "' and fATID='" + SqlText(modPoll.fID) + "'";
                    // The filter without the cache exclusion is kept for the tree query further
                    // down, which must list every attachment of the record, cached or not.
                    string strSQLTemp = strSQL;
                    if (!strPollPath.Equals(""))
                    {
                        // Only attachments missing from the cache are fetched. This also keeps
                        // FileMode.CreateNew below from meeting an existing file.
                        strSQL = strSQL + " and faid not in (" + strPollPath + ")";
                    }
                    List<tblAttach> listAttach = new List<tblAttach>();
                    listAttach = tdb.bllAttach.GetModelList(strSQL);
                    if ((listAttach != null) && (listAttach.Count > 0))
                    {
                        // The ring advances 3 per file: 1, 4, 7 … 100. After 34 files iPos is 103,
                        // fails the < 101 test and wraps to 1, so the ring is a running indicator
                        // rather than a share of the list. The tree loop repeats the same pattern.
                        int iPos = 1;//进度条
                        for (int a = 0; a < listAttach.Count; a++)
                        {
                            FileStream fsPoll = null;
                            try
                            {
                                circularProgress1.Visible = true;
                                string strNameHz = "";
                                // fIsUpdate doubles as the stored file extension. "1", empty or
                                // null mean none was recorded, and gif is used instead. So "jpg"
                                // gives fAID.jpg and "1" gives fAID.gif; the SQL CASE below
                                // applies the same rule.
                                if ((listAttach[a].fIsUpdate != null) && (!listAttach[a].fIsUpdate.Equals("1")) && (!listAttach[a].fIsUpdate.Equals("")))
                                {
                                    strNameHz = listAttach[a].fIsUpdate;
                                }
                                if (strNameHz.Equals(""))
                                {
                                    strNameHz = "gif";
                                }
                              
                                byte[] bytePoll=null;//标志
                                // A blob still held in the row is unzipped when UnZip reports
                                // success; otherwise the raw bytes are used. The bytes are copied
                                // to the server image folder, and the row's blob is then cleared
                                // so later loads take the download branch. The same bytes still go
                                // to the local cache below.
                                if (listAttach[a].fAttachment != null)
                                {
                                    // The 10-byte array is passed by ref and used as the result
                                    // only when UnZip returns true.
                                    byte[] unZipBytes = new byte[10];
                                    bool result = SharpZipLib.UnZip(listAttach[a].fAttachment, ref unZipBytes);
                                    if (result)
                                    {
                                        bytePoll = unZipBytes;
                                    }
                                    else
                                    {
                                        bytePoll = listAttach[a].fAttachment;
                                    }
                                    string strFilePath = tdb.bllclsFile.GetServerImgLocation();
                                    if (tdb.bllclsFile.UpLoadFileS(strFilePath, listAttach[a].fAID + "." + strNameHz, bytePoll))
                                    {
                                        tblAttach modClear = listAttach[a];
                                        modClear.fAttachment = null;
                                        tdb.bllAttach.Update(modClear);
                                    }
                                }
                                else
                                {
                                    //从指定位置取图片，然后显示
                                    string strFilePath = tdb.bllclsFile.GetServerImgLocation();//得到文件目录
                                    string strName = listAttach[a].fAID + "." + strNameHz;  //文件名称
                                    bytePoll = tdb.bllclsFile.DownLoadFileS(strFilePath, strName);
                                }
                                string strFileName = tUtils.GetClientImgLocation("login", "ClientImg") + "\\" + "ClientImg" + "\\" + listAttach[a].fAID + "." + strNameHz;
                                // CreateNew makes the open fail if the file already exists. The
                                // catch then closes the stream and moves to the next attachment
                                // without advancing the ring.
                                fsPoll = new FileStream(strFileName, FileMode.CreateNew, FileAccess.Write);
                                fsPoll.Write(bytePoll, 0, bytePoll.Length);
                                fsPoll.Close();
                                fsPoll.Dispose();
                                if (iPos < 101)
                                {
                                    SetTextMessage(iPos);
                                    iPos = iPos + 3;
                                }
                                else
                                {
                                    iPos = 1;
                                    SetTextMessage(iPos);
                                    iPos = iPos + 3;
                                }
                            }
                            catch
                            {
                                if (fsPoll != null)
                                {
                                    fsPoll.Close();
                                    fsPoll.Dispose();
                                }
                            }
                        }
                        // Shows a full ring when the loop ends, whatever value it had reached,
                        // then hides it.
                        SetTextMessage(100);
                        circularProgress1.Visible = false;
                    }
                    //绑定图片并显示文件基本信息
                    //重新加载附加文件树，从数据库读取附加文件基本信息
                    advTree1.Nodes.Clear();
                    advTree1.View = eView.Tile;
                    advTree1.Styles.Add(clsAdvTree.groupStyle);
                    advTree1.Styles.Add(clsAdvTree.subItemStyle); 
                    // The CASE returns the stored extension as column 后缀, or an empty string when
                    // fIsUpdate is empty, NULL or "1", matching the rule used when downloading.
                    string strSQLAttach=" select fAID,fAName,fListTypeName,fListTypeID,fTxt,\r\n"+
                        "(case when fIsUpdate='' then '' when fIsUpdate is NULL then '' \r\n"+
                        "when fIsUpdate='1' then '' else fIsUpdate end) as 后缀 from tblAttach where "+strSQLTemp;
                    XSdt = null;
                    XSdt = tdb.dbSQLRemote.Query(strSQLAttach).Tables[0];
                    if ((XSdt != null) && (XSdt.Rows.Count > 0))
                    {
                        int iPos = 1;//进度条
                        circularProgress1.Visible = true;
                        for (int i=0;i<XSdt.Rows.Count;i++)
                        {
                            string strNameHz = "";
                            if (!XSdt.Rows[i]["后缀"].ToString().Equals(""))
                            {
                                strNameHz=XSdt.Rows[i]["后缀"].ToString();
                            }
                            else
                            {
                                strNameHz="gif";
                            }
                            strNameHz = tUtils.GetClientImgLocation("login", "ClientImg") + "\\" + "ClientImg" + "\\" + XSdt.Rows[i]["fAID"].ToString() + "." + strNameHz;
                            FileInfo fConfirm = new FileInfo(strNameHz);
                            // Only attachments whose file is in the cache get a node, so a row
                            // whose download failed is left out of the tree.
                            if (fConfirm.Exists)
                            {
                                // An empty file is deleted and skipped. Because it is no longer in
                                // the cache, the next load of this record downloads it again.
                                if (fConfirm.Length <= 0)//文件为0
                                {
                                    fConfirm.Delete();
                                    continue;
                                }
                                Image img=Image.FromFile(fConfirm.FullName);
                                if(img!=null)
                                {
                                    // The node name is the attachment ID. btnSave_Click compares
                                    // it with tblAttach.fAID to avoid adding existing pictures
                                    // again, and the delete handler uses it to find the row.
                                    advTree1.Nodes.Add(clsAdvTree.CreateChildNode(XSdt.Rows[i]["fAID"].ToString(),
                                        XSdt.Rows[i]["fTxt"].ToString(),
                                        XSdt.Rows[i]["fAName"].ToString()+"_"+XSdt.Rows[i]["fListTypeName"].ToString(),
                                        XSdt.Rows[i]["fAName"].ToString(),
                                        img,
                                        clsAdvTree.subItemStyle));
                                }
                                //计算并设置进度条
                                if (iPos < 101)
                                {
                                    SetTextMessage(iPos);
                                    iPos = iPos + 3;
                                }
                                else
                                {
                                    iPos = 1;
                                    SetTextMessage(iPos);
                                    iPos = iPos + 3;
                                }
                            }
                        }
                        SetTextMessage(100);
                        circularProgress1.Visible = false;
                    }

                    // View mode reuses the edit loading and then locks the inputs. It hides save,
                    // cancel, the bottom grid strip and picture add/delete, and shows btnQueD,
                    // which only closes the form.
                    if (Type == "view")
                    {
                        txtUserName.Enabled = false;
                        txtMgrName.Enabled = false;
                        txtfContent.ReadOnly = true;
                        panelEx10.Visible = false;
                        dgData.Columns["实际完成日期"].ReadOnly = true;
                        dgData.Columns["特殊情况说明"].ReadOnly = true;
                        dgData.ReadOnly = true;
                        dateStartTime.Enabled = false;
                        datTime.Enabled = false;
                        btnExit.Visible = false;
                        btnQueD.Visible = true;
                        btnSave.Visible = false;
                        dateStartTime.IsInputReadOnly = true;
                        txtProjectName.Enabled = false;
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnDelVisible = false;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// DoEvents lets the form repaint and process pending input while the synchronous download
        /// and tree loops run, so the ring visibly moves. It also means other handlers can run in
        /// the middle of Load_Data.
        /// </summary>
        private void SetTextMessage(int ipos)
        {
            System.Windows.Forms.Application.DoEvents();
            circularProgress1.Value=ipos;
        }

        /// <summary>
        /// 文本写入SQL字符串常量前转义单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes an empty string, and every single quote is doubled, so it's becomes
            // it''s inside the literal. Callers still add the surrounding quotes themselves.
            return value == null ? "" : value.Replace("'", "''");
        }


        /// <summary>
        /// 加载任务列表
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // With no project the grid is emptied from the last row backwards, so each removal
                // leaves the indexes still to be visited unchanged, and nothing is queried.
                if ((txtProjectID.Text == "") || (txtProjectID.Text.Trim().Length < 1))
                {
                    if (dgData.Rows.Count > 0)
                    {
                        for (int i = dgData.Rows.Count - 1; i >= 0; i--)
                        {
                            this.dgData.Rows.RemoveAt(i);
                        }
                        dgData.Refresh();
                    }
                    return;
                }
                // iR remembers the current row so the same position can be selected after the
                // reload.
                int iR = 0;
                string strPrjLimit = "";
                if (dgData.CurrentCell != null)
                {
                    if (dgData.CurrentCell.RowIndex >= 0)
                    {
                        iR = dgData.CurrentCell.RowIndex;
                    }
                }

                // ViewAll applies no filter. With only ViewPart, rows are limited to projects
                // whose project or item manager is in the user's department list. With neither,
                // rows are limited to projects where the user is one of those managers. Each
                // fragment begins with " and ".
                if (!ViewAll)
                {
                    if (ViewPart)
                    {
                        string strUserList = tdb.bllUserInfoMgr.getPartUserIDList(loginInfo.loginUserInfo.fPartID);
                        strPrjLimit = strPrjLimit + " and (tblPrjInfo.fPrjMgrID in(" + strUserList + ") or tblPrjInfo.fItemMgrID in(" + strUserList + ") )";
                    }
                    else
                    {
                        strPrjLimit = strPrjLimit + " and (tblPrjInfo.fPrjMgrID='" + SqlText(loginInfo.loginUserInfo.fUserID) + "' or tblPrjInfo.fItemMgrID='" + SqlText(loginInfo.loginUserInfo.fUserID) + "')";
                    }
                }
                DataTable dtData = tdb.bllPrjDoingMgr.getPrjDoingList(txtProjectID.Text.Trim(), strPrjLimit);
                if (dtData != null)
                {
                    dgData.Columns["ID"].Visible = false;
                    dgData.Columns["负责人ID"].Visible = false;
                    dgData.Rows.Clear();//先清空数据
                    // RowCount creates all rows up front. Because the designer turns off
                    // AllowUserToAddRows, this equals the table's row count, and the loop then
                    // fills each row by index.
                    dgData.RowCount = dtData.Rows.Count;

                    for (int i = 0; i < dtData.Rows.Count; i++)
                    {
                        dgData.Rows[i].Cells["ID"].Value = dtData.Rows[i]["ID"].ToString();
                        // An empty or non-numeric 序号 becomes 0.
                        dgData.Rows[i].Cells["序号"].Value = BELVATRA.Common.Utils.StrToInt(dtData.Rows[i]["序号"].ToString(), 0);
                        dgData.Rows[i].Cells["进度内容"].Value = dtData.Rows[i]["进度内容"].ToString();
                        dgData.Rows[i].Cells["计划完成日期"].Value = dtData.Rows[i]["计划完成日期"].ToString();
                        dgData.Rows[i].Cells["实际完成日期"].Value = dtData.Rows[i]["实际完成日期"].ToString();
                        dgData.Rows[i].Cells["备注"].Value = dtData.Rows[i]["备注"].ToString();
                        // Row colour follows the legend above the grid. An actual date with no
                        // plan date, or with an actual date on or before the plan, gives Green. An
                        // actual date after the plan gives LightGreen. A plan date alone gives
                        // Yellow, and no dates leaves the default. For example, a plan on the 10th
                        // and an actual on the 12th compare above 0, giving LightGreen. Text that
                        // Convert.ToDateTime cannot parse throws, and the catch leaves later rows
                        // unfilled.
                        if (dgData.Rows[i].Cells["实际完成日期"].Value.ToString() != "")
                        {
                            if (dgData.Rows[i].Cells["计划完成日期"].Value.ToString() == "")
                            {
                                dgData.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                            }
                            else
                            {
                                DateTime dT=Convert.ToDateTime(dgData.Rows[i].Cells["实际完成日期"].Value.ToString());
                                if (dT.CompareTo(Convert.ToDateTime(dgData.Rows[i].Cells["计划完成日期"].Value.ToString())) <= 0)
                                {
                                    dgData.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                                }
                                else if ((Convert.ToDateTime(dgData.Rows[i].Cells["实际完成日期"].Value.ToString())).CompareTo(Convert.ToDateTime(dgData.Rows[i].Cells["计划完成日期"].Value.ToString())) > 0)
                                {
                                    dgData.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                                }
                            }
                        }
                        else if (dgData.Rows[i].Cells["计划完成日期"].Value.ToString() != "")
                        {
                            dgData.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                        }

                        dgData.Rows[i].Cells["负责人"].Value = dtData.Rows[i]["负责人"].ToString();
                        dgData.Rows[i].Cells["操作人"].Value = dtData.Rows[i]["操作人"].ToString();
                        dgData.Rows[i].Cells["特殊情况说明"].Value = dtData.Rows[i]["特殊情况说明"].ToString();
                    }

                    // Stored column widths for this form and user are applied after the data;
                    // dgData_ColumnWidthChanged is what saves them.
                    tGrid.GridColumnWidth_Load(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
                    if (dgData.Rows.Count > 0)
                    {
                        if (iR >= dgData.Rows.Count)
                        {
                            iR = 0;
                        }
                        // Column 1 (序号) is used because column 0, ID, is hidden, and a hidden cell
                        // cannot become the current cell. If the grid shrank, the old index is out
                        // of range and the first row is selected instead.
                        dgData.CurrentCell = dgData.Rows[iR].Cells[1];
                    }
                }
            }
            catch {
                
            }
        }

        /// <summary>
        /// 选择项目名称 
        /// </summary>
        private void txtProjectName_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Selected.frmSelectProject frmPrj = new IXVANOR.Selected.frmSelectProject();
                frmPrj.CloseID = "1";//按住回车键 窗口关闭
                frmPrj.IsAll = false;
                frmPrj.IsPart = false;
                
                frmPrj.Icon =this.Icon;
                frmPrj.ShowDialog();
                // A project counts as picked only when the dialog leaves modPrj with a non-empty
                // ID. Otherwise the name, ID and inspector list are cleared.
                if ((frmPrj.modPrj != null) && (frmPrj.modPrj.fPrjID != "") && (frmPrj.modPrj.fPrjID != null))
                {
                    txtProjectID.Text = frmPrj.modPrj.fPrjID;
                    txtProjectName.Text = frmPrj.modPrj.fPrjName;
                    txtMgrName.Items.Clear();
                    ComboBoxItem item = new ComboBoxItem();
                    item = new ComboBoxItem();
                    // Uses the same name/ID pairing as Load_Data, but here the project manager is
                    // added only when the inspector names contain no comma. When inspectors are
                    // listed, the manager is not offered.
                    if (frmPrj.modPrj.fPrjXJY.IndexOf(",") > -1)
                    {
                        string[] zj = frmPrj.modPrj.fPrjXJY.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        string[] xj = null;
                        List<string> zjID = new List<string>();
                        List<string> xjID = new List<string>();
                        foreach (string strj in zj)
                        {
                            xj = strj.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            zjID.Add(xj[0]);
                        }
                        xj = null;
                        zj = frmPrj.modPrj.fPrjXJYID.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string strj in zj)
                        {
                            xj = strj.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            xjID.Add(xj[0]);
                        }
                        if (zjID.Count == xjID.Count)
                        {
                            for (int i = 0; i < zjID.Count; i++)
                            {
                                item = new ComboBoxItem();
                                item.Name = xjID[i];
                                item.Text = zjID[i];
                                txtMgrName.Items.Add(item);
                            }
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("没有巡检。");
                        }
                    }
                    else if (frmPrj.modPrj.fPrjMgrID!=null && frmPrj.modPrj.fPrjMgrID!="")
                    {
                        item = new ComboBoxItem();
                        item.Name = frmPrj.modPrj.fPrjMgrID;
                        item.Text = frmPrj.modPrj.fPrjMgrName;
                        txtMgrName.Items.Add(item);
                    }
                    // Selects the first entry. If nothing was added this throws, and the catch
                    // skips the LoadGrid call below.
                    txtMgrName.SelectedIndex = 0;
                }
                else
                {
                    txtProjectID.Text = "";
                    txtProjectName.Text = "";
                    txtMgrName.Items.Clear();
                }
                // Reached for both outcomes, so the grid follows the newly chosen project or is
                // emptied along with the cleared fields.
                LoadGrid();
            }
            catch { }
        }

        /// <summary>
        /// Fills the hidden user ID and name boxes from the user picker. A picker that returns no
        /// user clears both boxes.
        /// </summary>
        private void txtUserName_ButtonCustomClick(object sender, System.EventArgs e)
        {
            try
            {
                BaseInfo.frmUserInfo userFrm = new BaseInfo.frmUserInfo();
                userFrm.Icon = this.Icon;
                userFrm.ShowDialog();
                
                if (userFrm.modUser != null)
                {
                    txtUserID.Text = userFrm.modUser.fUserID;
                    txtUserName.Text = userFrm.modUser.fUserName;
                }
                else
                {
                    txtUserID.Text = "";
                    txtUserName.Text = "";
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Saving runs in this order: grid edits to tblPrjDoing, validation, the record statement,
        /// then new pictures. Because the grid is written before validation, grid changes persist
        /// even when a validation message stops the save.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e) {
            try {
                string strSql = "";
                m_tems = "1";
                btnGCBC_Click(null, null);
                m_tems = "0";
                // In edit mode the loaded modPoll is reused, so fields the form does not show,
                // such as fID and the writer fields, keep their stored values.
                if (Type == "add") {
                    modPoll = new tblPolling();
                }

                if (txtProjectName.Text.Trim() == null || txtProjectName.Text.Trim().Length < 1) {
                    txtProjectName.Focus();
                    tMessage.MsgTip(txtProjectName, "请选择项目名称。");
                    return;
                }
                if (txtMgrName.Text.Trim() == null || txtMgrName.Text.Trim().Length < 1) {
                    txtUserName.Focus();
                    tMessage.MsgTip(txtUserName, "请选择巡检人姓名。");
                    return;
                }
                if (txtfContent.Text.Trim() == null || txtfContent.Text.Trim().Length < 1) {
                    txtfContent.Focus();
                    tMessage.MsgTip(txtfContent, "请输入巡检内容。");
                    return;
                }
                if (datTime.Text == "" || datTime.ToString().Trim().Length < 1) {
                    datTime.Focus();
                    tMessage.MsgTip(datTime, "请选择巡检日期。");
                    return;
                }
                if (dateStartTime.Text == "" || dateStartTime.ToString().Trim().Length < 1) {
                    dateStartTime.Focus();
                    tMessage.MsgTip(dateStartTime, "请输入巡检时间。");
                    return;
                }

                modPoll.fPrjID = txtProjectID.Text.Trim(); //工程编号
                modPoll.fPrjName = txtProjectName.Text.Trim();
                // The selected inspector is resolved from the combo text. The item's Name becomes
                // fUserID and its Text becomes fUserName.
                ComboBoxItem item = tDotNetBar.CmbSelect(txtMgrName, "", txtMgrName.Text.Trim());
                modPoll.fUserName = item.Text;
                modPoll.fUserID = item.Name;
                modPoll.fContent = txtfContent.Text.Trim();

                //将时间变成标准格式
                if (datTime.Text != null && datTime.Text.Trim().Length > 0)
                {
                    modPoll.fTime = BELVATRA.Common.Utils.GetStandardDate(datTime.Text);
                    if (dateStartTime.Text != null && dateStartTime.Text.Trim().Length > 0)
                    {
                        modPoll.fTime = modPoll.fTime + " " + Convert.ToDateTime(dateStartTime.Text).ToString("HH:mm");
                    }
                }

                SqlList.Clear();
                if (Type == "add") {
                    // New records get a GUID key. fIsUpdate "1", fSort 100 and sync status 1 are
                    // fixed values written only on insert.
                    modPoll.fID = BELVATRA.Common.Utils.getGUID();
                    modPoll.fIsUpdate = "1";
                    modPoll.fSort = 100;
                    modPoll.fWriteTime = BELVATRA.Common.Utils.GetStandardDateTime(DateTime.Now.ToString());
                    modPoll.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modPoll.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    // This form never sets fISEnd or fReason, so they are written with whatever
                    // the new model holds, with null becoming an empty string through SqlText.
                    // fSort is numeric and goes in without SqlText.
                    strSql = @"insert into tblPolling (
                    [fID],[fTime],[fPrjID],[fPrjName],[fISEnd],[fReason],[fUserID]
                    ,[fUserName],[fWriteUserID],[fWriteUserName],[fWriteTime] ,[fIsUpdate],[fSort],[fContent],fSyncLastModifyDate,fSyncRecordStatus) 
                    values('" + SqlText(modPoll.fID) + "','" + SqlText(modPoll.fTime) + "','" + SqlText(modPoll.fPrjID) + "','" + SqlText(modPoll.fPrjName) + "','" + SqlText(modPoll.fISEnd) + "','" +
                            SqlText(modPoll.fReason) + "','" + SqlText(modPoll.fUserID) + "','" + SqlText(modPoll.fUserName) + "','"
                            + SqlText(modPoll.fWriteUserID) + "','" + SqlText(modPoll.fWriteUserName) + "','" + SqlText(modPoll.fWriteTime) + "','" + SqlText(modPoll.fIsUpdate) + "','" + modPoll.fSort + "','"
                            + SqlText(modPoll.fContent) + "','"+BELVATRA.Common.Utils.GetDateTimeF()+"',1)";//添加时间
                    // SqlList is a field, so it is cleared above and statements queued in earlier
                    // saves of this form instance are not executed again.
                    SqlList.Add(strSql);
                } else if (Type == "edit") {
                    // The update leaves fSort, fIsUpdate, the writer fields and the sync date as
                    // they are.
                    strSql = @"UPDATE [tblPolling]
                        SET [fTime] = '" + SqlText(modPoll.fTime) + "',[fContent] ='" + SqlText(modPoll.fContent) + "',[fPrjID] ='" + SqlText(modPoll.fPrjID) + "',[fPrjName] ='" + SqlText(modPoll.fPrjName) +
                             "',[fISEnd] ='" + SqlText(modPoll.fISEnd) + "',[fReason] ='" + SqlText(modPoll.fReason) + "',[fUserID] ='" + SqlText(modPoll.fUserID) + "',[fUserName] ='" +
                             SqlText(modPoll.fUserName) + "' WHERE fID='" + SqlText(modPoll.fID) + "'";
                    SqlList.Add(strSql);
                }

                //要提交的所有的附加文件
                List<tblAttach> modAttachList = new List<tblAttach>();
                // The existing attachment list is read before the record is written. A new record
                // has a fresh fID, so its list is empty and every tree node is treated as new.
                modAttachList = tdb.bllAttach.GetModelList("tblAttach.fType=2 and fPrjID ='" + SqlText(modPoll.fPrjID) + "' and fATID='" + SqlText(modPoll.fID) + "'");
                // Pictures are processed only after the record statement succeeds, so this method
                // adds no attachment rows when that statement fails.
                if (tdb.bllPollMgr.ExecuteSqlTran(SqlList))
                {
                    tblAttach modAAdd = new tblAttach();
                    for (int i = 0; i < advTree1.Nodes.Count; i++)
                    {
                        bool boolZj = false;//判断树中的附件是否已保存在数据库中(tblAttach中的AID)
                        foreach (tblAttach m in modAttachList) {
                            // A node counts as saved when its Name equals an fAID among the
                            // record's attachments; the search stops at the first match.
                            if (m.fAID == advTree1.Nodes[i].Name.Trim()) {
                                boolZj = true;
                                break;
                            }
                        }
                        if (!boolZj) {
                            // The Tag is split at commas into attachment name and list type. A Tag
                            // without a comma makes tag[1] throw, and the outer catch reports a
                            // failed save.
                            string[] tag = advTree1.Nodes[i].Tag.ToString().Split(new char[] { ',' });
                            modAAdd.fAID = advTree1.Nodes[i].Name;
                            modAAdd.fTxt = advTree1.Nodes[i].Text; 
                            modAAdd.fAName = tag[0].ToString().Trim();
                            modAAdd.fListTypeName = tag[1].ToString().Trim();
                            string strUpdate = "";
                            // UpLoadFile sends the node's picture and returns, through strUpdate,
                            // the value stored in fIsUpdate. Load_Data later reads that value as
                            // the file extension.
                            if (!tUtils.UpLoadFile(advTree1.Nodes[i].Text, advTree1.Nodes[i].Name, ref strUpdate))
                            {
                                tMessage.ShowMsg_Exclamation("更新失败。");
                                // Returning here leaves the record saved and the nodes before this
                                // one already added.
                                return;
                            }
                            modAAdd.fIsUpdate = strUpdate;
                            modAAdd.fPrjID = modPoll.fPrjID;
                            modAAdd.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                            modAAdd.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                            modAAdd.fWriteTime = BELVATRA.Common.Utils.GetStandardDateTime(System.DateTime.Now.ToString());
                            modAAdd.fATID = modPoll.fID;
                            modAAdd.fSort = 100;
                            // Type 2 is the value every attachment query in this form filters on,
                            // so any other value would hide the picture from this record.
                            modAAdd.fType = 2;
                            tdb.bllAttach.Add(modAAdd);			
                        }
                    }
                    if (Type == "add")
                    {
                        tMessage.ShowMsg("添加成功。");
                    }
                    else if (Type == "edit")
                    {
                        tMessage.ShowMsg("修改成功。");
                    }
                }
                else
                {
                    if (Type == "add")
                    {
                        tMessage.ShowMsg_Exclamation("添加失败。");
                    }
                    else if (Type == "edit")
                    {
                        tMessage.ShowMsg_Exclamation("修改失败。");
                    }
                }
            }
            catch
            {
                // An exception from lookups, the transaction or uploads is reported as a failed
                // edit, or as a failed add for any other Type.
                tMessage.ShowMsg_Exclamation(Type == "edit" ? "修改失败。" : "添加失败。");
            }
            // Runs after success, failure and any reported exception alike. Only the validation
            // returns and the upload failure keep the form open.
            this.Close();
        }

        //窗口退出
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 添加图片
        /// </summary>
        private void tToolBar161_OnAddButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                tToolBar161.Focus();
                frmPollingImg frm = new frmPollingImg();
                frm.Icon = this.Icon;
                frm.ShowDialog();
                // frmPollingImg hands back its picture model, and when that is null nothing
                // changes. The tree styles are added again on each add.
                mod = frm.modAInfo;
                if (mod != null)
                {
                    advTree1.View = eView.Tile;
                    advTree1.Styles.Add(clsAdvTree.groupStyle);
                    advTree1.Styles.Add(clsAdvTree.subItemStyle);
                    // pictureBox1 is never placed on the form; it only turns the returned bytes
                    // into an Image for the new node.
                    pictureBox1.Image = tUtils.ByteToPhoto(mod.fAttachment);
                    // The node Name is the new attachment ID. The fourth argument joins name and
                    // list type with a comma, the form btnSave_Click expects when it splits a
                    // node's Tag.
                    advTree1.Nodes.Add(clsAdvTree.CreateChildNode(mod.fAID, mod.fTxt, mod.fAName + "_" + mod.fListTypeName, mod.fAName+","+mod.fListTypeName, pictureBox1.Image, clsAdvTree.subItemStyle));
                }
            }
            catch { }
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        private void tToolBar161_OnDelButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                Node nd = advTree1.SelectedNode;
                if (nd == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的数据");
                    return;
                }
                //确定是否删除
                if (tMessage.ShowMsg_Question("确定要删除该图片吗？") == DialogResult.Yes)
                {
                    string[] tag = advTree1.SelectedNode.Tag.ToString().Split(new char[] { ',' });
                    List<tblAttach> lstAttach = new List<tblAttach>();
                    // In add mode before the first save modPoll is null and nothing is saved yet,
                    // so only the node is removed.
                    if (modPoll != null)
                    {
                        lstAttach = tdb.bllAttach.GetModelList("tblAttach.fType=2 and fPrjID ='" + SqlText(modPoll.fPrjID) + "' and fATID='" + SqlText(modPoll.fID) + "'");
                    }
                    // The database row is deleted only when the node matches a saved attachment of
                    // this record; unsaved nodes are only removed from the tree. The file in the
                    // local cache is not touched.
                    foreach (tblAttach modA in lstAttach)
                    {
                        if (modA.fAID == advTree1.SelectedNode.Name)
                        {
                            tdb.bllAttach.Delete(modA.fAID);
                            break;
                        }
                    }
                    nd.Remove();
                    tMessage.ShowMsg("删除成功。");
                }
                else
                {
                    // Answering No reaches this branch, so declining is reported as a failed
                    // delete.
                    tMessage.ShowMsg_Exclamation("删除失败。");
                }
            }
            catch { }
        }

        /// <summary>
        /// 查看图片
        /// </summary>
        private void tToolBar161_OnMoveNextButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // Playback opens the same viewer as a double-click. The null arguments are passed
                // on unchanged, because the handler never reads them.
                advTreeData_NodeDoubleClick(null, null);
            }
            catch { }
        }

        /// <summary>
        /// Opens the picture viewer for the record's saved attachments. In add mode before saving,
        /// modPoll is null, so building the query throws and the catch ends the handler. With no
        /// saved attachments it returns without opening anything.
        /// </summary>
        private void advTreeData_NodeDoubleClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            try
            {
                string projectID = "0";
                string text = "";
                List<tblAttach> modAttachList = new List<tblAttach>();
                modAttachList = tdb.bllAttach.GetModelList("tblAttach.fType=2 and tblAttach.fATID='" + SqlText(modPoll.fID) + "'and tblAttach.fPrjID='" + SqlText(modPoll.fPrjID) + "'");
                if (modAttachList.Count < 1)
                    return;
                try
                {
                    // The viewer's PrjID receives the selected node's Name, which for nodes built
                    // in Load_Data is the attachment ID. Without a selection n is null, and the
                    // catch keeps "0".
                    Node n = advTree1.SelectedNode;
                    projectID = n.Name;
                    text = n.Text;
                }
                catch
                {
                    projectID = "0";
                }
                //打开图片查看界面
                IXVANOR.BaseInfo.frmAttachFile frm = new IXVANOR.BaseInfo.frmAttachFile();
                frm.PrjID = projectID;
                frm.Text = text;
                frm.m_dt = XSdt;
                frm.lstAttach = modAttachList;
                frm.Index = 0;
                frm.sForm = "PollingInfo";
                frm.ShowDialog();
            }
            catch { }
        }

        private void btnQueD_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the end date and note from the editors below the grid to the selected progress
        /// row, records the current user as the person, and reloads the grid. With no current row,
        /// CurrentRow is null and the catch ends the handler.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string strPrjDoing = BELVATRA.Common.Utils.ObjToStr(dgData.CurrentRow.Cells["ID"].Value, "");
                if (strPrjDoing.Trim().Length < 1)
                {
                    dgData.Focus();
                    tMessage.MsgTip(dgData, "请选择要更改的进度内容。");
                    dgData.Focus();
                    return;
                }
                // A row whose ID no longer resolves shows two messages and reloads the grid so the
                // list matches the database again.
                tblPrjDoing modDoing = tdb.bllPrjDoing.GetModel(strPrjDoing);
                if (modDoing == null)
                {
                    tMessage.ShowMsg_Exclamation("参数错误，请重新选择要更改的进度内容。");
                    tMessage.MsgTip(dgData, "请重新选择要更改的进度内容。");
                    LoadGrid();
                }
                else
                {
                    if (tMessage.ShowMsg_Question("确定要更改工程进度“" + modDoing.fDoingTxt + "”的实际完成时间吗？") == DialogResult.Yes)
                    {
                        // Only these four fields change; the rest of the row is written back as
                        // GetModel returned it.
                        modDoing.fEndDate = BELVATRA.Common.Utils.GetStandardDate(dtEndDate.Text.ToString());
                        modDoing.fTxt = txtText.Text.Trim();
                        modDoing.fPersonID = loginInfo.loginUserInfo.fUserID;
                        modDoing.fPersonName = loginInfo.loginUserInfo.fUserName;
                        tdb.bllPrjDoing.Update(modDoing);
                        LoadGrid();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 调整列宽后记忆当前网格的列宽设置
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch 
            { }
        }

    
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicking any cell copies the row's stored end date and note into dtEndDate and
                // txtText, which btnAdd_Click reads back. A null fEndDate makes Trim throw and
                // leaves the editors unchanged.
                string strPrjDoing = BELVATRA.Common.Utils.ObjToStr(dgData.CurrentRow.Cells["ID"].Value, "");
                if ((strPrjDoing != "") && (strPrjDoing.Trim().Length > 0))
                {
                    tblPrjDoing modDoing = new tblPrjDoing();
                    modDoing = tdb.bllPrjDoing.GetModel(strPrjDoing);
                    if (modDoing != null)
                    {
                        dtEndDate.Text = modDoing.fEndDate.Trim();
                        txtText.Text = modDoing.fTxt;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes grid edits straight to tblPrjDoing, one statement per row, each executed on its
        /// own. Only rows with an actual date or a special-case note are written. An exception on
        /// any row skips the remaining rows and the success message.
        /// </summary>
        private void btnGCBC_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgData.RowCount; i++) {
                    string strSql = "";
                    if (BELVATRA.Common.Utils.ObjToStr(dgData.Rows[i].Cells["实际完成日期"].Value, "") != "" ||
                        BELVATRA.Common.Utils.ObjToStr(dgData.Rows[i].Cells["特殊情况说明"].Value, "") != "") {
                        // Besides the two edited values, the 备注 cell is written back as
                        // fDoingMemo, and the current user is recorded as the person. The row is
                        // found through the hidden ID column.
                        strSql = "update tblPrjDoing set fEndDate='" + SqlText(BELVATRA.Common.Utils.ObjToStr(dgData.Rows[i].Cells["实际完成日期"].Value, "")) +
                            "',fTxt='" + SqlText(BELVATRA.Common.Utils.ObjToStr(dgData.Rows[i].Cells["特殊情况说明"].Value, "")) +
                            "',fPersonID='" + SqlText(loginInfo.loginUserInfo.fUserID) +
                            "',fPersonName='" + SqlText(loginInfo.loginUserInfo.fUserName) +
                            "',fDoingMemo='" + SqlText(BELVATRA.Common.Utils.ObjToStr(dgData.Rows[i].Cells["备注"].Value, "")) +
                            "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() +
                            "' where fPrjDoingID='" + SqlText(BELVATRA.Common.Utils.ObjToStr(dgData.Rows[i].Cells["ID"].Value, "")) + "'";
                        tdb.dbSQLRemote.ExecuteSql(strSql);
                    }
                }
                if (!m_tems.Equals("1"))
                {
                    tMessage.ShowMsg("保存成功");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// dgData中数据类型不匹配不报错
        /// </summary>
        private void dgData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfContent;
        /// <summary>
        /// Date editor in Short format for the inspection day. On save it is combined with
        /// dateStartTime into fTime.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datTime;
        /// <summary>
        /// Hidden; holds the project key that LoadGrid and btnSave_Click read.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectID;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectName;
        /// <summary>
        /// txtUserName and txtUserID are hidden in the designer. Edit mode fills them from the
        /// record, but the saved inspector comes from txtMgrName.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserID;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// Hidden by the designer and shown only in view mode, where it replaces save and cancel.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnQueD;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateStartTime;
        private DevComponents.AdvTree.AdvTree advTree1;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        /// <summary>
        /// Only the add, delete and 播放 (move-next) buttons are visible, each wired to one of the
        /// three toolbar handlers.
        /// </summary>
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        /// <summary>
        /// Uses full-row selection, and users cannot add or delete rows, so RowCount in LoadGrid
        /// and btnGCBC_Click counts data rows only. CellMouseClick, ColumnWidthChanged and
        /// DataError are wired to the handlers above.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Strip docked under the grid that holds btnGCBC on its right; view mode hides the whole
        /// strip.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtText;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtEndDate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX 如期完成;
        /// <summary>
        /// labelX11, labelX13 and labelX12 are small Green, LightGreen and Yellow squares beside
        /// the 如期完成, 超期完成 and 未完成 captions, forming the legend for LoadGrid's row colours.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX btnGCBC;
        /// <summary>
        /// A DropDownList with DisplayMember Text: items show ComboBoxItem.Text, the name, while
        /// Name carries the user ID read on save.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtMgrName;
        /// <summary>
        /// Child of advTree1 and hidden by the designer; Load_Data shows it only while downloading
        /// files or building nodes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a title strip on top, a button strip at the bottom, and between them a
        /// 457-pixel left panel with record fields, the picture toolbar and the tree, with the
        /// progress grid filling the rest. It also wires Load to frmPollingInfo_Load and connects
        /// the buttons, picker boxes, grid and tree to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx10 = new DevComponents.DotNetBar.PanelEx();
            this.btnGCBC = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.dtEndDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.如期完成 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.advTree1 = new DevComponents.AdvTree.AdvTree();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.txtMgrName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtProjectName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateStartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtProjectID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.datTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtfContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnQueD = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.panelEx10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            this.panelEx9.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).BeginInit();
            this.advTree1.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1125, 588);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 4;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1125, 490);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.dgData);
            this.panelEx8.Controls.Add(this.panelEx10);
            this.panelEx8.Controls.Add(this.panelEx9);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx8.Location = new System.Drawing.Point(457, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(668, 490);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 175;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgData.Location = new System.Drawing.Point(0, 30);
            this.dgData.Name = "dgData";
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(668, 434);
            this.dgData.TabIndex = 1;
            this.dgData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseClick);
            this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            this.dgData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgData_DataError);
            // 
            // panelEx10
            // 
            this.panelEx10.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10.Controls.Add(this.btnGCBC);
            this.panelEx10.Controls.Add(this.btnAdd);
            this.panelEx10.Controls.Add(this.dtEndDate);
            this.panelEx10.Controls.Add(this.labelX5);
            this.panelEx10.Controls.Add(this.txtText);
            this.panelEx10.Controls.Add(this.labelX4);
            this.panelEx10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx10.Location = new System.Drawing.Point(0, 464);
            this.panelEx10.Name = "panelEx10";
            this.panelEx10.Size = new System.Drawing.Size(668, 26);
            this.panelEx10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx10.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx10.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx10.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx10.Style.GradientAngle = 90;
            this.panelEx10.TabIndex = 11;
            // 
            // btnGCBC
            // 
            this.btnGCBC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGCBC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGCBC.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGCBC.Image = global::IXVANOR.Project.Properties.Resources.保存;
            this.btnGCBC.Location = new System.Drawing.Point(597, 0);
            this.btnGCBC.Name = "btnGCBC";
            this.btnGCBC.Size = new System.Drawing.Size(71, 26);
            this.btnGCBC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGCBC.TabIndex = 154;
            this.btnGCBC.Text = "保  存";
            this.btnGCBC.Click += new System.EventHandler(this.btnGCBC_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(588, 65);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(71, 26);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 153;
            this.btnAdd.Text = "更 新";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dtEndDate
            // 
            this.dtEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtEndDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtEndDate.ButtonDropDown.Visible = true;
            this.dtEndDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtEndDate.IsPopupCalendarOpen = false;
            this.dtEndDate.Location = new System.Drawing.Point(95, 67);
            this.dtEndDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtEndDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtEndDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtEndDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtEndDate.MonthCalendar.ClearButtonVisible = true;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtEndDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtEndDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(134, 21);
            this.dtEndDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtEndDate.TabIndex = 152;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(4, 68);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(93, 18);
            this.labelX5.TabIndex = 151;
            this.labelX5.Text = "实际完成日期：";
            // 
            // txtText
            // 
            this.txtText.Border.Class = "TextBoxBorder";
            this.txtText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtText.Location = new System.Drawing.Point(322, 67);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(251, 21);
            this.txtText.TabIndex = 150;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(237, 68);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(93, 18);
            this.labelX4.TabIndex = 149;
            this.labelX4.Text = "特殊情况说明：";
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.labelX11);
            this.panelEx9.Controls.Add(this.labelX13);
            this.panelEx9.Controls.Add(this.labelX12);
            this.panelEx9.Controls.Add(this.labelX9);
            this.panelEx9.Controls.Add(this.labelX8);
            this.panelEx9.Controls.Add(this.如期完成);
            this.panelEx9.Controls.Add(this.labelX3);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(668, 30);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 8;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Green;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(136, 8);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(13, 13);
            this.labelX11.TabIndex = 7;
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.LightGreen;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(226, 8);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(13, 13);
            this.labelX13.TabIndex = 9;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Yellow;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(318, 8);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(13, 13);
            this.labelX12.TabIndex = 8;
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(243, 3);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(61, 23);
            this.labelX9.TabIndex = 6;
            this.labelX9.Text = "超期完成";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(334, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(48, 19);
            this.labelX8.TabIndex = 5;
            this.labelX8.Text = "未完成";
            // 
            // 如期完成
            // 
            this.如期完成.BackgroundStyle.Class = "";
            this.如期完成.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.如期完成.Location = new System.Drawing.Point(153, 3);
            this.如期完成.Name = "如期完成";
            this.如期完成.Size = new System.Drawing.Size(75, 23);
            this.如期完成.TabIndex = 4;
            this.如期完成.Text = "如期完成";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(4, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(95, 18);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "工程施工进度表";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.advTree1);
            this.panelEx4.Controls.Add(this.tToolBar161);
            this.panelEx4.Controls.Add(this.panelEx11);
            this.panelEx4.Controls.Add(this.panelEx7);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(457, 490);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 173;
            // 
            // advTree1
            // 
            this.advTree1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree1.AllowDrop = true;
            this.advTree1.BackColor = System.Drawing.SystemColors.Window;
            this.advTree1.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTree1.Controls.Add(this.circularProgress1);
            this.advTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTree1.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.advTree1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.advTree1.Location = new System.Drawing.Point(0, 242);
            this.advTree1.Name = "advTree1";
            this.advTree1.NodesConnector = this.nodeConnector2;
            this.advTree1.PathSeparator = ";";
            this.advTree1.Size = new System.Drawing.Size(457, 248);
            this.advTree1.TabIndex = 23;
            this.advTree1.Text = "advTree6";
            this.advTree1.NodeDoubleClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeData_NodeDoubleClick);
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackColor = System.Drawing.Color.Transparent;
            this.circularProgress1.BackgroundStyle.Class = "";
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Location = new System.Drawing.Point(138, 34);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new System.Drawing.Size(180, 180);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 1;
            this.circularProgress1.Visible = false;
            // 
            // nodeConnector2
            // 
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = true;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "退出";
            this.tToolBar161.btnExitVisible = false;
            this.tToolBar161.btnMoveFirstEnabled = true;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "播放";
            this.tToolBar161.btnMoveNextVisible = true;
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
            this.tToolBar161.btnSaveVisible = false;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 217);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(457, 25);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 23;
            this.tToolBar161.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar161_OnAddButtonClick);
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar161_OnDelButtonClick);
            this.tToolBar161.OnMoveNextButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.MoveNextButtonClick(this.tToolBar161_OnMoveNextButtonClick);
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.labelX7);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 191);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(457, 26);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 176;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(7, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(57, 18);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "图片信息";
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.txtMgrName);
            this.panelEx7.Controls.Add(this.txtUserName);
            this.panelEx7.Controls.Add(this.txtProjectName);
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.Controls.Add(this.dateStartTime);
            this.panelEx7.Controls.Add(this.txtProjectID);
            this.panelEx7.Controls.Add(this.datTime);
            this.panelEx7.Controls.Add(this.txtfContent);
            this.panelEx7.Controls.Add(this.labelX2);
            this.panelEx7.Controls.Add(this.labelX10);
            this.panelEx7.Controls.Add(this.txtUserID);
            this.panelEx7.Controls.Add(this.labelX6);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(457, 191);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 174;
            // 
            // txtMgrName
            // 
            this.txtMgrName.DisplayMember = "Text";
            this.txtMgrName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtMgrName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtMgrName.FormattingEnabled = true;
            this.txtMgrName.ItemHeight = 15;
            this.txtMgrName.Location = new System.Drawing.Point(343, 8);
            this.txtMgrName.Name = "txtMgrName";
            this.txtMgrName.Size = new System.Drawing.Size(103, 21);
            this.txtMgrName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtMgrName.TabIndex = 174;
            // 
            // txtUserName
            // 
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.Location = new System.Drawing.Point(186, 59);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(103, 21);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.Visible = false;
            this.txtUserName.ButtonCustomClick += new System.EventHandler(this.txtUserName_ButtonCustomClick);
            // 
            // txtProjectName
            // 
            this.txtProjectName.Border.Class = "TextBoxBorder";
            this.txtProjectName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProjectName.ButtonCustom.Visible = true;
            this.txtProjectName.Location = new System.Drawing.Point(64, 9);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(204, 21);
            this.txtProjectName.TabIndex = 0;
            this.txtProjectName.ButtonCustomClick += new System.EventHandler(this.txtProjectName_ButtonCustomClick);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(6, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "工程名称：";
            // 
            // dateStartTime
            // 
            this.dateStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateStartTime.ButtonDropDown.Visible = true;
            this.dateStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dateStartTime.IsPopupCalendarOpen = false;
            this.dateStartTime.Location = new System.Drawing.Point(203, 37);
            this.dateStartTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateStartTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateStartTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dateStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateStartTime.MonthCalendar.ClearButtonVisible = true;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dateStartTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateStartTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateStartTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStartTime.MonthCalendar.TodayButtonVisible = true;
            this.dateStartTime.MonthCalendar.Visible = false;
            this.dateStartTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateStartTime.Name = "dateStartTime";
            this.dateStartTime.Size = new System.Drawing.Size(65, 21);
            this.dateStartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateStartTime.TabIndex = 173;
            // 
            // txtProjectID
            // 
            this.txtProjectID.Border.Class = "TextBoxBorder";
            this.txtProjectID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProjectID.Location = new System.Drawing.Point(362, 40);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(35, 21);
            this.txtProjectID.TabIndex = 157;
            this.txtProjectID.Visible = false;
            // 
            // datTime
            // 
            this.datTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datTime.ButtonDropDown.Visible = true;
            this.datTime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.datTime.IsPopupCalendarOpen = false;
            this.datTime.Location = new System.Drawing.Point(64, 37);
            this.datTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.datTime.MonthCalendar.BackgroundStyle.Class = "";
            this.datTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datTime.MonthCalendar.ClearButtonVisible = true;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.datTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.TodayButtonVisible = true;
            this.datTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datTime.Name = "datTime";
            this.datTime.Size = new System.Drawing.Size(134, 21);
            this.datTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datTime.TabIndex = 3;
            // 
            // txtfContent
            // 
            this.txtfContent.Border.Class = "TextBoxBorder";
            this.txtfContent.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfContent.Location = new System.Drawing.Point(6, 80);
            this.txtfContent.Multiline = true;
            this.txtfContent.Name = "txtfContent";
            this.txtfContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtfContent.Size = new System.Drawing.Size(440, 105);
            this.txtfContent.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(274, 10);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "巡检人姓名：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(6, 38);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "巡检时间：";
            // 
            // txtUserID
            // 
            this.txtUserID.Border.Class = "TextBoxBorder";
            this.txtUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserID.Location = new System.Drawing.Point(295, 40);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(35, 21);
            this.txtUserID.TabIndex = 172;
            this.txtUserID.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(6, 62);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "巡检内容";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnQueD);
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 532);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1125, 56);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            // 
            // btnQueD
            // 
            this.btnQueD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueD.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueD.Image = global::IXVANOR.Project.Properties.Resources._20110923030447137_easyicon_cn_16;
            this.btnQueD.Location = new System.Drawing.Point(531, 16);
            this.btnQueD.Name = "btnQueD";
            this.btnQueD.Size = new System.Drawing.Size(71, 26);
            this.btnQueD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQueD.TabIndex = 2;
            this.btnQueD.Text = "确  定";
            this.btnQueD.Visible = false;
            this.btnQueD.Click += new System.EventHandler(this.btnQueD_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.Project.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(647, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 26);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.Project.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(438, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 26);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1125, 42);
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
            this.labTitle.Size = new System.Drawing.Size(100, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "工程巡检记录";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // frmPollingInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 588);
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPollingInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程巡检记录";
            this.Load += new System.EventHandler(this.frmPollingInfo_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.panelEx10.ResumeLayout(false);
            this.panelEx10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).EndInit();
            this.advTree1.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx11.PerformLayout();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
