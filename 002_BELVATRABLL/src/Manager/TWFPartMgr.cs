/*
 * Enforces the rules for deleting a department and looks up department names, working through the
 * department and user business classes. delPart removes a department only if it exists, no
 * department row has it as fPID (a child department) and no user row has it as fPartID.
 * getIdToName turns a department ID into its name. Neither method lets an exception escape;
 * results and errors come back in the returned string.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using BELVATRA.Model;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    public class TWFPartMgr:MarshalByRefObject
    {
        private TWFPart bllPart = new TWFPart();
        private TWFUserInfo bllUserInfo = new TWFUserInfo();

        public TWFPartMgr()
        { 
        }

        /// <summary>
        /// Returns an empty string on success; any other value is a message for the user. Examples
        /// are the no-department text for a null or blank ID, or the failure text with the
        /// exception message added.
        /// </summary>
        public string delPart(string _PartID)
        {
            string ret = "";
            try
            {
                if (_PartID == null || _PartID.Trim().Length < 1)
                {
                    ret = "没有部门信息。";
                    return ret;
                }
                // Loaded first so the refusal messages below can start with this department's
                // fPartName.
                BELVATRA.Model.TWFPart mPart = bllPart.GetModel(_PartID);
                if (mPart == null)
                {
                    ret = "部门信息验证错误，请重新进入相关操作。";
                    return ret;
                }

                // Single quotes in the ID are doubled so it stays inside the quoted SQL literal.
                // Finding any child department stops the delete before users are checked.
                List<BELVATRA.Model.TWFPart> lPart = bllPart.GetModelList(" fPID='" + _PartID.Replace("'", "''") + "' ");
                if (lPart != null && lPart.Count > 0)
                {
                    ret = mPart.fPartName + "已有下级部门，请先删除下级部门。";
                    return ret;
                }

                // Any user still assigned to the department stops the delete, so callers must
                // remove or move users first.
                List<BELVATRA.Model.TWFUserInfo> lUser = bllUserInfo.GetModelList(" fPartID='" + _PartID.Replace("'", "''") + "' ");
                if (lUser != null && lUser.Count > 0)
                {
                    ret = mPart.fPartName + "已有用户，请先删除用户。";
                    return ret;
                }

                // Reached only when there are no child departments and no users; a false result
                // from the data layer becomes the plain failure text.
                if (bllPart.Delete(_PartID))
                {
                    ret = "";
                }
                else
                {
                    ret = "删除失败。";
                }

            }
            catch (Exception ex)
            {
                ret = "删除失败。" + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Yields an empty string for a null or blank ID, an unknown ID or any exception. Callers
        /// cannot tell these cases apart from a department whose name is empty.
        /// </summary>
        public string getIdToName(string _ID)
        {
            string ret = "";
            try
            {
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    BELVATRA.Model.TWFPart model = bllPart.GetModel(_ID);
                    if (model != null)
                    {
                        ret = model.fPartName;
                    }
                }
            }
            catch
            { 
            }
            return ret;
        }
    }
}
