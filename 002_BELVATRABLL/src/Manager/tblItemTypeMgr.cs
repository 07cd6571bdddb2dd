/*
 * Deletes an item category only after confirming that it exists, has no child categories (rows
 * whose fPItemTypID is its ID) and has no items filed under it. Each outcome is reported as a
 * string, and any exception is turned into a failure message.
 */
using System;
using System.Collections.Generic;
using BELVATRA.Common;

namespace BELVATRA.BLL.Manager
{
    public class tblItemTypeMgr : MarshalByRefObject
    {
        /// <summary>
        /// bllType serves the category lookups and the delete, and bllInfo serves the item lookup.
        /// </summary>
        tblItemType bllType = new tblItemType();
        tblItem bllInfo = new tblItem();

        public tblItemTypeMgr() { }
        
        #region 类别处理  ================================================================================================================
        public string delType(string _TypeID)
        {
            string rtn = "";
            try
            {
                if (_TypeID == null || _TypeID.Trim().Length < 1)
                {
                    rtn = "参数错误。";
                }
                else
                {
                    BELVATRA.Model.tblItemType modelType = bllType.GetModel(_TypeID);
                    if (modelType == null)
                    {
                        rtn = "分类信息验证错误，请重新进入相关操作。";
                    }
                    else
                    {
                        // Quotes are doubled so the ID stays inside its literal in both lookups
                        // below.
                        string safeTypeID = _TypeID.Replace("'", "''");
                        List<BELVATRA.Model.tblItemType> model = bllType.GetModelList(" fPItemTypID='" + safeTypeID + "' ");
                        if (model != null && model.Count > 0)
                        {
                            rtn = modelType.fItemTypeName + "已有下级分类，请先删除下级分类。";
                        }
                        else
                        {
                            // This check is reached only when there are no child categories, so a
                            // category is deleted only when it is a leaf with no items.
                            List<BELVATRA.Model.tblItem> model2 = bllInfo.GetModelList(" fItemTypeID='" + safeTypeID + "' ");
                            if (model2 != null && model2.Count > 0)
                            {
                                rtn = modelType.fItemTypeName + "已有项目信息，请先删除项目。";
                            }
                            else
                            {
                                if (bllType.Delete(_TypeID))
                                {
                                    // Success returns an empty string, unlike
                                    // tblFolderMgr.delType, which returns a success message.
                                    // Callers here must treat any non-empty result as a refusal or
                                    // error text.
                                    rtn = "";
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
                // The exception text is appended to the failure message instead of being rethrown.
                rtn = "删除失败。" + ex.Message;
            }
            return rtn;
        }
        #endregion
    }
}
