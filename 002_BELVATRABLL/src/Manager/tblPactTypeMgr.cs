/*
 * Manages contract categories arranged as a tree through the fPPactTypeID parent link. delType
 * removes a category only after confirming that it exists and that it has no child categories and
 * no contracts. getSubTypeIDList_SQL walks the tree recursively to build a quoted, comma-separated
 * ID list for a SQL IN clause, and getIdToName maps an ID to its category name. Category reads and
 * the delete go through tblPactType, while contract checks go through tblPact. No method throws to
 * its caller: a failure becomes an error string, a partial list or an empty name.
 */
using System;
using System.Windows.Forms;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using BELVATRA.Common;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 合同分类管理类。
    /// </summary>
    public class tblPactTypeMgr : MarshalByRefObject
    {
        /// <summary>
        /// Category business object used for the existence lookup, the child queries, the delete
        /// itself and name lookups.
        /// </summary>
        private tblPactType bllType = new tblPactType();
        /// <summary>
        /// Contract business object, used only to check whether contracts still point at a
        /// category.
        /// </summary>
        private tblPact bllInfo = new tblPact();

        
        #region 构造函数
        /// <summary>
        /// 无参的构造函数
        /// </summary>
        public tblPactTypeMgr()
        {
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 根据ID删除数据
        /// </summary>
        /// <param name="_TypeID">合同分类ID</param>
        /// <returns>错误信息，成功时为空字符串</returns>
        public string delType(string _TypeID)
        {
            // The empty string means success; any non-empty text is a message for the user.
            string blnResult = "";
            try
            {
                // A null or whitespace-only ID is rejected before any database call.
                if (_TypeID == null || _TypeID.Trim().Length < 1)
                {
                    blnResult = "参数错误。";
                }
                else
                {
                    // Loading the category first confirms that it exists and supplies the name
                    // used in the later messages.
                    BELVATRA.Model.tblPactType lMod = bllType.GetModel(_TypeID);
                    if (lMod == null)
                    {
                        blnResult = "分类信息验证错误，请重新进入相关操作。";
                        return blnResult;
                    }
                    // Single quotes are doubled so the ID can sit inside a SQL string literal,
                    // e.g. a'b becomes a''b. Delete still receives the unescaped ID.
                    string safeTypeID = _TypeID.Replace("'", "''");
                    //是否已有下级分类
                    System.Collections.Generic.List<BELVATRA.Model.tblPactType> lst = bllType.GetModelList(" fPPactTypeID='" + safeTypeID + "' ");
                    // Any child at all blocks the delete, so a subtree has to be removed from the
                    // leaves upward.
                    if (lst != null && lst.Count > 0)
                    {
                        blnResult = lMod.fPactTypeName + "已有下级分类，请先删除下级分类。";
                        return blnResult;
                    }
                    // Contracts are checked only against this category's own ID, because the child
                    // check above has already ruled out descendants.
                    System.Collections.Generic.List<BELVATRA.Model.tblPact> lstInfo = bllInfo.GetModelList(" fPactTypeID='" + safeTypeID + "' ");
                    if (lstInfo != null && lstInfo.Count > 0)
                    {
                        blnResult = lMod.fPactTypeName + "已有合同，请先删除合同。";
                        return blnResult;
                    }
                    // This is reached only when both checks found nothing; a false return from
                    // Delete is reported as a plain failure.
                    if (bllType.Delete(_TypeID))
                    {
                        blnResult = "";
                    }
                    else
                    {
                        blnResult = "删除失败。";
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended so that the cause reaches the caller.
                blnResult = "删除失败。" + ex.Message;
            }
            return blnResult;
        }
        #endregion

        


        #region 合同分类列表
        /// <summary>
        /// 获取合同分类及其全部下级分类的ID列表
        /// </summary>
        /// <param name="_TypeID">合同分类ID</param>
        /// <returns>分类ID列表(sql语句的查询条件)</returns>
        public string getSubTypeIDList_SQL(string _TypeID)
        {
            string resultValue = "";
            string strTemp = "";
            try
            {

                //查询条件
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    string safeTypeID = _TypeID.Replace("'", "''");
                    // The requested ID comes first. For A with children B and C, where B has child
                    // D, the result is 'A','B','D','C'.
                    strTemp = "'" + safeTypeID + "'";
                    System.Collections.Generic.List<BELVATRA.Model.tblPactType> lstType = bllType.GetModelList(" fPPactTypeID='" + safeTypeID + "' ");
                    foreach (BELVATRA.Model.tblPactType model in lstType)
                    {
                        // The recursion is depth-first and issues one query per category in the
                        // subtree.
                        resultValue = getSubTypeIDList_SQL(model.fPactTypeID);
                        //判断是否应该返回
                        if (resultValue != null && resultValue.Trim().Length > 0)
                        {
                            // Skipping empty child results keeps stray commas out of the list.
                            strTemp = strTemp +"," + resultValue;
                        }
                        
                    }
                }
            }
            catch
            {
            }

            // A blank ID yields an empty string; if a query throws, whatever was gathered before
            // the failure is returned.
            return strTemp;
        }



        
        /// <summary>
        /// 获取类型名称说明
        /// </summary>
        /// <returns></returns>
        public string getIdToName(string _ID)
        {
            // Blank IDs return early without touching the database.
            if (_ID == null || _ID.Trim().Length < 1)
            {
                return "";
            }
            string areaName = "";

            try
            {
                BELVATRA.Model.tblPactType model = bllType.GetModel(_ID);
                if (model != null)
                {
                    areaName = model.fPactTypeName;
                }
            }
            catch { }
            // An unknown ID and a lookup error both give an empty name.
            return areaName;
        }
        #endregion
    }
}
