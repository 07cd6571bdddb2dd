/*
 * Handles a batch of goods records chosen by the caller. It either submits them for deletion
 * review, or approves or returns their pending review entries. The caller sets m_type and goods_id
 * before showing the form. For "xgsh" or "scsh", Load switches the labels into review mode and
 * shows the return button. In "del" mode, Save writes one pending tblSHGoodsInfo entry per goods
 * record. In review mode, Save calls UpdateGoodsInfo, which applies pending entries to
 * tblGoodsInfo, closes them and adds tblArticle log entries. Return closes the same pending
 * entries in one SQL transaction and messages each submitter. Both paths need non-empty text and
 * use PrjGTlistName to group names by category label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Common;
using System.Data;
using BELVATRA.Model;

namespace IXVANOR.BaseInfo
{
    /// <summary>
    /// 批量处理类
    /// </summary>
    public partial class frmPLCL : DevComponents.DotNetBar.Office2007Form
    {
        public frmPLCL()
        {
            InitializeComponent();
        }
        #region 变量
        /// <summary>
        /// Mode chosen by the caller before the form is shown: "del" submits deletions, and "xgsh"
        /// or "scsh" opens review mode; with any other value, Save checks the text and then does
        /// nothing, leaving the form open.
        /// </summary>
        public string m_type = "";
        /// <summary>
        /// Spliced as-is into every SQL IN (...) clause below and never passed through QuoteText,
        /// so it must already be the formatted, comma-separated contents of an IN list.
        /// </summary>
        public string goods_id = "";
        #endregion
        private void frmPLCL_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the two review modes change the layout; in "del" mode the designer texts
                // stay and the return button remains hidden.
                if (m_type.Equals("xgsh") || m_type.Equals("scsh"))
                {
                    this.Text = "批量审核";
                    lblTZLY.Text = "审核意见:";
                    labelX2.Text = "批量审核";
                    btnReturn.Visible = true;
                    btnSave.Text = "通过";
                }
            }
            catch
            { 
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only input counts as empty; the untrimmed text is what is stored as
                // fCLSHText further down.
                if (txtSHMero.Text.Trim().Equals(""))
                {
                    tMessage.MsgTip(txtSHMero, "请输入理由或意见。");
                    return;
                }
                if (m_type.Equals("del"))
                {
                    // One instance is refilled on every iteration, given a fresh fGuid, and passed
                    // to Add each time.
                    tblSHGoodsInfo m = new tblSHGoodsInfo();
                    List<tblGoodsInfo> modep = tdb.bllGoodsInfo.GetModelList(" fGoodsID in(" + goods_id + ")");
                    for (int i = 0; i < modep.Count; i++)
                    {
                        m.fGuid = Utils.getGUID();
                        m.fGoodsID = modep[i].fGoodsID;
                        m.fGoodsName = modep[i].fGoodsName;
                        m.fGoodsJM = modep[i].fGoodsJM;
                        m.fGoodsTypeID = modep[i].fGoodsTypeID;
                        m.fNumberMax = modep[i].fNumberMax;
                        m.fNumberMin = modep[i].fNumberMin;
                        m.fPriceCost = modep[i].fPriceCost;
                        m.fPrjXS = modep[i].fPrjXS;
                        m.fPriXS = modep[i].fPriXS;
                        m.fPricePrj = modep[i].fPricePrj;
                        m.fPrice = modep[i].fPrice;
                        m.fLevelListID = modep[i].fLevelListID;
                        m.fLevelListName = modep[i].fLevelListName;
                        m.fEStandListID = modep[i].fEStandListID;
                        m.fEStandListName = modep[i].fEStandListName;
                        m.fOfferID = modep[i].fOfferID;
                        m.fOfferName = modep[i].fOfferName;
                        m.fCaiZhiListID = modep[i].fCaiZhiListID;
                        m.fCaiZhiListName = modep[i].fCaiZhiListName;
                        m.fPinPaiListID = modep[i].fPinPaiListID;
                        m.fPinPaiListName = modep[i].fPinPaiListName;
                        m.fProductAreaListID = modep[i].fProductAreaListID;
                        m.fProductAreaListName = modep[i].fProductAreaListName;
                        m.fUnit = modep[i].fUnit;
                        m.fSpec = modep[i].fSpec;
                        m.fTxt = modep[i].fTxt;
                        m.fState = modep[i].fState;
                        // When the user's part ID is not "000", the current user is recorded as
                        // writer; otherwise the goods record's own writer is carried over.
                        if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                        {
                            m.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                            m.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        }
                        else
                        {
                            m.fWriteUserName = modep[i].fWriteUserName;
                            m.fWriteUserID = modep[i].fWriteUserID;
                        }
                        m.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                        m.fGoodsNb = modep[i].fGoodsNb;
                        m.fGTListID = modep[i].fGTListID;
                        m.fCLTJUserID = loginInfo.loginUserInfo.fUserID;
                        m.fCLTJUserName = loginInfo.loginUserInfo.fUserName;
                        m.fCLTJTime = tdb.dbSQLRemote.getDBDateTime();
                        m.fCLSHText = txtSHMero.Text;
                        // State "1" marks the entry as pending, which is exactly what
                        // UpdateGoodsInfo and btnReturn_Click select with fCLSHState = 1 and then
                        // set to "0".
                        m.fCLSHState = "1";
                        m.fCLSHType = "del";
                        m.fIsCheck = modep[i].fIsCheck;
                        m.fCheckTime = modep[i].fCheckTime;
                        m.fSubmitTime = modep[i].fSubmitTime;
                        m.fGoodsPhoto = modep[i].fGoodsPhoto;
                        tdb.bllSHGoodsInfo.Add(m);
                    }
                    tMessage.ShowMsg("删除成功，提交审核。");
                    this.Close();
                }
                else if (m_type.Equals("xgsh") || m_type.Equals("scsh"))
                {
                    // UpdateGoodsInfo rethrows its exceptions, so a failure reaches the catch
                    // below, shows the message and leaves the form open.
                    UpdateGoodsInfo();
                    tMessage.ShowMsg("审核成功。");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("操作失败：" + ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Loads pending entries (fCLSHState = 1, fSyncRecordStatus &gt;= 0) ordered by fGTListID.
        /// Each one is applied to its tblGoodsInfo row and closed with the reviewer and time. Names
        /// are gathered into separate delete and modify lists that become at most two log articles.
        /// </summary>
        private void UpdateGoodsInfo()
        {
            try
            {
                //修改
                List<tblSHGoodsInfo> sh_list = tdb.bllSHGoodsInfo.GetModelList("fGoodsID in (" + goods_id + ") and fCLSHState = 1 and fSyncRecordStatus >= 0 order by fGTListID");
                // The bZhu values hold the category label of the last name appended, so a label is
                // written only when it changes. Rows 01 A, 01 B, 02 C give "主材 A,B,辅材 C,". An
                // unrecognised fGTListID maps to "", which equals the starting value, so names
                // before any known category get no label.
                string del_str = "",xg_str="";
                string del_bZhu = "", xg_bZhu = "";
                for (int i = 0; i < sh_list.Count; i++)
                {
                    // The values copied into this row below are only saved in the modify branch;
                    // the delete branch fetches the row again.
                    tblGoodsInfo m = tdb.bllGoodsInfo.GetModel(sh_list[i].fGoodsID);
                    m.fCaiZhiListID = sh_list[i].fCaiZhiListID;
                    m.fCaiZhiListName = sh_list[i].fCaiZhiListName;
                    m.fCheckSug = sh_list[i].fCheckSug;
                    m.fCheckTime = sh_list[i].fCheckTime;
                    m.fEStandListID = sh_list[i].fEStandListID;
                    m.fEStandListName = sh_list[i].fEStandListName;
                    m.fGoodsID = sh_list[i].fGoodsID;
                    m.fGoodsJM = sh_list[i].fGoodsJM;
                    m.fGoodsName = sh_list[i].fGoodsName;
                    m.fGoodsNb = sh_list[i].fGoodsNb;
                    m.fGoodsPhoto = sh_list[i].fGoodsPhoto;
                    m.fGoodsTypeID = sh_list[i].fGoodsTypeID;
                    m.fGTListID = sh_list[i].fGTListID;
                    m.fIsCheck = sh_list[i].fIsCheck;
                    m.fIsNumberErr = sh_list[i].fIsNumberErr;
                    m.fIsUpdate = sh_list[i].fIsUpdate;
                    m.fLevelListID = sh_list[i].fLevelListID;
                    m.fLevelListName = sh_list[i].fLevelListName;
                    m.fNumberMax = sh_list[i].fNumberMax;
                    m.fNumberMin = sh_list[i].fNumberMin;
                    m.fOfferID = sh_list[i].fOfferID;
                    m.fOfferName = sh_list[i].fOfferName;
                    m.fPersonID = sh_list[i].fPersonID;
                    m.fPersonName = sh_list[i].fPersonName;
                    m.fPinPaiListID = sh_list[i].fPinPaiListID;
                    m.fPinPaiListName = sh_list[i].fPinPaiListName;
                    m.fPrice = sh_list[i].fPrice;
                    m.fPriceCost = sh_list[i].fPriceCost;
                    m.fPricePrj = sh_list[i].fPricePrj;
                    m.fPriXS = sh_list[i].fPriXS;
                    m.fPrjXS = sh_list[i].fPrjXS;
                    m.fProductAreaListID = sh_list[i].fProductAreaListID;
                    m.fProductAreaListName = sh_list[i].fProductAreaListName;
                    m.fSort = sh_list[i].fSort;
                    m.fSpec = sh_list[i].fSpec;
                    m.fState = sh_list[i].fState;
                    m.fSubmitTime = sh_list[i].fSubmitTime;
                    m.fTxt = sh_list[i].fTxt;
                    m.fUnit = sh_list[i].fUnit;
                    // Write time comes from Utils.GetDateTimeF, while the review times below come
                    // from getDBDateTime.
                    m.fWriteTime = Utils.GetDateTimeF();
                    m.fWriteUserID = sh_list[i].fCLTJUserID;
                    // The submitted type decides the branch: "del" entries remove the goods row,
                    // and any other type overwrites it with the entry's values.
                    if (sh_list[i].fCLSHType.Equals("del"))
                    {
                        //删除
                        sh_list[i].fCLSHUserID = loginInfo.loginUserInfo.fUserID;
                        sh_list[i].fCLSHUserName = loginInfo.loginUserInfo.fUserName;
                        sh_list[i].fCLSHTime = tdb.dbSQLRemote.getDBDateTime();
                        sh_list[i].fCLSHState = "0";
                        // The refetch drops the copied values, so a delete only changes
                        // fSyncRecordStatus to -1 on the stored goods row.
                        m = tdb.bllGoodsInfo.GetModel(sh_list[i].fGoodsID);
                        m.fSyncRecordStatus = -1;
                        bool ret = tdb.bllGoodsInfo.Update(m);
                        bool ret2 = tdb.bllSHGoodsInfo.Update(sh_list[i]);
                        // A deleted name joins the log text only when both updates report success.
                        if (ret && ret2)
                        {
                            if (PrjGTlistName(sh_list[i].fGTListID).Equals(del_bZhu))
                            {
                                del_str += sh_list[i].fGoodsName + ",";
                            }
                            else
                            {
                                del_str += PrjGTlistName(sh_list[i].fGTListID) + " " + sh_list[i].fGoodsName + ",";
                                del_bZhu = PrjGTlistName(sh_list[i].fGTListID);
                            }
                        }
                    }
                    else
                    {
                        //修改
                        tdb.bllGoodsInfo.Update(m);
                        // In this branch the goods row has already been overwritten and neither
                        // update result is checked, so every modify entry is named in the log;
                        // fBYOne keeps the review comment.
                        sh_list[i].fCLSHUserID = loginInfo.loginUserInfo.fUserID;
                        sh_list[i].fCLSHUserName = loginInfo.loginUserInfo.fUserName;
                        sh_list[i].fCLSHTime = tdb.dbSQLRemote.getDBDateTime();
                        sh_list[i].fBYOne = txtSHMero.Text.Trim();
                        sh_list[i].fCLSHState = "0";
                        tdb.bllSHGoodsInfo.Update(sh_list[i]);
                        if (PrjGTlistName(sh_list[i].fGTListID).Equals(xg_bZhu))
                        {
                            xg_str += sh_list[i].fGoodsName + ",";
                        }
                        else
                        {
                            xg_str += PrjGTlistName(sh_list[i].fGTListID) + " " + sh_list[i].fGoodsName + ",";
                            xg_bZhu = PrjGTlistName(sh_list[i].fGTListID);
                        }
                    }
                }

                //日志
                if (!del_str.Equals(""))
                {
                    // The reason line uses fCLSHText from the first pending entry only, for the
                    // whole batch; sh_list is non-empty here because del_str has content.
                    tblArticle mm = new tblArticle()
                    {
                        fArticleID = Utils.getGUID(),
                        fTitle = "材料信息删除",
                        fTheme = "正式",
                        fTxt = del_str + " \r\n删除理由：" + sh_list[0].fCLSHText + " \r\n审核意见：" + txtSHMero.Text.Trim(),
                        fTime = tdb.Common_Utils.GetDateTime_Remote(),
                        fWriteUserID = loginInfo.loginUserInfo.fUserID,
                        fWriteUserName = loginInfo.loginUserInfo.fUserName
                    };
                    // fWriteTime copies fTime so both hold the single remote time fetched above.
                    mm.fWriteTime = mm.fTime;
                    tdb.bllArticle.Add(mm);
                }

                if (!xg_str.Equals(""))
                {
                    // Same shape as the delete article; it is written only when at least one
                    // modify entry was processed, so one approval can add zero, one or two
                    // articles.
                    tblArticle mm = new tblArticle()
                    {
                        fArticleID = Utils.getGUID(),
                        fTitle = "材料信息变更",
                        fTheme = "正式",
                        fTxt = xg_str + " \r\n变更理由：" + sh_list[0].fCLSHText + " \r\n审核意见：" + txtSHMero.Text.Trim(),
                        fTime = tdb.Common_Utils.GetDateTime_Remote(),
                        fWriteUserID = loginInfo.loginUserInfo.fUserID,
                        fWriteUserName = loginInfo.loginUserInfo.fUserName
                    };
                    mm.fWriteTime = mm.fTime;
                    tdb.bllArticle.Add(mm);
                }
            }
            catch
            {
                // A bare throw keeps the original stack trace for the caller's handler in
                // btnSave_Click.
                throw;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside an SQL string literal, and maps null
        /// to "": a'b becomes a''b.
        /// </summary>
        private static string QuoteText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Maps the four known category IDs to display labels; any other ID yields "", and a null
        /// ID throws inside the try and is caught, also yielding "".
        /// </summary>
        private string PrjGTlistName(string _tfgtlistid)
        {
            string _str = "";
            try
            {
                if (_tfgtlistid.Equals("GOODS_TYPE_01"))
                {
                    _str = "主材";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_02"))
                {
                    _str = "辅材";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_03"))
                {
                    _str = "软装";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_04"))
                {
                    _str = "用品";
                }
            }
            catch
            { 
            }
            return _str;
        }

        /// <summary>
        /// Rejects all pending entries for the selected goods. It closes them without touching
        /// tblGoodsInfo and sends each submitter a message listing their returned items.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSHMero.Text.Trim().Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请输入审核意见。");
                    return;
                }

                // Two selects in one batch: the first result set holds every pending entry, and
                // the second holds each distinct submitter once.
                string str = "select fGoodsID,fCLTJUserID,fCLTJUserName,fGTListID,fGoodsName,fBYOne,fCLSHType from tblSHGoodsInfo where fGoodsID in (" + goods_id + ") and fCLSHState = 1 and fSyncRecordStatus >= 0 select distinct fCLTJUserID,fCLTJUserName from tblSHGoodsInfo where fGoodsID in (" + goods_id + ") and fCLSHState = 1 and fSyncRecordStatus >= 0";
                DataTable dt = tdb.dbSQLRemote.Query(str).Tables[0];
                // Index 1 picks the submitter result set of the same batch.
                DataTable dt_user = tdb.dbSQLRemote.Query(str).Tables[1];
                List<string> list_str = new List<string>();
                string str_ss = "";
                // With no pending rows, nothing is updated or sent and no message is shown.
                if (dt != null && dt.Rows.Count > 0)
                {
                        string del_str = "", xg_str = "";
                        string del_bZhu = "", xg_bZhu = "";
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // One update per pending row, gathered into list_str so that all state
                            // changes run together in ExecuteSqlTran further down.
                            str = "update tblSHGoodsInfo set fCLSHUserID = '" + QuoteText(loginInfo.loginUserInfo.fUserID) + "',fCLSHUserName = '" + QuoteText(loginInfo.loginUserInfo.fUserName) + "',fCLSHTime = '" + QuoteText(tdb.dbSQLRemote.getDBDateTime().ToString()) + "',fBYOne = '" + QuoteText(txtSHMero.Text.Trim()) + "',fCLSHState = '0' where fGoodsID='" + QuoteText(dt.Rows[j]["fGoodsID"].ToString()) + "' and fCLSHState = 1 and fSyncRecordStatus >= 0";
                            list_str.Add(str);
                        }
                        for (int s = 0; s < dt_user.Rows.Count; s++)
                        {
                            del_str = "";
                            xg_str = "";
                            del_bZhu = "";
                            xg_bZhu = "";
                            // Rows for this submitter are sorted by fGoodsName descending, not by
                            // category, so a label can appear again: names from types 01, 02, 01
                            // in that order give "主材 X,辅材 Y,主材 Z,".
                            DataRow[] dr = dt.Select(" fCLTJUserID='" + QuoteText(dt_user.Rows[s]["fCLTJUserID"].ToString()) + "'", "fGoodsName desc");
                            foreach (DataRow dr1 in dr)
                            {
                                if (dr1["fCLSHType"].ToString().Equals("del"))
                                {
                                    str_ss = PrjGTlistName(dr1["fGTListID"].ToString());
                                    if (str_ss.Equals(del_bZhu))
                                    {
                                        del_str += dr1["fGoodsName"].ToString() + ",";
                                    }
                                    else
                                    {
                                        del_str += str_ss + " " + dr1["fGoodsName"].ToString() + ",";
                                        del_bZhu = str_ss;
                                    }
                                }
                                else
                                {
                                    str_ss = PrjGTlistName(dr1["fGTListID"].ToString());
                                    if (str_ss.Equals(xg_bZhu))
                                    {
                                        xg_str += dr1["fGoodsName"].ToString() + ",";
                                    }
                                    else
                                    {
                                        xg_str += str_ss + " " + dr1["fGoodsName"].ToString() + ",";
                                        xg_bZhu = str_ss;
                                    }
                                }
                            }
                            // Messages go out inside this loop, before ExecuteSqlTran runs, and
                            // separately for deletions and modifications.
                            if (del_str != "")
                            {
                                tdb.bllMsgMgr.SendEMail(dt_user.Rows[s]["fCLTJUserID"].ToString(), dt_user.Rows[s]["fCLTJUserName"].ToString(), "材料信息删除退回", del_str + " 退回意见："+ txtSHMero.Text.Trim() + "\r\n退回人："+loginInfo.loginUserInfo.fUserName + "\r\n时间："+Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend19");
                            }
                            if (xg_str != "")
                            {
                                tdb.bllMsgMgr.SendEMail(dt_user.Rows[s]["fCLTJUserID"].ToString(), dt_user.Rows[s]["fCLTJUserName"].ToString(), "材料信息修改退回", xg_str + " 退回意见："+ txtSHMero.Text.Trim() + "\r\n退回人：" + loginInfo.loginUserInfo.fUserName + "\r\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend19");
                            }
                        }

                   // A positive count counts as success and closes the form; otherwise the failure
                   // message shows and the form stays open.
                   if (tdb.dbSQLRemote.ExecuteSqlTran(list_str) > 0)
                   {
                       tMessage.ShowMsg("退回成功。");
                       this.Close();
                   }
                   else
                   {
                       tMessage.ShowMsg_Exclamation("退回失败。");
                   }
                }
            }
            catch
            { 
            }
        }
    }
}
