/*
 * Lists files across a folder tree and deletes a folder only when it is empty. getFolderList joins
 * file rows to their folder rows. When a folder ID is given, it asks getTypeIDList to walk that
 * folder's descendants recursively, which yields one OR term per folder so that files from the
 * whole subtree are returned. delType checks in turn that the folder exists, has no child folders
 * and holds no files, and only then deletes it. Both methods use the shared bllInfo and bllFile
 * helpers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common ;
using System.Data.SqlClient;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// Derives from MarshalByRefObject, so across application domain boundaries callers work with
    /// the instance through a proxy instead of a copy.
    /// </summary>
    public class tblFolderMgr : MarshalByRefObject 
    {
        #region 获取文件列表
        /// <summary>
        /// 下载类型---获取文件列表
        /// </summary>
        /// <param name="_TypeID">类型</param>
        /// <param name="_SqlWhere">查询条件</param>
        /// <returns></returns>
        public DataTable getFolderList(string _TypeID, string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // Only files whose own row and whose folder row both have fSyncRecordStatus of 0
                // or more are listed. The inner join drops files whose folder ID matches no
                // folder. An fFileType of '0' is shown as public and any other value as private.
                sql = @" SELECT fFileID as ID,fFileName as 文件名,( case fFileType when '0' then '公有' else '私有' end) as 文件属性,
                    fFileURL as 文件位置,tblFileInfo.fFolderID as 所属文件夹ID,tblFileInfo.fFolderName as 所属文件夹,fFileUpPersonName as 上传者ID,
                    fFileUpPersonName as 上传者姓名,fFileUpData as 上传日期,tblFileInfo.ftype as 存储类型
                     FROM tblFileInfo  inner join tblFolderInfo on tblFileInfo.fFolderID=tblFolderInfo.fFolderID
                     WHERE tblFileInfo.fSyncRecordStatus>=0 and tblFolderInfo.fSyncRecordStatus>=0 ";
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // The leading 1<>1 is always false, so the group is true only through the OR
                    // terms from getTypeIDList. For example, folder A with child B gives (1<>1 or
                    // (fFolderID='A') or (fFolderID='B')).
                    sql += " and (1<>1 " + getTypeIDList(_TypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // _SqlWhere is appended verbatim after the fixed conditions, so it must start
                    // with a connector such as " and " and be valid SQL on its own.
                    sql += _SqlWhere;
                }
                // Newest uploads come first.
                sql += " ORDER BY dbo.tblFileInfo.fFileUpData  desc";
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any failure while building or running the query yields null rather than an empty
                // table, so callers must test for null.
                _DataSource = null;
            }
            return _DataSource;
        }

        //递归获取类别列表
        private string getTypeIDList(string _TypeID)
        {
            // Builds the OR terms depth-first: the folder's own term comes first, then each
            // child's terms, recursing until a folder has no children.
            string rtn = "";
            try
            {
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // Doubling single quotes keeps the ID inside its quoted literal, both in the
                    // returned term and in the child lookup; for example, a'b becomes a''b.
                    string safeTypeID = _TypeID.Replace("'", "''");
                    rtn = " or (tblFolderInfo.fFolderID = '" + safeTypeID + "') ";
                    // Children are the folder rows whose fFolderPID equals this ID.
                    List<BELVATRA.Model.tblFolderInfo> modelList = bllInfo.GetModelList(" fFolderPID='" + safeTypeID + "' ");
                    foreach (BELVATRA.Model.tblFolderInfo model in modelList)
                    {
                        // The child's raw fFolderID is passed down and escaped again at the next
                        // level.
                        rtn += getTypeIDList(model.fFolderID);
                    }
                }
            }
            catch
            {

            }
            // If a lookup throws partway through, the terms gathered before the throw are
            // returned, so the caller still gets at least this folder's own term.
            return rtn;
        }
        #endregion
        #region 类别处理  ================================================================================================================
        public string delType(string _TypeID)
        {
            string rtn = "";
            try
            {
                // A null or blank ID is rejected before any database call.
                if (_TypeID == null || _TypeID.Trim().Length < 1)
                {
                    rtn = "参数错误。";
                }
                else
                {
                    // The folder must exist, and its name is reused in the refusal messages below.
                    BELVATRA.Model.tblFolderInfo modelType = bllInfo.GetModel(_TypeID);
                    if (modelType == null)
                    {
                        rtn = "文件夹信息验证错误，请重新进入相关操作。";
                    }
                    else
                    {
                        string safeTypeID = _TypeID.Replace("'", "''");
                        // Deletion is refused while any folder names this one as its parent.
                        List<BELVATRA.Model.tblFolderInfo> model = bllInfo.GetModelList(" fFolderPID='" + safeTypeID + "' ");
                        if (model != null && model.Count > 0)
                        {
                            rtn = modelType.fFolderName + "已有下级分类，请先删除下级分类。";
                        }
                        else
                        {
                            // It is then refused while any file row points at the folder, so only
                            // an empty leaf folder reaches Delete.
                            List<BELVATRA.Model.tblFileInfo> model2 = bllFile.GetModelList(" fFolderID='" + safeTypeID + "' ");
                            if (model2 != null && model2.Count > 0)
                            {
                                rtn = modelType.fFolderName + "已有文件，请先删除文件。";
                            }
                            else
                            {
                                if (bllInfo.Delete(_TypeID))
                                {
                                    rtn = "删除成功。";
                                }
                                else
                                {
                                    rtn = "删除失败。";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any lookup or from the delete become the failure message with
                // the exception text appended, so the method returns a string instead of throwing.
                rtn = "删除失败。" + ex.Message;
            }
            return rtn;
        }
        #endregion
        /// <summary>
        /// These helpers are created once per manager and shared by getTypeIDList and delType.
        /// </summary>
        tblFolderInfo bllInfo = new tblFolderInfo();
        tblFileInfo bllFile = new tblFileInfo();
        public tblFolderMgr() { }

    }
}
