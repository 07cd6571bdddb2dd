/*
 * Combines a text box with a narrow button to edit a cell value whose new value comes from the
 * report rather than from typing. GetDropButton and EditTextBox create the two child controls
 * lazily, but the constructor touches both, so they always exist after construction. OnResize lays
 * them out side by side. Clicking the button calls OpenCustomDlgEdier, which asks the context
 * cell's report for a new value through RaiseCustomButtonClick and passes any non-null result to
 * SetValue. SetValue keeps _value and the shown text in step and guards against being re-entered
 * while it writes the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drarelin.Library;
using Drarelin.Library.Drawing;
using RibbonControls;

namespace Drarelin.Controls
{
    /// <summary>
    /// 自定义对话框编辑控件，点击按钮时由报表引发自定义按钮事件获取新值。
    /// </summary>
    [ToolboxItem(false)]
    public class CustomDlgEdier : ContainerControl
    {
        #region Instance Variable
        private RibbonButton _button;
        private TextBoxOfCustomDlgEdier _textBox;
        /// <summary>
        /// Mirrors the text box's ShowContextMenu flag; the AllowEdit setter keeps the two in step.
        /// </summary>
        private bool _allowEdit = true;
        private object _value;
        /// <summary>
        /// True only while SetValue is assigning text, so a nested SetValue call made during that
        /// assignment returns at once.
        /// </summary>
        bool _isEditValue = false;
        private Cell _contextCell = null;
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
                return this._contextCell;
            }
            set
            {
                this._contextCell = value;
            }
        }

        #endregion Instance Property

        #region Client Area Property
        /// <summary>
        /// 获取按钮对象
        /// </summary>
        internal RibbonButton GetDropButton()
        {
            if (this._button == null)
            {
                this._button = new RibbonButton();
                this._button.TabStop = false;
                // Width is fixed at 18 pixels and height is taken from the editor at creation
                // time; OnLayout sets the final bounds later.
                this._button.Size = new Size(18, this.Height);
                this._button.Click += new EventHandler(_Button_Click);
                this.Controls.Add(this._button);
            }
            return this._button;
        }
        /// <summary>
        /// 获取文本编辑框。
        /// </summary>
        public TextBoxOfCustomDlgEdier EditTextBox
        {
            get
            {
                if (this._textBox == null)
                {
                    this._textBox = new TextBoxOfCustomDlgEdier(this);
                    this.Controls.Add(this._textBox);
                }
                return this._textBox;
            }
        }
        /// <summary>
        /// 是否允许编辑
        /// </summary>
        [DefaultValue(true)]
        public bool AllowEdit
        {
            get
            {
                return this._allowEdit;
            }
            set
            {
                if (this._allowEdit != value)
                {
                    this._allowEdit = value;
                    // Only the text box's context menu is toggled, and the setter does nothing
                    // when the value is unchanged.
                    this.EditTextBox.ShowContextMenu = value;
                }
            }
        }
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
        /// <summary>
        /// 对表示此控件文本编辑框的 Text 属性已设置的值。
        /// </summary>
        public override string Text
        {
            get
            {
                return this.EditTextBox.Text;
            }
            set
            {
                // Assigns only on a real change, so setting the same text does not rewrite the
                // text box.
                if (this.EditTextBox.Text != value)
                {
                    this.EditTextBox.Text = value;
                }
            }
        }
        #endregion Client Area Property

        #region Constructor and Destructor

        /// <summary>
        /// 初始化 CustomDlgEdier 类的新实例。
        /// </summary>
        public CustomDlgEdier()
        {
            this.TabStop = false;
            this.AutoSize = false;
            // Reading EditTextBox and calling GetDropButton here creates both child controls, so
            // later code can rely on them existing.
            this.EditTextBox.TabStop = false;            
            this.GetDropButton().TabStop = false;
        }

        /// <summary>
        /// 释放由 CustomDlgEdier 使用的所有资源。
        /// </summary>
        private void ExDispose()
        {
            if (this._textBox != null)
            {
                _textBox.Dispose();
            }
            if (this._button != null)
            {
                // The Click handler is detached before disposal, so the button no longer holds a
                // reference to this editor.
                _button.Click -= new EventHandler(_Button_Click);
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
            // Focus given to the container is passed on to the text box, because the container
            // itself has nothing to type into.
            EditTextBox.Select();
        }

        /// <summary>
        /// 引发 Resize 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Each resize reruns the layout, so the button stays at the right edge.
            OnLayout();
        }

        /// <summary>
        /// 引发 CustomDlgEdier. Button.Click 事件。
        /// </summary>
        /// <param name="sender">事件的 sender 参数。</param>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        private void _Button_Click(object sender, EventArgs e)
        {
            OpenCustomDlgEdier();
        }

        #endregion Event Hanlders

        #region Private Method

        #region Layout
        /// <summary>
        /// 布局
        /// </summary>
        private void OnLayout()
        {
            Rectangle clientRect = new Rectangle(Point.Empty, this.ClientSize);
            // The text box fills the client area minus the button width. With a 120 by 22 client
            // area and an 18 pixel button, the text box gets (0, 0, 102, 22) and the button gets
            // (102, 0, 18, 22).
            this.EditTextBox.Bounds = new Rectangle(clientRect.X, clientRect.Y, clientRect.Width - this.GetDropButton().Width, clientRect.Height);
            // Margin around the button. At 0 the offsets below cancel out, and the button spans
            // the full height.
            int m = 0;
            Rectangle btnRect = new Rectangle(clientRect.Right - this.GetDropButton().Width + m, clientRect.Top - m, this.GetDropButton().Width, clientRect.Height - m * 2);
            this.GetDropButton().Bounds = btnRect;
        }
        #endregion
        #endregion Private Method

        #region Public Method
        /// <summary>
        /// 打开控件。
        /// </summary>
        public void OpenCustomDlgEdier()
        {
            // NewValue starts as null. If no handler of the report's custom button event supplies
            // a value, the check below leaves the current value in place.
            CustomDlgEditerEventArgs e = new CustomDlgEditerEventArgs(this.ContextCell, null);
            // ContextCell and its ContextReport are used without a null check, so both must be set
            // before the button is clicked.
            this.ContextCell.ContextReport.RaiseCustomButtonClick(e);
            if (!Helpers.IsNullValue(e.NewValue))
            {
                this.SetValue(e.NewValue);
            }
        }

        /// <summary>
        /// 设置数据。
        /// </summary>
        /// <param name="value">编辑的值</param> 
        public void SetValue(object value)
        {
            if (this._isEditValue)
                return;
            // Values that Helpers.CellValueEquals judges equal change nothing, so the text box
            // keeps its text and caret.
            if (!Helpers.CellValueEquals(this._value, value))
            {
                this._isEditValue = true;
                this._value = value;
                // A value that Helpers.IsNullValue treats as null is shown as an empty string; any
                // other value is shown through its ToString.
                this.EditTextBox.Text = Helpers.IsNullValue(value) ? string.Empty : value.ToString();
                this._isEditValue = false;
            }
        }
        #endregion Public Method
    }
}
