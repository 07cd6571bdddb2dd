using System.Windows.Forms;

namespace IXVANOR.BLL
{
    /// <summary>
    /// 消息处理类。
    /// </summary>
    public class SystemMsg
    {
        private int iRegAlert = 0;
        /// <summary>
        /// Holds the home-page control; it is public and never assigned within this class.
        /// </summary>
        public Control _ctl;//系统首页

        /// <summary>
        /// 系统提示消息
        /// </summary>
        public void CheckMsg()
        {
        }
    }
}
