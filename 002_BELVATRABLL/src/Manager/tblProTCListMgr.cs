/*
 * Declares an empty remotable manager class with only a parameterless constructor.
 */
using System;
using BELVATRA.DBUtility;
using BELVATRA.BLL;
namespace BELVATRA.BLL.Manager
{
    public class tblProTCListMgr:MarshalByRefObject
    {
        public tblProTCListMgr()
        {
        }
       
    }
}
