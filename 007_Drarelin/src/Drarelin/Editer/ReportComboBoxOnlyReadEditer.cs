namespace Drarelin.Editer
{
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;

    /// <summary>
    /// 一个只读编辑块式的可编辑数据库查询报表控件所使用的编辑框（编辑下拉列表）。
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ReportComboBoxOnlyReadEditer : Drarelin.Editer.ReportComboBoxEditer
    {
        /// <summary>
        /// 初始化 ReportComboBoxOnlyReadEditer 类的新实例。
        /// </summary>
        public ReportComboBoxOnlyReadEditer()
            : base()
        {
            //禁止用户编辑数据，使组合框控件只读。
            AllowEdit = false;
        }
    }
}
