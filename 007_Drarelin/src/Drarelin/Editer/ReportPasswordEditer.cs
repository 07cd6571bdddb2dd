/*
 * Sets up a report text-box editor that masks its displayed text with asterisks and exposes the
 * mask character through a read-only property hiding the base one.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Drarelin.Editer
{
    /// <summary>
    /// 带自定义编辑功能的密码框
    /// </summary>
    [ToolboxItem(false)]
    public class ReportPasswordEditer : ReportTextBoxEditer
    {
        /// <summary>
        /// 密码显示字符
        /// </summary>
       public char PasswordChar { get { return base.PasswordChar; } }

       /// <summary>
        /// 初始化
       /// </summary>
        public ReportPasswordEditer()
        {
            base.PasswordChar = '*';
        }

    }

}
