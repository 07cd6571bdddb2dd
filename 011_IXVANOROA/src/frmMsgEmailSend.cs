/*
 * Builds a message compose dialog. Load_Init fills a tree of departments, sub-departments and
 * users from the database, and Load_Data fills subject, body and recipients according to mType.
 * Ticking users adds them to two parallel comma-terminated strings, showNameList and showNameId,
 * which the send and draft handlers then save. BtnSendSave writes the sender's own record through
 * bllMsg, then inserts one tblMsg row per recipient in a single SQL transaction, each with copies
 * of the message's attachment rows. Attachments are found through the message id held in guid,
 * which the upload dialog also receives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using BELVATRA.Common;
using IXVANOR.BLL;
using BELVATRA.Model;
using IXVANOR.BaseInfo;


namespace IXVANOR.OA
{
    public partial class frmMsgEmailSend : DevComponents.DotNetBar.Office2007Form
    {
         
        /// <summary>
        /// The message the form was opened on. FW, edit and Re modes read it in Load_Data, so it
        /// must be set before the form loads in those modes; in edit mode BtnSendSave writes back
        /// into this same object.
        /// </summary>
        public BELVATRA.Model.tblMsg modInfo=null;
     

        /// <summary>
        /// The record that send or draft writes. Load_Data creates it with a new id in add, Re and
        /// FW modes but leaves it null in edit mode until a button handler assigns it.
        /// </summary>
        BELVATRA.Model.tblMsg mod = null;

        /// <summary>
        /// Recipient names and ids as parallel lists, each entry followed by a comma, e.g.
        /// "Li,Wang," and "u1,u2,". BtnSendSave pairs them by position, so they must stay in the
        /// same order and length.
        /// </summary>
        private string showNameList = "";
        private string showNameId = "";
        /// <summary>
        /// Copy of showNameId taken on every tree click.
        /// </summary>
        private string txtSJRID = "";
        /// <summary>
        /// When not blank, replaces the form caption in Load_Init.
        /// </summary>
        public string sTitleName = "";
        public string MenuNb = "";
        /// <summary>
        /// Mode string compared case-sensitively with Equals; the values tested are "add", "edit",
        /// "FW", "Re", "audit" and "view".
        /// </summary>
        public string mType = "add";
        public string TypeID = "";
        public string EmailID = "";
        /// <summary>
        /// Comma-separated user ids whose tree nodes start ticked; Load_User_List wraps it in
        /// commas so only whole entries match.
        /// </summary>
        public string UserIDList="";
        int i = 0;
         
       
        string[] str = new string[] { };
        string strUserListID = "";
        string strUserListName = "";
        /// <summary>
        /// Message id handed to the attachment dialog; attachment rows in tblPrjFileInfo are linked
        /// to a message by fPrjID equal to this id.
        /// </summary>
        string guid = ""; string guid2 = "";
        public frmMsgEmailSend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a single-quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmList_Load(object sender, EventArgs e)
        { 
            Load_Init();
      
        }




        /// <summary>
        /// Styling errors are swallowed, but the tree must be loaded before Load_Data, because
        /// chk_Popedom in edit and Re modes ticks nodes that Load_User has just created.
        /// </summary>
        public void Load_Init()
        {
            try
            {
                if (sTitleName !=null && sTitleName.Trim().Length >0)
                {
                    this.Text=sTitleName;
                }
                tUtils.LoadStyle_pan(ref panelEx6);
  
                tUtils.LoadStyle_pan(ref panelEx7);
   

            }
            catch
            {
            }
            Load_User();

 
            Load_Data();

 
        }

        private void Load_Data()
        {
            try
            {
                // Every mode starts from empty fields, so a repeated Load_Init call does not keep
                // old text.
                txtSubject.Text = "";
                txtBody.Text = "";
                txtSJR.Text = "";
                 
                // Forwarding gets a fresh id. mod must be set before FWFuJian, which files the
                // copied attachments under mod.fMsgID.
                if (mType.Equals("FW"))
                {
                    mod = new tblMsg();
                    mod.fMsgID = Utils.getGUID();
                    guid = mod.fMsgID;
                    txtSubject.Text ="转发："+ modInfo.fSubject;
                    txtBody.Text = modInfo.fBody;
                    FWFuJian();
                }

                if (mType.Equals("edit"))
                {
                    // Editing keeps the existing id, so attachments already uploaded for this
                    // message stay linked to it.
                    guid = modInfo.fMsgID; 
                    txtSubject.Text = modInfo.fSubject;
                    txtBody.Text = modInfo.fBody;
                     
                     
                    // strUserListID and strUserListName hold the saved recipients. BtnSendSave
                    // replaces them with the current showNameId and showNameList when it sends an
                    // edited message.
                    strUserListID = modInfo.fUserID;
                    showNameId=modInfo.fUserID;
                    showNameList = modInfo.fMailToEmail;

                    strUserListName = modInfo.fMailToEmail;
                    
                    // fUserID is the showNameId saved earlier, so it is already comma-terminated
                    // as chk_Popedom's search requires.
                    chk_Popedom(treeUser.Nodes, modInfo.fUserID);
                    txtSJR.Text =modInfo.fMailToEmail; 
                   
                }


                if (mType.Equals("Re"))
                {
                    string sFont = "";
                    string sFJ = "";

                    txtSubject.Text = "回复：" + modInfo.fSubject;

                    // Ten blank lines at the top leave room for the reply before the quoted
                    // original.
                    txtBody.AppendText("\n\n\n\n\n\n\n\n\n\n");
                    // Setting SelectionFont and SelectionColor before SelectedText makes the text
                    // inserted at the caret take that font and colour.
                    txtBody.SelectionFont = new Font("隶书", 15f, FontStyle.Bold);
                    txtBody.SelectionColor = Color.Black;
                    txtBody.SelectedText = "------原始消息------" + "\n\n";
                    sFont = txtBody.SelectedText;
                    txtBody.AppendText(sFont);  sFont = "";


                    txtBody.SelectionFont = new Font("宋体", 9f, FontStyle.Bold);
                    txtBody.SelectionColor = Color.Black;
                    // Header of the quoted message, built from the original sender, send time and
                    // subject.
                    txtBody.SelectedText = "发 送 人：" + modInfo.fMailFromUserName + "\n"
                                                            + "发送时间：" + modInfo.fSendTime + "\n"
                                                            + "主    题：" + modInfo.fSubject + "\n"
                                                            + "\n" + "内    容：" + "\n";
                    sFont = txtBody.SelectedText;
                    txtBody.AppendText(sFont);  sFont = "";



                    txtBody.SelectionFont = new Font("宋体", 11f);
                    txtBody.SelectionColor = Color.Black;
                    txtBody.SelectedText = modInfo.fBody;
                    sFJ = txtBody.SelectedText;
                    txtBody.AppendText(sFJ);

                    
                     

                    strUserListID = modInfo.fMailFromUserID;
                    strUserListName = modInfo.fMailFromUserName;

                    chk_Popedom(treeUser.Nodes, modInfo.fMailFromUserID + ",");
                    txtSJR.Text = modInfo.fMailFromUserName;
                    // The reply is addressed only to the original sender. The lists are
                    // comma-terminated here, as getSelectedUser and BtnSendSave expect.
                    showNameList = modInfo.fMailFromUserName + ",";
                    showNameId = modInfo.fMailFromUserID + ",";

                    // Puts the caret in the body so the user can type the reply at once.
                    txtBody.Focus();
                    
                }
                // Add and Re modes get a new id here; FW already created mod above, so the null
                // check keeps that id.
                if (mType.Equals("add") || mType.Equals("Re"))
                {
                    if (mod == null)
                    {
                        mod = new tblMsg();
                        mod.fMsgID = Utils.getGUID();
                        guid = mod.fMsgID;
                    } 
                    
                }
                
            }
            catch (Exception  e)
            {
                 
                tMessage.ShowMsg_Exclamation( e.Message);
            }

        }

        /// <summary>
        /// Copies the attachment rows of modInfo's message to the new forwarded id. It reads rows
        /// with fSyncRecordStatus above -1, builds one insert per row with a new file id, the same
        /// name, URL and uploader fields, type '0' and status 1, and runs them in one transaction
        /// only when there is at least one. Any exception is swallowed, so the forward then goes on
        /// without copied attachments.
        /// </summary>
        public void FWFuJian()
        {
            try
            {
                
                List<string> sql = new List<string>();
                // One timestamp shared by every copied row.
                string time = Utils.GetDateTimeF();
                string str = "select * from tblPrjFileInfo where fPrjID = '" + SqlText(modInfo.fMsgID) + "' and fSyncRecordStatus > -1";
                DataTable dts = tdb.dbSQLRemote.Query_dt(str);

                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    string TSQL = "";
                    string fileid = Utils.getGUID();
                    TSQL ="insert into tblPrjFileInfo (fPrjFileID,fPrjFileName,fPrjFileURL,fPrjFileType,"
                        + "fPrjFileUpData,fPrjFileUpPersonID,fPrjFileUpPersonName,fPrjID,"
                        + "fSyncLastModifyDate,fSyncRecordStatus,fSyncDate) values('" + fileid + "',"
                        +"'"+ SqlText(dts.Rows[i]["fPrjFileName"].ToString()) + "',"
                        + "'"+SqlText(dts.Rows[i]["fPrjFileURL"].ToString()) + "','0',"
                        + "'"+SqlText(dts.Rows[i]["fPrjFileUpData"].ToString()) + "',"
                        + "'"+SqlText(dts.Rows[i]["fPrjFileUpPersonID"].ToString()) + "',"
                        + "'"+SqlText(dts.Rows[i]["fPrjFileUpPersonName"].ToString()) + "',"
                        + "'"+mod.fMsgID + "','"+time+"',1,null)";
                    sql.Add(TSQL);
                }
                if (sql.Count > 0)
                {
                    tdb.dbSQLRemote.ExecuteSqlTran(sql);
                }
                

            }
            catch (Exception )
            {
                
                
            }

        }


        /// <summary>
        /// Rebuilds the tree from scratch: the hidden header node goes at index 0, then each
        /// top-level department (fPID='0', Tag "0") with its sub-departments and users under it.
        /// Because the user query uses the name filter, calling this again after a search narrows
        /// the tree.
        /// </summary>
        private void Load_User()
        {
            try
            {
                treeUser.Nodes.Clear();

                // Re-adding the header keeps it at index 0, so the first department is always
                // Nodes[1] in the expansion code below.
                treeUser.Nodes.Add(nodeUser);

                List<TWFPart> lstUserPart = tdb.bllPart.GetModelList("fPID='0'");
                foreach (TWFPart modUserPart in lstUserPart)
                {
                    Node nodeUserPart = new Node();
                    nodeUserPart.Name = modUserPart.fPartID;
                    nodeUserPart.Text = modUserPart.fPartName;
                    nodeUserPart.CheckBoxVisible = false;
                    nodeUserPart.Tag = "0";
                    Load_User_List_Part(modUserPart.fPartID, ref nodeUserPart);
                    Load_User_List(modUserPart.fPartID, ref nodeUserPart);

                    treeUser.Nodes.Add(nodeUserPart);

                }
            
                
                treeUser.Refresh();
                // Expansion depends on mode; in add mode the sixth and seventh children of the
                // first department are opened. An index that does not exist throws into the empty
                // catch after the tree is already built.
                if (mType.Equals("edit"))
                {
                    treeUser.Nodes[1].Expanded = true;
                }
                else if (mType.Equals("Re"))
                {
                    treeUser.ExpandAll();
                }
                else if (mType.Equals("FW"))
                {
                    treeUser.Nodes[1].Expanded = true;
                }
                else if (mType.Equals("add"))
                {
                    treeUser.Nodes[1].Expanded = true;
                    treeUser.Nodes[1].Nodes[5].Expanded = true;
                    treeUser.Nodes[1].Nodes[6].Expanded = true;
                }
                else
                {
                    treeUser.Nodes[1].Expanded = true;
                }
                 
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Recursively adds the child departments of _pid; recursion stops at a part with no
        /// children. These nodes get Tag "1", a hidden checkbox and Name set to fPartTypeID, while
        /// their own children are looked up by fPartID.
        /// </summary>
        private void Load_User_List_Part(string _pid, ref Node nodeMain)
        {
            try
            {
                // A null parent id becomes empty, so the filter string still forms.
                if (_pid == null)
                {
                    _pid = "";
                }
                List<TWFPart> lstUserPart = tdb.bllPart.GetModelList("  fPID='" + SqlText(_pid) + "' ");
                foreach (TWFPart modUserPart in lstUserPart)
                {
                    Node nodeUserPart = new Node();
                    nodeUserPart.Name = modUserPart.fPartTypeID;
                    nodeUserPart.Text = modUserPart.fPartName;
                    nodeUserPart.CheckBoxVisible = false;
                    nodeUserPart.Tag = "1";
                    Load_User_List_Part(modUserPart.fPartID, ref nodeUserPart);
                    Load_User_List(modUserPart.fPartID, ref nodeUserPart);

                    nodeMain.Nodes.Add(nodeUserPart);

                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Adds the users of one part whose name contains the search text; an empty search gives
        /// like '%%', which matches every user. User nodes get Tag "2" and a visible checkbox,
        /// which the collecting methods rely on to tell users from departments.
        /// </summary>
        private void Load_User_List(string _partID, ref Node nodeMain)
        {
            try
            {
                if (_partID == null)
                {
                    return;
                }
                List<TWFUserInfo> lstUser = tdb.bllUserInfo.GetModelList("  fPartID='" + SqlText(_partID) + "' and (fUserName like '%" + SqlText(txtSelName.Text)+ "%')");
                foreach (TWFUserInfo modUser in lstUser)
                {
                    Node nodeUser = new Node();
                    nodeUser.Name = modUser.fUserID;
                    nodeUser.Text = modUser.fUserName;
                    nodeUser.Tag = "2";
                    nodeUser.CheckBoxVisible = true;
                    // Example: UserIDList "u1,u2" becomes ",u1,u2,", and user u2 is searched as
                    // ",u2,", so an id such as u22 does not match.
                    if (("," + UserIDList + ",").IndexOf("," + modUser.fUserID + ",") >= 0)
                    {
                        nodeUser.Checked = true;
                    }
                     
                    // Users already in both recipient lists start ticked, so a rebuild after a
                    // search keeps earlier choices.
                    if (showNameList.IndexOf(nodeUser.Text) > -1 && showNameId.IndexOf(nodeUser.Name) > -1)
                    {
                        nodeUser.Checked = true;
                    }

                    nodeMain.Nodes.Add(nodeUser);
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Returns the Name of the selected node, or an empty string when it is null; SelectedNode
        /// itself must not be null.
        /// </summary>
        private string getSelectedRoleID()
        {
            string _RoleID = "";
            if (treeUser.SelectedNode.Name != null)
            {
                _RoleID = treeUser.SelectedNode.Name;
            }
            return _RoleID;

        }

        /// <summary>
        /// Walks the whole tree depth-first and ticks each node whose Name followed by a comma
        /// occurs in _MenuNbList; every other node, including ones with no name, is unticked. A
        /// ticked node's parent and grandparent are expanded so the choice is visible. Because the
        /// match is a substring search, "u1," also matches inside "xu1,".
        /// </summary>
        private void chk_Popedom(NodeCollection nodeMain, string _MenuNbList)
        {
            try
            {
                if (nodeMain != null)
                {
                    foreach (Node node in nodeMain)
                    {
                        if (node.Name != null && node.Name.Trim().Length > 0)
                        {
                            if (_MenuNbList != null && _MenuNbList.Trim().Length > 0 && _MenuNbList.IndexOf(node.Name + ",") >= 0)
                            {
                                node.Parent.Parent.Expanded = true;
                                node.Checked = true;
                                if (node.Checked)
                                {
                                    node.Parent.Expanded = true;
                                }
                            }
                            else
                            {
                                node.Checked = false;
                            }
                        }
                        else
                        {
                            node.Checked = false;
                        }
                        chk_Popedom(node.Nodes, _MenuNbList);
                    }
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Unticks every node, then ticks those whose Name equals the fUserID of any entry in
        /// lstUserRole, recursing through all levels.
        /// </summary>
        private void chk_User(NodeCollection nodeMain, List<TWFUserRole> lstUserRole)
        {
            try
            {
                if (nodeMain != null)
                {
                    foreach (Node node in nodeMain)
                    {
                        node.Checked = false;
                        if (node.Name != null && node.Name.Trim().Length > 0 && lstUserRole != null)
                        {
                            foreach (TWFUserRole mod in lstUserRole)
                            {
                                if (mod.fUserID.Equals(node.Name))
                                {
                                    node.Checked = true;
                                    break;
                                }

                            }
                        }
                        chk_User(node.Nodes, lstUserRole);
                    }
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Collects every ticked node with a visible checkbox, depth-first in tree order, appending
        /// "id," and "name,". Example: ticked u1/Li then u2/Wang gives "u1,u2," and "Li,Wang,".
        /// </summary>
        private void getSelectedUser(NodeCollection nodeMain, ref string _PersonIDList, ref string _PersonNameList)
        {
            try
            {
                if (nodeMain != null)
                {
                    foreach (Node node in nodeMain)
                    {
                        if (node.Name != null && node.Name.Trim().Length > 0 && node.CheckBoxVisible == true)
                        {
                            if (node.Checked == true)
                            {
                                _PersonIDList = _PersonIDList + node.Name.Trim();
                                _PersonNameList = _PersonNameList + node.Text.Trim();
                                 
                                _PersonIDList = _PersonIDList + ",";
                                _PersonNameList = _PersonNameList + ",";
                            }
                        }
                        getSelectedUser(node.Nodes, ref _PersonIDList, ref _PersonNameList);
                    }
                }
            }
            catch (Exception )
            {
            }
        }



        /// <summary>
        /// Any exception that escapes BtnSendSave is shown as a generic send failure.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                BtnSendSave();

            }
            catch
            {
                tMessage.ShowMsg_Exclamation("发送失败，请检查输入数据。");
            }
        }

        #region
        /// <summary>
        /// Checks recipients, subject and body, then fills mod and adds it or, in edit mode,
        /// updates it with box id "801_03". On success it reads the message's attachments and
        /// builds, for each recipient, a new tblMsg row with box id "801_01" plus copies of those
        /// attachment rows under the new row's id. All the per-recipient inserts run in one
        /// transaction; the sender's record has already been written separately before that.
        /// </summary>
        public void BtnSendSave()
        {
            try
            {
                List<string> sql = new List<string>();
                if (mType.Equals("edit"))
                {
                    // In edit mode, mod is still null when this runs, so the opened message itself
                    // becomes the record to update. The current recipient lists are kept in
                    // strUserListID and strUserListName.
                    if (mod==null)
                    {
                        mod = modInfo;
                        strUserListID = showNameId;
                        strUserListName = showNameList;
                    }
                }
                // With no recipients, nothing is written.
                if (showNameId == "")
                {

                    tMessage.ShowMsg_Exclamation("请选择要接收的联系人。");
                    return; 

                }
                if (txtSubject.Text.Length < 1)
                {
                    txtSubject.Focus();
                    tMessage.MsgTip(txtSubject, "请输入主题。");
                    return;
                }
                // The subject is stored on mod before the body check, but an empty body returns
                // before anything is saved.
                mod.fSubject = txtSubject.Text;
                if (txtBody.Text.Length < 1)
                {
                    txtBody.Focus();
                    tMessage.MsgTip(txtBody, "请输入内容。");
                    return;
                }
                mod.fBody = txtBody.Text;
                mod.fBoxListID = "801_03";
                // Send time comes from the database server, not the local clock.
                mod.fSendTime = tdb.dbSQLRemote.getDBDateTime();
                mod.fUserID = showNameId;
                mod.fIsUpdate = "0";
                mod.fMailToEmail = showNameList;
                mod.fMailFromUserID = loginInfo.loginUserInfo.fUserID;
                mod.fMailFromUserName = loginInfo.loginUserInfo.fUserName;
                bool isok = false;
                if (mType.Equals("edit"))
                {
                    isok =  tdb.bllMsg.Update(mod);
                }
                else
                {
                    isok = tdb.bllMsg.Add(mod);
                }
                
                
                
                 
   
                if (isok==true)
                {
                    string str = "";
                    str = "select * from tblPrjFileInfo where fPrjID = '" + SqlText(mod.fMsgID) + "' and fSyncRecordStatus > -1";
                    DataTable FJdts = tdb.dbSQLRemote.Query_dt(str);
                    // Splitting comma-terminated lists leaves an empty last entry, e.g. "u1,u2,"
                    // gives ["u1","u2",""]; the name check below skips it. Names are read at the
                    // id's index, so both lists must have matching entries.
                    string[] shNameid = showNameId.Split(',');
                    string[] shName = showNameList.Split(',');
                    for (int i = 0; i < shNameid.Length; i++ )
                    {
                        if (shName[i] != ""&&shName[i]!=null)
                        {
                            string strFWDT = "";
                            string mID = Utils.getGUID();
                            // A new row id per recipient; that recipient's attachment copies use
                            // the same id and timestamp.
                            string uptime = Utils.GetDateTimeF();

                            strFWDT = "insert into tblMsg(fMsgID,fBoxListID,fSubject,fBody,"
                                     + "fMailToEmail,fUserID,fMailFromUserID,fMailFromUserName,"
                                     + "fSendTime,fIsUpdate,fAlertNumber,fSyncLastModifyDate,"
                                     + "fSyncRecordStatus,fSMSSend) values('"
                                    + mID + "','801_01',"
                                    + "'" + SqlText(mod.fSubject) + "','" + SqlText(mod.fBody) + "',"
                                    + "'" + SqlText(shName[i]) + "','" + SqlText(shNameid[i]) + "',"
                                    + "'" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "',"
                                    + "'" + SqlText(Convert.ToString(mod.fSendTime)) + "','" + SqlText(mod.fIsUpdate) + "',"
                                    + "'" + SqlText(Convert.ToString(mod.fAlertNumber)) + "','" + uptime + "'"
                                    + ",1,0)";

                            sql.Add(strFWDT);


                            if (FJdts.Rows.Count != 0)
                            {
                                for (int j = 0; j < FJdts.Rows.Count; j++)
                                {
                                    string STRFJ = "";
                                    string fileid = Utils.getGUID();
                                    STRFJ = "insert into tblPrjFileInfo (fPrjFileID,fPrjFileName,fPrjFileURL,fPrjFileType,"
                                        + "fPrjFileUpData,fPrjFileUpPersonID,fPrjFileUpPersonName,fPrjID,"
                                        + "fSyncLastModifyDate,fSyncRecordStatus,fSyncDate) values('" + fileid + "',"
                                        + "'" + SqlText(FJdts.Rows[j]["fPrjFileName"].ToString()) + "',"
                                        + "'" + SqlText(FJdts.Rows[j]["fPrjFileURL"].ToString()) + "','0',"
                                        + "'" + SqlText(FJdts.Rows[j]["fPrjFileUpData"].ToString()) + "',"
                                        + "'" + SqlText(FJdts.Rows[j]["fPrjFileUpPersonID"].ToString()) + "',"
                                        + "'" + SqlText(FJdts.Rows[j]["fPrjFileUpPersonName"].ToString()) + "',"
                                        + "'" + mID + "','" + uptime + "',1,null)";
                                    sql.Add(STRFJ);

                                }
                            }
                        }
                    }
                    
                    // A positive result counts as success. The form closes in both cases, and also
                    // when the first Add or Update fails.
                    int hh = tdb.dbSQLRemote.ExecuteSqlTran(sql);

                    if (hh > 0)
                    {

                        tMessage.ShowMsg("发送成功。");
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("发送失败。");
                        this.Close();
                    }

                }
                else
                {
                    tMessage.ShowMsg_Exclamation("发送失败。");
                    this.Close();

                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("发送失败，请检查输入数据。");
            }
        }
        #endregion
        
        /// <summary>
        /// Saves the message with box id "801_02" and no recipient check, so a draft may have empty
        /// recipient lists. In edit mode mod gets a new id and guid follows it. Outside add mode,
        /// if modInfo already has box id "801_02" its record is updated under modInfo's id;
        /// otherwise a new record is added.
        /// </summary>
        private void btnDraft_Click(object sender, EventArgs e)
        {
            try
            {
                if (mType.Equals("edit"))
                {
                    if(mod==null)
                    {
                        mod = new tblMsg();
                        mod.fMsgID = Utils.getGUID();
                        guid = mod.fMsgID;
                    }
                }
                if (txtSubject.Text.Length < 1)
                {
                    txtSubject.Focus();
                    tMessage.MsgTip(txtSubject, "请输入主题。");
                    return;
                }
                mod.fSubject = txtSubject.Text;
                if (txtBody.Text.Length < 1)
                {
                    txtBody.Focus();
                    tMessage.MsgTip(txtBody, "请输入内容。");
                    return;
                }
                mod.fBody = txtBody.Text;
                mod.fSendTime = tdb.dbSQLRemote.getDBDateTime();
                mod.fIsUpdate = "0";
                mod.fMailToEmail = showNameList;
                mod.fUserID = showNameId;
                mod.fMailFromUserID = loginInfo.loginUserInfo.fUserID;
                mod.fMailFromUserName = loginInfo.loginUserInfo.fUserName;
                mod.fBoxListID = "801_02";
                
                if (mType.Equals("add"))
                {
                    tdb.bllMsg.Add(mod);

                }
                else
                {
                    if (mod.fBoxListID.Equals(modInfo.fBoxListID))
                    {
                        mod.fMsgID = modInfo.fMsgID;
                        tdb.bllMsg.Update(mod);
                    }
                    else
                    {
                        tdb.bllMsg.Add(mod);
                    }

                }

                tMessage.ShowMsg("已保存到草稿箱。");
                // Only the draft path sets DialogResult to OK before closing; the send path closes
                // without setting it.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
            }

        }
         
        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        { 
             
            this.Close();

        }

        /// <summary>
        /// Only nodes with a visible checkbox are handled. In the tree Load_User builds, those are
        /// the Tag "2" user nodes, whose tick state is synced into the recipient lists. The text
        /// box is refreshed from showNameList after every click.
        /// </summary>
        private void treeUser_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            try
            {
                if (treeUser.SelectedNode != null && treeUser.SelectedNode.CheckBoxVisible == true)
                {
                    if(treeUser.SelectedNode.Tag.ToString().Equals("1"))
                    {
                        getSelectedPopedom(treeUser.SelectedNode.Nodes, treeUser.SelectedNode, ref strUserListID, ref strUserListName);
                    }
                    else if(  treeUser.SelectedNode.Tag.ToString().Equals("2"))
                    {
                        getSelectedUser(treeUser.SelectedNode);
                    }
                    
                }
                txtSJR.Text = showNameList;
                txtSJRID = showNameId;

           }
            catch (Exception )
            {
            }
        }

      

        /// <summary>
        /// Rebuilds the tree with the name filter; existing recipients stay ticked through
        /// showNameList. The whole tree is expanded when a filter or any recipient is present.
        /// </summary>
        private void btnSel_Click(object sender, EventArgs e)
        {
            Load_User();
            if (!string.IsNullOrEmpty(txtSJR.Text) || !string.IsNullOrEmpty(txtSelName.Text))
            {
                treeUser.ExpandAll();
            }
        }

        /// <summary>
        /// Syncs every user under nodeMain into the recipient lists by tick state, going down
        /// through Tag "1" sub-departments by way of getSelected.
        /// </summary>
        private void getSelectedPopedom(NodeCollection nodeMain, Node _node, ref string _PersonIDList, ref string _PersonNameList)
        {
            try
            {
                foreach (Node nd in nodeMain)
                {
                    if(nd.Tag.ToString().Equals("1"))
                    {
                        getSelected(nd.Nodes);
                    }
                    else if (nd.Tag.ToString().Equals("2"))
                    { 
                        getSelectedUser(nd);    
                    }
                    
                   
                }
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Recursive helper that descends Tag "1" nodes and syncs each Tag "2" user it finds.
        /// </summary>
        private void getSelected(NodeCollection _node)
        {
            try
            {
                foreach (Node nd in _node)
                {
                    if (nd.Tag.ToString().Equals("1"))
                    {
                        getSelected(nd.Nodes);
                    }
                    else if (nd.Tag.ToString().Equals("2"))
                    {
                        getSelectedUser(nd);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A ticked user is appended as "name," and "id," unless both already occur. An unticked
        /// user is removed as a whole "name," and "id," entry. The presence checks use substring
        /// matching, so one id contained in another can match.
        /// </summary>
        private void getSelectedUser(Node _node)
        {
            try
            {
                if (_node.Checked == true)
                {
                    if (showNameList.IndexOf(_node.Text) > -1 && showNameId.IndexOf(_node.Name) > -1)
                    {
                        return;
                    }




                    showNameList = showNameList + _node.Text + ",";
                    showNameId = showNameId + _node.Name + ",";

                }
                else if (_node.Checked == false && showNameId.IndexOf(_node.Name) > -1)
                {
                    // A comma is prefixed so the first entry also matches as ",name,", then
                    // removed. Example: removing Li from "Li,Wang," gives ",Li,Wang," then
                    // ",Wang," then "Wang,".
                    showNameList = ("," + showNameList).Replace("," + _node.Text + ",", ",").Substring(1);
                    showNameId = ("," + showNameId).Replace("," + _node.Name + ",", ",").Substring(1);
                }
            }
            catch
            {
            }


        }   
        
        /// <summary>
        /// Opens the attachment dialog for the current message id, read-only ("sel") in audit and
        /// view modes. Files uploaded here are linked by that id, which is how BtnSendSave and
        /// FWFuJian find them later.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {

                frmUpdaFJList frm = new frmUpdaFJList();
                if (guid != "" && guid != null)
                {
                    frm.M_PrjQID = guid;
                }
                frm.Icon = this.Icon;
                frm.M_Type = "upd";
                if (mType.Equals("audit")||mType.Equals("view"))
                {
                    frm.M_Type = "sel";
                }
                frm.ShowDialog();
            }
            catch
            {
            }
        }
 
    }
}
