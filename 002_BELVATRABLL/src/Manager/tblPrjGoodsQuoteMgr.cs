/*
 * An empty business-layer class that can be used by reference across application domains, with
 * only a parameterless constructor and no members.
 */
using System;
using System.Data.SqlClient;

using BELVATRA.IDAL;
using BELVATRA.DBUtility;
using BELVATRA.DALFactory;
using System.Windows.Forms;
using BELVATRA.Model;

namespace BELVATRA.BLL.Manager
{
    public class tblPrjGoodsQuoteMgr : System.MarshalByRefObject
    {
        public tblPrjGoodsQuoteMgr()
        { }


    }
}
