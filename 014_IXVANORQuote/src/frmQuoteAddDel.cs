/*
 * Holds the form's state for a quote's added and removed items: project info, quote header data
 * and three flags, each starting false.
 */
using System.Windows.Forms;
using BELVATRA.Model;

namespace IXVANOR.Quote
{
    /// <summary>
    /// 报价单增减项窗体
    /// </summary>
    public partial class frmQuoteAddDel : DevComponents.DotNetBar.Office2007Form
    {
        #region 变量定义
        /// <summary>
        /// Public and created up front, so it is non-null unless a caller assigns null.
        /// </summary>
        public tblPrjInfo modInfo = new tblPrjInfo();       //所需要的项目信息

        public tblPrjQuote modPrjQuote = new tblPrjQuote(); //表头数据类 forSave

        private bool blnGridChanged = false;

        private bool blnJSFJF = false;

        private bool blnIsSave = false;                 //是否已经保存

        #endregion
    }
}
