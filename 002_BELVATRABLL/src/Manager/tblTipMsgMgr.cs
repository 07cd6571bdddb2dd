/*
 * Holds a tblAddressBook and a tblBaseType instance but exposes no methods of its own.
 */
using System;


namespace BELVATRA.BLL.Manager
{
     public class tblTipMsgMgr:MarshalByRefObject
     {
         private tblAddressBook bllInfo = new tblAddressBook();
         private tblBaseType bllType = new tblBaseType();

         public tblTipMsgMgr()
         { }
     }
}
