/*
 * A borderless monospace rich text box that colours HTML-like markup as text is set or typed.
 * Setting Text or pasting with Ctrl+V recolours the whole content, while other edits recolour only
 * the line around the caret. Recolouring moves the selection over each regex match and sets
 * colours. While it runs, _innerTextChanged is false, so OnTextChanged returns early and WM_PAINT
 * messages are answered without painting.
 */
namespace Drarelin.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;

    [ToolboxItem(false)]
    public class HtmlRichTextBox : RichTextBox
    {
        /// <summary>
        /// True except while InternalRefreshText is running.
        /// </summary>
        private bool _innerTextChanged = true;
        /// <summary>
        /// Applied to the whole control in the constructor and re-applied to every range that is
        /// recoloured.
        /// </summary>
        private Font underlyingFont = new Font(FontFamily.GenericMonospace, 10f);
        /// <summary>
        /// Set only around the base Paste call in ProcessCmdKey.
        /// </summary>
        private bool _pasting = false;

        [RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [Localizable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Assigning an equal string triggers no recolouring.
                if (base.Text != value)
                {
                    base.Text = value;
                    InternalRefreshText(base.Text, 0, base.Text.Length);
                }
            }
        }

        public HtmlRichTextBox()
            : base()
        {
            this.TabStop = false;
            this.AutoSize = false;
            this.BorderStyle = BorderStyle.None;
            this.Font = underlyingFont;
        }

        #region Overriden Methods
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand,
            Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // While recolouring, paint messages get result 0 without reaching the base control.
            if (m.Msg == 15)//WM_PAINT
            {
                if (_innerTextChanged)
                {
                    base.WndProc(ref m);
                }
                else
                {
                    m.Result = IntPtr.Zero;
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_innerTextChanged)
            {
                return;
            }

            base.OnTextChanged(e);

            if (_pasting)
            {
                InternalRefreshText(base.Text, 0, base.Text.Length);
            }
            else
            {
                // 当复制粘贴或者直接输入修改时重绘部分代码才会触发OnTextChanged事件
                // 将代码IndexStart向前定位到上个换行符，SelectionLength向后定位到下个换行符
                // 这样只对其间的代码进行重绘，而不是整体所有代码进行重绘，提高效率

                int indexStart = this.SelectionStart;
                // Example: in "ab\ncdef\ngh" with the caret after 'd' (SelectionStart 5),
                // indexStart becomes 3 and indexEnd 7, so "cdef" is recoloured.
                while (indexStart > 0 && Text[indexStart - 1] != '\n')
                {
                    indexStart--;
                }

                int indexEnd = this.SelectionStart;
                while (indexEnd < Text.Length && Text[indexEnd] != '\n')
                {
                    indexEnd++;
                }

                int length = indexEnd - indexStart;
                if (length < 0)
                {
                    length = 0;
                }

                string subset = Text.Substring(indexStart, length);

                InternalRefreshText(subset, indexStart, length);
            }
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand,
            Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+V runs the paste with _pasting set, so OnTextChanged recolours everything;
            // returning true stops further key handling.
            if (keyData == (Keys.Control | Keys.V))
            {
                this._pasting = true;
                base.Paste();
                _pasting = false;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Help Functions
        /// <summary>
        /// subset must be exactly the text at [start, start + length), because match indices are
        /// offset by start. The range is first coloured black, then each match gets blue first and
        /// last characters and brown inner characters. Finally the caret is restored with no
        /// selection.
        /// </summary>
        void InternalRefreshText(string subset, int start, int length)
        {
            //禁止插入文本后的TextChanged事件，这样可以防止循环调用
            _innerTextChanged = false;

            //保存选择值
            int selectionStart = this.SelectionStart;

            //重绘运行颜色
            this.SelectionStart = start;
            this.SelectionLength = length;
            this.SelectionColor = Color.Black;

            //重置字体
            this.SelectionFont = underlyingFont;

            // 通过正则表达式分析所有关键字，最后添加自定义的颜色方案
            Regex keyRegex = new Regex("(?<tagln><[^<!]*!*[^<>]*>)" +
                "|(?<tagstart><[^<!]*)" +
                "|(?<tagend>[^>!]*>)" +
                "|(?<keyword>((/\\*(\\s|.)*?\\*/)|(//.*)))" +
                "|(?<string>((&gt;)|(\"(\\s|.)*?\")|(\'(\\s|.)*?\')))", RegexOptions.Singleline);
            MatchCollection matches = keyRegex.Matches(subset);

            foreach (Match wordMatch in matches)
            {
                //整标签使用蓝色，标签的属性使用褐红色

                //保存'<'并设置颜色为蓝色
                this.SelectionStart = start + wordMatch.Index;
                this.SelectionLength = 1;
                this.SelectionColor = Color.Blue;

                //保存标签中间部分并设置为褐红色
                this.SelectionStart = start + wordMatch.Index + 1;
                // Max keeps a one-character match from producing a negative length; that single
                // character ends up blue.
                this.SelectionLength = Math.Max(0, wordMatch.Length - 2);
                this.SelectionColor = Color.Brown;

                //保存'>'并设置为蓝色
                this.SelectionStart = start + wordMatch.Index + wordMatch.Length - 1;
                this.SelectionLength = 1;
                this.SelectionColor = Color.Blue;
            }

            this.SelectionStart = selectionStart;
            this.SelectionLength = 0;

            this.SelectionColor = Color.Black;

            _innerTextChanged = true;
        }
        #endregion
    }
}
