/*
 * A text box embedded as the editing part of a ComboBoxBase owner, forwarding text, popup keys and
 * drags to it. Every text change is pushed to the owner through SetValue. F4 and double-click open
 * the owner's popup, and Up/Down move the selection of a ListBoxOfComboBox popup. A left-button
 * drag that leaves the box plus a 15-pixel margin is relayed to the owner's window as WM_MOUSEMOVE
 * and then WM_LBUTTONUP, using the Win32Messaging helpers below.
 */
namespace Drarelin.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using Win32Messaging;

    [ToolboxItem(false)]
    public class TextBoxOfComboBox : TextBox
    {
        #region Internal Fields
        /// <summary>
        /// Set when a left-button move leaves the margin rectangle and cleared on left-button
        /// release; while set, every left-button move inside the margin is relayed as well.
        /// </summary>
        private bool _isDragging = false;
        #endregion

        public TextBoxOfComboBox(ComboBoxBase owner)
        {
            // Owner must be non-null, because the key, mouse and text handlers dereference it
            // without checks. The TextChanged subscription made here is removed in Dispose.
            this.Owner = owner;
            this.TextChanged += TextBoxOfComboBox_TextChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.TextChanged -= TextBoxOfComboBox_TextChanged;
            }
            base.Dispose(disposing);
        }

        #region Properteis
        private ComboBoxBase _owner;
        /// <summary>
        /// 获取用户编辑控件所属的编辑控件
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboBoxBase Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        #endregion

        #region Override Methods

        protected override bool IsInputKey(Keys keyData)
        {
            // Ctrl+A and Ctrl+C act at once and are reported as input keys before the AllowEdit
            // check, so selecting and copying work in read-only mode.
            if (keyData == (Keys.Control | Keys.A))
            {
                this.SelectAll();
                return true;
            }

            if (keyData == (Keys.Control | Keys.C))
            {
                this.Copy();
                return true;
            }

            // When editing is not allowed, Ctrl+X and Ctrl+V are reported as non-input keys;
            // OnKeyPress separately marks typed characters as handled.
            if (!Owner.AllowEdit)
            {
                if (keyData == (Keys.Control | Keys.X) || keyData == (Keys.Control | Keys.V))
                {
                    return false;
                }
            }

            switch (keyData)
            {
                case Keys.F4:
                    if (!Owner.IsOpenedPopup)
                    {
                        Owner.ShowPopup();
                    }
                    return true;
                case Keys.Up:
                case Keys.Down:
                    // The index moves by one, and a move outside the list selects item 0 instead.
                    // Example: with 3 items and item 2 selected, Down gives 3, which is out of
                    // range, so item 0 is selected. Up and Down are claimed as input keys even
                    // when there is no list.
                    ListBoxOfComboBox list = Owner.PopupControl as ListBoxOfComboBox;
                    if (null != list)
                    {
                        int index = list.SelectedIndex;
                        if (keyData == Keys.Up)
                        {
                            index -= 1;
                        }
                        if (keyData == Keys.Down)
                        {
                            index += 1;
                        }
                        if (index >= 0 && index < list.Items.Count)
                        {
                            list.SelectedIndex = index;
                            return true;
                        }
                        else
                        {
                            if (list.Items.Count > 0)
                            {
                                list.SelectedIndex = 0;
                            }
                        }
                    }
                    return true;
            }

            return base.IsInputKey(keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!this.Owner.AllowEdit)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Hook MouseDown/MouseMove/MouseUp Event
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button == MouseButtons.Left)
            {
                // The box's size grown by 15 pixels on each side, placed at (-15,-15) in the box's
                // client coordinates, where e.X and e.Y are measured.
                Rectangle rect = new Rectangle(
                    -15,
                    -15,
                    this.Bounds.Width + 30,
                    this.Bounds.Height + 30);

                if (!rect.Contains(e.X, e.Y))
                {
                    // Once started, the drag stays active until the left button is released.
                    this._isDragging = true;

                    // The coordinates are passed in this box's client coordinates, unchanged, and
                    // packed x-low, y-high.
                    WindowMessages.SendMessage(Owner.Handle, WindowMessages.WM_MOUSEMOVE,
                        0, WindowMessages.MakeLParam(e.X, e.Y));
                }
                else
                {
                    if (this._isDragging)
                    {
                        WindowMessages.SendMessage(Owner.Handle, WindowMessages.WM_MOUSEMOVE,
                            0, WindowMessages.MakeLParam(e.X, e.Y));
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (e.Button == MouseButtons.Left)
            {
                if (this._isDragging)
                {
                    // The release is relayed only for a drag that was relayed as moves, which ends
                    // the drag for the owner.
                    WindowMessages.SendMessage(Owner.Handle, WindowMessages.WM_LBUTTONUP,
                        0, WindowMessages.MakeLParam(e.X, e.Y));
                    this._isDragging = false;
                }
            }
        }
        #endregion

        #region Hook DoubleClick Event
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);

            if (!Owner.IsOpenedPopup)
            {
                Owner.ShowPopup();
            }
        }
        #endregion

        #region Internal EventHandlers
        void TextBoxOfComboBox_TextChanged(object sender, System.EventArgs e)
        {
            // Every change, including programmatic ones, is passed to the owner with null as the
            // first argument.
            Owner.SetValue(null, this.Text);
        }
        #endregion
    }
}

namespace Win32Messaging
{
    using System;
    using System.Runtime.InteropServices;

    #region class WindowMessages
    /// <summary>
    /// 部分Windows API引入以及相关便捷函数
    /// </summary>
    internal static class WindowMessages
    {
        #region MouseMove/MouseDown/MouseUp Message Constants
        public const int WM_MOUSEMOVE = 0x200;
        public const int WM_LBUTTONUP = 0x202;
        #endregion

        #region Windows APIs
        /// <summary>
        /// Two overloads: int parameters for packed values such as MakeLParam results, and IntPtr
        /// parameters for pointer-sized values.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int message, int wParam, int lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int message, IntPtr wParam, IntPtr lParam);
        #endregion

        #region Windows APIs Helper Functions
        public static int GetHighWord(int params_value)
        {
            // Returns bits 16–31 as an unsigned 0–65535 value, so a negative coordinate is not
            // sign-extended; for example, 0xFFFF0005 gives 65535.
            return (params_value >> 16) & 0xFFFF;
        }

        public static int GetHighWord(IntPtr params_value)
        {
            // Casting through long to int keeps only the low 32 bits of a 64-bit pointer value.
            return GetHighWord((int)(long)params_value);
        }

        public static int GetLowWord(int params_value)
        {
            return (params_value & 0xFFFF);
        }

        public static int GetLowWord(IntPtr params_value)
        {
            return GetLowWord((int)(long)params_value);
        }

        public static int MakeLParam(int lowPart, int highPart)
        {
            // Example: MakeLParam(10, 20) = (20 << 16) | 10 = 1310730. lowPart is masked so a
            // negative x such as -1 becomes 0xFFFF rather than setting every high bit; highPart is
            // shifted without a mask.
            return (highPart << 16) | (lowPart & 0xFFFF);
        }
        #endregion
    }
    #endregion
}
