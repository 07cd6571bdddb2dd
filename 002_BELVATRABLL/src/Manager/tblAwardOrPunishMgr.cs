/*
 * Runs a caller-supplied SQL query and returns its first result table. When the query text is not
 * blank, it first appends a condition on fStatus and the ordering text. The class derives from
 * MarshalByRefObject, so it can be reached by reference across application-domain boundaries.
 */
using System;
using System.Data;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// tblAwardOrPunishMgr 的摘要说明
    /// </summary>
    ///
    [Serializable] 
    public class tblAwardOrPunishMgr : MarshalByRefObject
    {
        public tblAwardOrPunishMgr()
        {
        }

        #region 实现接口方法
        private tblAwardOrPunish bllAward = new tblAwardOrPunish();

        /// <summary>
        /// 按条件返回DataTable
        /// </summary>
        /// <param name="step"></param>
        /// <param name="_Where"></param>
        /// <param name="_Order"></param>
        /// <returns></returns>
        public DataTable getGridData(string step, string _Where, string _Order)
        {

            DataTable dt = null;

            try
            {
                // _Where holds the whole query, not only a condition. A null _Where throws here
                // and ends in the catch, which returns null. A null step becomes '' and quotes in
                // it are doubled before it goes into the text.
                if (_Where.Trim().Length > 0)
                    _Where = _Where + "  and fStatus='" + (step ?? "").Replace("'", "''") + "' " + _Order;
                

                dt = DbHelperSQL.Query(_Where).Tables[0];
                if (dt != null)
                {
                    return dt;
                }
                return null;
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
