/*
 * Draws the single button that a SelectBmpEdier places over a cell editor, and tracks its hover
 * and press look. OnPaint recomputes an inset drawing rectangle on every paint and passes the
 * current mouseState to Renderer. The mouse handlers move mouseState between Normal, Hot and
 * Pressed and call Invalidate, so the next paint shows the change. The owning editor handles
 * Click, which fires from a mouse click or from the Space key through IsInputKey.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drarelin.Controls;
using Drarelin.Library.Drawing;

namespace App.Controls.Internal
{
    /// <summary>
    /// 选择图片编辑控件的按钮
    /// </summary>
    [ToolboxItem(false)]
    internal class PickerButton : Control
    {
        #region Instance Variable
        private Rectangle _buttonRect;
        /// <summary>
        /// Read by OnPaint and passed to Renderer.DrawRibbonButton as an int style. It is internal,
        /// so code in the same assembly can also set it.
        /// </summary>
        internal MouseState mouseState;
        private SelectBmpEdier _owner;
        #endregion Instance Variable

        #region Instance Property
        /// <summary>
        /// 获取或设置所属的编辑控件
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectBmpEdier Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }
        #endregion Instance Property

        #region Constructor and Destructor

        /// <summary>
        /// 初始化 PickerButton 类的新实例。
        /// </summary>
        /// <param name="owner">所属的编辑控件</param>
        internal PickerButton(SelectBmpEdier owner)
        {
            _buttonRect = Rectangle.Empty;
            // Double buffering with user painting in WM_PAINT avoids flicker. ResizeRedraw
            // repaints on every size change, so the inset rectangle follows the new bounds.
            // Selectable false keeps the button from taking focus itself.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            this.Owner = owner;
        }

        /// <summary>
        /// 释放由 Control 占用的非托管资源，还可以另外再释放托管 资源。
        /// </summary>
        /// <param name="disposing">如果要释放托管资源和非托管资源，则为 true；如果只释放非托管资源，则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion Constructor and Destructor

        #region Event Hanlders

        /// <summary>
        /// 处理并确定某个击键是否是输入键，空格键触发单击。
        /// </summary>
        /// <param name="keyData">表示要处理的键。</param>
        /// <returns>如果该击键为输入键，则为 true；否则为 false。</returns>
        protected override bool IsInputKey(Keys keyData)
        {
            // Space raises Click directly and is claimed as an input key, so it acts as a press
            // without changing the mouse state.
            if (keyData == Keys.Space)
            {
                OnClick(EventArgs.Empty);
                return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// 绘制按钮。
        /// </summary>
        /// <param name="e">包含事件数据的 PaintEventArgs。</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Rebuilt on each paint with a 2 pixel inset on every side; a 100 by 30 control gives
            // (2, 2, 96, 26). OnMouseMove tests against this rectangle, so before the first paint
            // it is empty and the hover state cannot be reached.
            _buttonRect = new Rectangle(0, 0, this.Bounds.Width, this.Bounds.Height);
            _buttonRect.X += 2;
            _buttonRect.Y += 2;
            _buttonRect.Width -= 4;
            _buttonRect.Height -= 4;
            Renderer.DrawRibbonButton(e.Graphics, _buttonRect, (int)this.mouseState);
            // Draws the Open resource image and a string-table text inside the same inset
            // rectangle, passing 10 to Renderer as given.
            Renderer.DrawString_CellButtonImageAndText(e.Graphics, _buttonRect, Drarelin.Properties.Resources.Open, 10, this.Font, Resources2.StringTable.rDGeK9mQ9ed(171570));
        }

        /// <summary>
        /// 当鼠标指针在该控件上并按下鼠标按键时发生。
        /// </summary>
        /// <param name="e">包含事件数据的 MouseEventArgs。</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button shows the pressed look. The state then stays Pressed until the
            // pointer leaves, because the move handler changes only a Normal state.
            if (e.Button == MouseButtons.Left)
            {
                this.mouseState = MouseState.Pressed;
                Invalidate();
            }
        }

        /// <summary>
        /// 当鼠标指针移到该控件上时发生。
        /// </summary>
        /// <param name="e">包含事件数据的 MouseEventArgs。</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Only Normal moves to Hot. A Pressed button is not downgraded by moving, and repeated
            // moves inside the rectangle cause no extra repaints.
            if (_buttonRect.Contains(e.X, e.Y) && this.mouseState == MouseState.Normal)
            {
                this.mouseState = MouseState.Hot;
                Invalidate();
            }
        }

        /// <summary>
        /// 当鼠标指针离开该控件时发生。
        /// </summary>
        /// <param name="e">包含事件数据的 EventArgs。</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving always returns to Normal, and this is the only place where Hot or Pressed is
            // cleared.
            this.mouseState = MouseState.Normal;
            Invalidate();
        }

        #endregion Event Hanlders
    }
}
