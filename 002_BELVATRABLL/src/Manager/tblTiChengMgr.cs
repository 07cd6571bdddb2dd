/*
 * Lists tblTiCheng rows joined to tblList for a grid, with the 0/1 codes of fType and fWay shown
 * as text, ordered by fListID and then ascending fStartMoney.
 */
using System;
using System.Linq;
using System.Data;
using BELVATRA.BLL;
using BELVATRA.DBUtility;
using BELVATRA.Model;
using BELVATRA.BLL.Manager;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// ClassName:tblTiCheng
    /// 提成分类列表
    /// Mgr    2014-05-12 
    /// </summary>
    public class tblTiChengMgr : MarshalByRefObject
    {
        #region 基础资料
        /// <summary>
        /// 获取gridList
        /// </summary>
        public System.Data.DataTable getGridList(string _strWhere)
        {
            DataTable dt = null;
            try
            {
                string strSql = "";
                strSql = @" select fID as ID,fName as 类别编号,fItemName as 提成项名称,(case fType when 0 then '区间' when 1 then '固定' end) as 提成类型,
                (case fWay when 0 then '百分比' when 1 then '固定金额' end) as 提成方式, fStartMoney as '业绩起始值(元)',fEndMoney as '业绩结束值(元)',fRatio as '比例(%)或金额(元)',fOther as 备注
                        from tblTiCheng inner join tblList on tblList.fListID=tblTiCheng.fListID  where tblTiCheng.fSyncRecordStatus>=0 and tblList.fSyncRecordStatus>=0";
                if (!_strWhere.Equals(""))
                {
                    strSql += (_strWhere);
                }
                strSql += " order by tblTiCheng.fListID,fStartMoney asc";
                dt = DbHelperSQL.Query(strSql).Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        #endregion
    }
}
