using System.ComponentModel;
using System.Windows.Forms;

namespace Drarelin.Controls
{
    /// <summary>
    /// 自定义下拉框
    /// </summary>
    [ToolboxItem(false)]
    public class CustomComboBox : ComboBoxBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomComboBox()
        {
        }
        #endregion

    }
}
