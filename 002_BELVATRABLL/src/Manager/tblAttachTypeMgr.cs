/*
 * Manages a tree of attachment categories linked through fPID, with attachments pointing at a
 * category through fATID. Deletion refuses while a category still has child categories or
 * attachments and reports the reason as a message string. A recursive walk collects a category and
 * all of its descendants as a quoted, comma-separated ID list.
 */
using System;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 附件分类管理
    /// </summary>
    public class tblAttachTypeMgr:MarshalByRefObject
    {
        private tblAttachType bllType = new tblAttachType();
        private tblAttach bllInfo = new tblAttach();
        public tblAttachTypeMgr()
        {
        }
        #region 附件分类删除
        /// <summary>
        /// 附件分类删除
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <returns></returns>
        public string delType(string _TypeID)
        {
            string result = "";
            try
            {
                // An empty return string means success; any other text is the message to show.
                if (_TypeID == null || _TypeID.Trim().Length < 1)
                {
                    result = "参数错误。";
                }
                else
                {
                    BELVATRA.Model.tblAttachType modelType = bllType.GetModel(_TypeID);
                    if (modelType == null)
                    {
                        result = "分类信息验证错误，请重新进入相关操作。";
                    }
                    else
                    {
                        string safeTypeID = _TypeID.Replace("'", "''");
                        // Child categories are checked first, so a deletion can never leave
                        // categories whose parent is gone.
                        List<BELVATRA.Model.tblAttachType> modelTypeList = bllType.GetModelList(" fPID='" + safeTypeID + "' ");
                        if (modelTypeList != null && modelTypeList.Count > 0)
                        {
                            result = modelType.fATName + "已有下级分类，请先删除下级分类。";
                        }
                        else
                        {
                            // Attachments that still reference the category block deletion as
                            // well.
                            List<BELVATRA.Model.tblAttach> modelInfoList = bllInfo.GetModelList(" fATID='" + safeTypeID + "' ");
                            if (modelInfoList != null && modelInfoList.Count > 0)
                            {
                                result = modelType.fATName + "已有数据，请先删除相关数据。";
                            }
                            else
                            {
                                if (bllType.Delete(_TypeID))
                                {
                                    result = "";
                                }
                                else
                                {
                                    result = "删除失败。";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the generic failure message.
                result = "删除失败。" + ex.Message;
            }
            return result;
        }
        #endregion
        #region 查询下级分类
        /// <summary>
        /// 查询下级分类
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <returns></returns>
        public string getSubTypeIDList_SQL(string _TypeID)
        {
            string result = "";
            string strMsg = "";
            try
            {
                // A blank ID returns an empty string.
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    string safeTypeID = _TypeID.Replace("'", "''");
                    strMsg = "'" + safeTypeID + "'";
                    List<BELVATRA.Model.tblAttachType> modelList = bllType.GetModelList(" fPID='" + safeTypeID + "' ");
                    // Depth-first walk: with A having children B and C, and B having child D, the
                    // result is 'A','B','D','C'. It expects the fPID links to form a tree.
                    foreach (BELVATRA.Model.tblAttachType model in modelList)
                    {
                        // Each child's ID is quoted in its own call; a child that returns empty
                        // adds nothing.
                        result = getSubTypeIDList_SQL(model.fATID);
                        if (result != null && result.Trim().Length > 0)
                        {
                            strMsg += "," + result;
                        }
                    }
                }
            }
            catch
            {
            }
            // After an exception, the list built up to that point is returned.
            return strMsg;
        }
        #endregion
    }
}
