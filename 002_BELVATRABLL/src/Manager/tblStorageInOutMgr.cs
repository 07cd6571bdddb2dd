/*
 * Declares a remotable manager class for goods receipt and issue that has only an empty
 * constructor.
 */
using System;
using System.Data.SqlClient;
using BELVATRA.Model;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 物资接收出库类
    /// </summary>
    public class tblStorageInOutMgr : MarshalByRefObject
    {
        public tblStorageInOutMgr()
        { 
        }

    }
}
