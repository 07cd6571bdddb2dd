using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BLL;
using Common;

namespace IXVANOR.Project
{
    /// <summary>
    /// 框架内部窗体
    /// </summary>
    public partial class frmPrjIncomePay : Office2007Form
    {
        #region 成员
        /// <summary>
        /// 项目ID
        /// </summary>
        public string m_prjID = "";
        /// <summary>
        /// 项目收支款对象的Guid
        /// </summary>
        private string m_PIPGuid = "";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmPrjIncomePay()
        {
            // Creates the controls defined in the designer file. m_prjID and m_PIPGuid are still
            // empty strings at this point, so code that needs the current project or record cannot
            // run in the constructor.
            InitializeComponent();
        }
        #endregion

        # region 建立dgPrjSR
        /// <summary>
        ///  建立dgPrjSR
        /// </summary>
        private void Create_dgPrjSR()
        {

        }
        #endregion

        #region 建立dgXMJLBK
        /// <summary>
        ///  建立dgXMJLBK
        /// </summary>
        private void Create_dgXMJLBK()
        {

        }
        #endregion

        #region 建立dgGYSBK
        /// <summary>
        ///  建立dgGYSBK
        /// </summary>
        private void Create_dgGYSBK()
        {

        }
        #endregion
    }
}
