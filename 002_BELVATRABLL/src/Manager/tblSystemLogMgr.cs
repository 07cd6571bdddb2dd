using System;
using System.Collections.Generic;		// List<>
using System.Data;			// DataSet, DataTable, DataColumn, DataRow
using BELVATRA.DBUtility;
using BELVATRA.Model;
using BELVATRA.BLL;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 系统日志mgr
    /// </summary>
    public class tblSystemLogMgr : MarshalByRefObject
    {
       
        public tblSystemLogMgr()
        {
        }

    }
}
