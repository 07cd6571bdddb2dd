/*
 * Serves as the collapsed entry box of a Find control. Typing here opens the owner's popup and
 * moves the typed character into the popup's text box. A left drag that leaves the box is
 * forwarded to the owner as window messages. _isMove records that a drag has left the box, so the
 * later moves and the final button release are forwarded too. Owner must be set before any key or
 * drag reaches this box, because every handler uses it without a check.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drarelin.Library;

namespace Drarelin.Controls
{
    /// <summary>
    /// 查找控件的文本框对象
    /// </summary>

    [ToolboxItem(false)]
    public class TextBoxOfFind : TextBox
    {
        #region Instance Variable
        /// <summary>
        /// Set once a left drag leaves the margin around the box, and cleared on the left button
        /// release.
        /// </summary>
        private bool _isMove = false;
        #endregion Instance Variable

        #region Instance Property
        /// <summary>
        /// 指示父窗体
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Find Owner
        {
            get;
            set;
        }
        #endregion Instance Property 

        #region Constructor and Destructor

        /// <summary>
        /// 初始化 TextBoxOfFind 类的新实例。
        /// </summary>
        /// <param name="owner">父窗体</param>
        public TextBoxOfFind(Find owner)
        {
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
        /// 当控件有焦点并且用户按下键并释放键时发生。
        /// </summary>
        /// <param name="e">包含事件数据的对象。</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Backspace (character 8) is swallowed, so it neither edits this box nor opens the
            // popup.
            if (e.KeyChar == 8)
            {
                e.Handled = true;
                return;
            }
            this.Owner.OpenPopup();
            // Replaces the popup's text with the single typed character and puts the caret after
            // it, so typing continues in the popup.
            this.Owner.FindPopup.textBox1.Text = e.KeyChar.ToString();
            this.Owner.FindPopup.textBox1.SelectionStart = e.KeyChar.ToString().Length;
            e.Handled = true;
        }

        /// <summary>
        /// 当鼠标指针移到该控件上时发生。
        /// </summary>
        /// <param name="e">一个 System.Windows.Forms.MouseEventArgs，它包含事件数据。</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                // The box plus a 15 pixel margin on each side. For a 100 by 20 box this is (-15,
                // -15, 130, 50), so an X of 115 or more counts as outside.
                Rectangle bounds = new Rectangle(-15, -15, this.Bounds.Width + 30, this.Bounds.Height + 30);
                if (!bounds.Contains(e.X, e.Y))
                {
                    this._isMove = true;
                    // 0x200 is the Win32 mouse-move message. It is sent synchronously to the
                    // owner's window, with this box's client coordinates packed into lParam.
                    Win32Messaging.WindowMessages.SendMessage(this.Owner.Handle, 0x200, 0, Win32Messaging.WindowMessages.MakeLParam(e.X, e.Y));
                    return;
                }
                // Once the drag has left the margin, moves back inside it are forwarded as well.
                if (this._isMove)
                {
                    Win32Messaging.WindowMessages.SendMessage(this.Owner.Handle, 0x200, 0, Win32Messaging.WindowMessages.MakeLParam(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// 当鼠标指针在该控件上并按下鼠标按键时发生。
        /// </summary>
        /// <param name="e">包含事件数据的 MouseEventArgs。</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && this._isMove)
            {
                // 0x202 is the Win32 left-button-up message. Forwarding it lets the owner see the
                // end of the drag.
                Win32Messaging.WindowMessages.SendMessage(this.Owner.Handle, 0x202, 0, Win32Messaging.WindowMessages.MakeLParam(e.X, e.Y));
                this._isMove = false;
            }
        }

        #endregion Event Hanlders

    }


}
