/*
 * Restricts a TextBox to numeric input and exposes the typed text as a clamped double. OnKeyPress
 * filters each typed character by its position and the current selection. IsInputKey handles the
 * clipboard shortcuts, so pasted text must parse as a number. Value parses Text on every read,
 * clamps the result into the MinValue to MaxValue range, and caches it in _value for times when
 * the text does not parse. NumberDecimalDigits, CustomFormat and SetValue all rewrite Text through
 * GetFormatText.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Drarelin.Library;

namespace Drarelin.Controls
{
    /// <summary>
    /// 数字文本框
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class NumberTextBox : TextBox
    {
        #region Instance Property
        /// <summary>
        /// 数字小数分数。
        /// </summary>
        [System.ComponentModel.DefaultValue(2)]
        public int NumberDecimalDigits
        {
            get
            {
                return this._numberDecimalDigits;
            }
            set
            {
                if (this._numberDecimalDigits != value)
                {
                    this._numberDecimalDigits = value;
                    // A negative count is stored as 0, which also stops OnKeyPress from accepting
                    // a decimal point.
                    if (this._numberDecimalDigits < 0)
                    {
                        this._numberDecimalDigits = 0;
                    }
                    // In this class the digit count only decides whether a decimal point may be
                    // typed. The text is reformatted with CustomFormat, not with this count.
                    this.Text = this.GetFormatText(this.Value, this.CustomFormat);
                }
            }
        }
        /// <summary>
        /// 自定义数字格式。
        /// </summary>
        public string CustomFormat
        {
            get
            {
                return this._customFormat;
            }
            set
            {
                if (this._customFormat != value)
                {
                    this._customFormat = value;
                    // Format "P" sets the digit count to 0 directly, bypassing the
                    // NumberDecimalDigits setter. From then on, decimal point keys are rejected.
                    if (this._customFormat == "P")
                    {
                        this._numberDecimalDigits = 0;
                    }
                    this.Text = this.GetFormatText(this.Value, this._customFormat);
                }
            }
        }
        /// <summary>
        /// 是否允许负数。
        /// </summary>
        public bool AllowNegative
        {
            get
            {
                return this._allowNegative;
            }
            set
            {
                if (this._allowNegative != value)
                {
                    this._allowNegative = value;
                }
            }
        }
        /// <summary>
        /// 设置或返回最小值。
        /// </summary>
        public double MinValue
        {
            get
            {
                return this._minValue;
            }
            set
            {
                this._minValue = value;
            }
        }

        /// <summary>
        /// 设置或返回最大值。
        /// </summary>
        public double MaxValue
        {
            get
            {
                return this._maxValue;
            }
            set
            {
                this._maxValue = value;
            }
        }
        /// <summary>
        /// 设置或返回要显示的数据的值。
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public double Value
        {
            get
            {
                double value;
                // Text that does not parse, such as an empty box or a lone minus, leaves the last
                // cached value in place.
                if (double.TryParse(this.Text, out value))
                {
                    // Clamping runs only when the parsed number differs from the cache. With
                    // MaxValue 100 and Text "150", 150 is cached and then cut to 100, while Text
                    // still reads "150".
                    if (this._value != value)
                    {
                        this._value = value;
                        if (this._value > this.MaxValue)
                        {
                            this._value = this.MaxValue;
                        }
                        if (this._value < this.MinValue)
                        {
                            this._value = this.MinValue;
                        }
                    }
                }
                return this._value;
            }
        }


        #endregion Instance Property

        #region Instance Variable
        /// <summary>
        /// Starts from the current culture's default decimal digit count, read once when the
        /// control is created.
        /// </summary>
        private int _numberDecimalDigits = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
        private string _customFormat = string.Empty;
        private bool _allowNegative = true;
        /// <summary>
        /// The full double range is the default, so no clamping happens until MinValue or MaxValue
        /// is set.
        /// </summary>
        private double _minValue = double.MinValue;
        private double _maxValue = double.MaxValue;
        private double _value = 0;
        #endregion Instance Variable

    
        #region Constructor and Destructor
        
        /// <summary>
        /// 初始化 NumberTextBox 类的新实例。
        /// </summary>
        public NumberTextBox()
        {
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
        /// 处理并确定某个击键是否是输入键。
        /// </summary>
        /// <param name="keyData">一个 System.Windows.Forms.Keys，表示要处理的键。</param>
        /// <returns>如果该击键为输入键，则为 true；否则为 false。</returns>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.A | Keys.Control:
                    this.SelectAll();
                    return true;
                case Keys.X | Keys.Control:
                    this.Cut();
                    return true;
                case Keys.C | Keys.Control:
                    this.Copy();
                    return true;
                case Keys.V | Keys.Control:
                    string clipText = Clipboard.GetText();
                    double clipValue;
                    // Pastes only if the whole clipboard text parses as a double. Otherwise Ctrl+V
                    // is still claimed and nothing is pasted.
                    if (!string.IsNullOrEmpty(clipText) && double.TryParse(clipText, out clipValue))
                    {
                        this.Paste();
                    }
                    return true;
                default:
                    return base.IsInputKey(keyData);
            }
        }

        /// <summary>
        /// 引发 KeyPress 事件。
        /// </summary>
        /// <param name="e">包含事件数据的 KeyData。</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Character 8 is backspace, which is always let through so deletion works.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
                return;
            }
            int selectionStart; int selectionEnd;
            this.GetSelectionIndex(out selectionStart, out selectionEnd);
            char curChar = e.KeyChar;
            if (curChar.ToString() == "-")
            {
                if (this.AllowNegative)
                {
                    // A minus is accepted at the very start, or when the selection being replaced
                    // contains a minus. Anywhere else it is rejected.
                    if (selectionStart == 0 || this.SelectedText.Contains("-"))
                    {
                        e.Handled = false;
                        return;
                    }
                    e.Handled = true;
                    return;
                }
                e.Handled = true;
            }
            else if ((this.NumberDecimalDigits > 0) && (curChar.ToString() == "."))
            {
                // A point is rejected at the start, straight after a minus, or when the text
                // already has a point outside the selection. With Text "12.5" and an empty
                // selection, pressing '.' is rejected; with ".5" selected, it is allowed.
                if (selectionStart == 0 || (selectionStart > 0 && this.Text.Substring(selectionStart - 1, 1) == "-") || (this.Text.Contains(".") && !this.SelectedText.Contains(".")))
                {
                    e.Handled = true;
                    return;
                }
                e.Handled = false;
            }
            else if (char.IsDigit(curChar))
            {
                e.Handled = false;
            }
            else
            {
                // Any other character is dropped, including a point when the digit count is 0.
                e.Handled = true;
            }
        }
        #endregion Event Hanlders

        #region Private Method

        #region GetSelectionIndex
        /// <summary>
        /// 获取选择文本的开始及结束索引
        /// </summary>
        /// <param name="selectionStart">选择文本的起始点</param>
        /// <param name="selectionEnd">选择文本的结束点</param>
        private void GetSelectionIndex(out int selectionStart, out int selectionEnd)
        {
            selectionStart = this.SelectionStart;
            // End is start plus length. Start is clamped to at least 0, and end is never allowed
            // before start.
            selectionEnd = selectionStart + this.SelectionLength;
            if (selectionStart < 0)
            {
                selectionStart = 0;
            }
            if (selectionEnd < selectionStart)
            {
                selectionEnd = selectionStart;
            }
        }
        #endregion GetSelectionIndex

        #region SetFormatText
        /// <summary>
        /// 把指定值加格式设置为字符串。
        /// </summary>
        /// <param name="value">数值</param>
        /// <param name="format">格式</param>
        /// <returns>返回string</returns>
        private string GetFormatText(double value, string format)
        {
            if (!string.IsNullOrEmpty(format))
            {
                // Builds a composite format string, so format "F1" turns 3.14159 into "3.1" using
                // the culture's decimal separator.
                return string.Format("{0:" + format + "}", value);
            }
            // A null or empty format falls back to the default double ToString.
            return value.ToString();
        }
        #endregion SetFormatText

        #endregion Private Method

        #region Public Method

        /// <summary>
        /// 设置数据。
        /// </summary>
        /// <param name="value">编辑的值</param>
        /// <param name="format">编辑的数值格式</param>
        public void SetValue(double value, string format)
        {
            // Sets the cache and the format directly, so MinValue and MaxValue are not applied and
            // the "P" rule in CustomFormat is skipped.
            this._value = value;
            this._customFormat = format;
            this.Text = this.GetFormatText(this._value, this._customFormat);
        }

        /// <summary>
        /// 返回数据的值
        /// </summary>
        public int ToInt()
        {
            // The cast truncates toward zero after Value has applied its clamping: 7.9 gives 7 and
            // -7.9 gives -7.
            return (int)this.Value;
        }

        #endregion Public Method
    }
}
