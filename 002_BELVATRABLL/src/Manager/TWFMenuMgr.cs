/*
 * Looks up menu names through the TWFMenu business object, and loads in one batched query the role
 * types, roles, menus, parts and users that form configuration needs. Both methods turn any
 * exception into a null result.
 */
using System;
using BELVATRA.DBUtility;
using System.Data;
using BELVATRA.Common;
namespace BELVATRA.BLL.Manager
{
    public class TWFMenuMgr:MarshalByRefObject
    {
        private TWFMenu bll = new TWFMenu();
        /// <summary>
        /// Reassigned by every getIdToName call that reaches the lookup, so after a call it holds
        /// the model last fetched.
        /// </summary>
        private BELVATRA.Model.TWFMenu mod = new BELVATRA.Model.TWFMenu();
        public TWFMenuMgr()
        {
        }
        /// <summary>
        /// 根据菜单编号，得到菜单名称.
        /// </summary>
        public string getIdToName(string _MenuNb)
        {
            string rtn = null;
            try
            {
                // A null or whitespace-only number skips the lookup and returns null. A missing
                // model or any exception gives null as well.
                if (_MenuNb != null && _MenuNb.Trim().Length > 0)
                {
                    mod = bll.GetModel(_MenuNb.ToString());
                    if (mod != null)
                    {
                        rtn = mod.fMenuName;
                    }
                }
            }
            catch
            { }
            return rtn;
        }

        /// <summary>
        /// 配置表单时，取出相关菜单和相关部门。
        /// </summary>
        public DataSet GetRoleFromInfo()
        {
            DataSet rtnDS = null;
            try
            {
                string strSql = "";
                // Five SELECT statements are joined with spaces into one batch, and each yields
                // its own result set in this order: role types (only fSort>0), roles, menus,
                // parts, users. Callers pick tables by that position.
                strSql = "select fRoleTypeName,fRoleTypeID,fSort from TWFRoleType where fSyncRecordStatus>-1 and fSort>0 order by fSort";
                strSql += " select fRoleID,fRoleName,fSort,fRoleTypeID from TWFRole where fSyncRecordStatus>-1 order by fSort";
                strSql += " select fPID,fIsShowModule,fSort,fMenuNb,fMenuName from TWFMenu where fSyncRecordStatus>-1";
                strSql += " select fPartTypeID,fPID,fPartID,fPartName from TWFPart where  fSyncRecordStatus>-1";
                strSql += " select fPartID,fUserID,fUserName from TWFUserInfo where  fSyncRecordStatus>-1";
                rtnDS = DbHelperSQL.Query(strSql);

            }
            catch
            {
                rtnDS = null;
            }
            return rtnDS;
        }
    }
}
