/*
 * Remotable class whose constructor-time fields create one client-type and one client-info
 * business object.
 */
using System;
using BELVATRA.Model;
using BELVATRA.BLL;

namespace BELVATRA.BLL.Quote
{
    public class QuoteView:MarshalByRefObject
    {
        tblClientType bllType = new tblClientType();
        tblClientInfo bllInfo = new tblClientInfo();

        public QuoteView()
        {
        }
    }
}
