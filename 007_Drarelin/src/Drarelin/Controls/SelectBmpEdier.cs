/*
 * Lets a cell pick an image in design mode through one PickerButton that covers the editor.
 * Clicking the button opens frmCellPhotoDlg preloaded with the current image. On OK, the chosen
 * image is stored in _value, optionally reduced by PublicFuntion.BmpToThumbnable, and the cell's
 * report is then asked to end editing. SetValue only stores a value, without any display or report
 * call. Value returns whatever was stored last by either path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Controls.Internal;
using Drarelin.Designer;
using Drarelin.Library;
using Drarelin.Library.Drawing;

namespace Drarelin.Controls
{
    /// <summary>
    /// 单元格在设计模式选择图片的编辑控件
    /// </summary>
    [ToolboxItem(false)]
    public class SelectBmpEdier : ContainerControl
    {
        #region Instance Variable
        private Cell _contextCell = null;
        /// <summary>
        /// Created lazily by GetPickerButton. The constructor calls that method, so the button
        /// exists from construction until disposal.
        /// </summary>
        private PickerButton _button;
        private object _value;
        #endregion Instance Variable

        #region Instance Property
        /// <summary>
        /// 获取或设置编辑器上下文的单元格对象
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Cell ContextCell
        {
            get
            {
                return _contextCell;
            }
            set
            {
                _contextCell = value;
            }
        }

        #endregion Instance Property
        
        #region Client Area Property
        /// <summary>
        /// 获取按钮对象
        /// </summary>
        internal PickerButton GetPickerButton()
        {
            if (_button == null)
            {
                _button = new PickerButton(this);
                _button.TabStop = false;
                // The editor handles the button's Click, and ExDispose detaches this handler
                // again.
                _button.Click += _Button_Click;
                Controls.Add(_button);
            }
            return _button;
        }
        #endregion Client Area Property

        #region Constructor and Destructor

        /// <summary>
        /// 初始化 SelectBmpEdier 类的新实例。
        /// </summary>
        public SelectBmpEdier()
        {
            this.AutoSize = false;
            this.GetPickerButton().TabStop = false;
        }

        /// <summary>
        /// 释放由 Control 使用的所有资源。
        /// </summary>
        private void ExDispose()
        {
            if (_button != null)
            {
                // The handler is removed before disposal, so the button keeps no reference to this
                // editor.
                _button.Click -= _Button_Click;
                _button.Dispose();
            }
        }

        /// <summary>
        /// 释放由 Control 占用的非托管资源，还可以另外再释放托管 资源。
        /// </summary>
        /// <param name="disposing">如果要释放托管资源和非托管资源，则为 true；如果只释放非托管资源，则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ExDispose();
            base.Dispose(disposing);
        }

        #endregion Constructor and Destructor

        #region Event Hanlders
        /// <summary>
        /// 在控件获得焦点时发生。
        /// </summary>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the container is handed on to the button.
            GetPickerButton().Select();
        }

        /// <summary>
        /// 引发 Resize 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resizes the button to fit the new client area.
            Layout();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender">事件的 sender 参数。</param>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        private void _Button_Click(object sender, EventArgs e)
        {
            using (frmCellPhotoDlg dlg = new frmCellPhotoDlg())
            {
                // A value that is not an Image, including null, leaves the dialog's picture box
                // unchanged.
                Image image = this.Value as Image;
                if (image != null)
                {
                    dlg.pictureBox1.Image = image;
                }
                // Cancelling the dialog keeps the current value and does not end the edit.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.chkCompressed.Checked)
                    {
                        // When the compression box is checked, the stored value is the result of
                        // PublicFuntion.BmpToThumbnable with 50. Otherwise the dialog's image
                        // itself is stored.
                        this._value = PublicFuntion.BmpToThumbnable(dlg.pictureBox1.Image, 50);
                    }
                    else
                    {
                        this._value = dlg.pictureBox1.Image;
                    }
                    // The report is told to end the edit only when both the cell and its report
                    // are set, so the editor also works without a context cell.
                    if (this.ContextCell != null && this.ContextCell.ContextReport != null)
                    {
                        this.ContextCell.ContextReport.EndEdit();
                    }
                }
            }
        }
        #endregion Event Hanlders

        #region Private Method

        #region Layout
        /// <summary>
        /// 布局
        /// </summary>
        private void Layout()
        {
            Rectangle clientRect = new Rectangle(Point.Empty, this.ClientSize);
            // One pixel is taken off both width and height; a 100 by 24 client area gives button
            // bounds (0, 0, 99, 23).
            clientRect.Width -= 1;
            clientRect.Height -= 1;
            GetPickerButton().Bounds = clientRect;
        }
        #endregion Layout

        #endregion Private Method

        #region Public Method
        /// <summary>
        /// 设置数据。
        /// </summary>
        /// <param name="value">编辑的值</param>
        public void SetValue(object value)
        {
            // Stores the value as given, without touching the button or the report.
            this._value = value;
        }

        #endregion Public Method

        /// <summary>
        /// 编辑的值
        /// </summary>
        [DefaultValue(null), Browsable(false)]
        public object Value
        {
            get
            {
                return this._value;
            }
        }


    }


}
