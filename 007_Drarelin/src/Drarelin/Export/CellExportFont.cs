/*
 * Holds the font and colour used when a report cell is exported, with the colour defaulting to
 * black. Clone makes a new instance sharing the same Font object, Equals treats two instances as
 * equal when both font and colour match, and disposing releases nothing itself.
 */
using System;
using System.Drawing;
namespace Drarelin.Export
{
    /// <summary>
    /// 单元格导出字体信息
    /// </summary>
    public class CellExportFont : ICloneable, IDisposable
    {
        private Color mFontColor;
        private Font mFont;

        /// <summary>
        /// 单元格字体
        /// </summary>
        public Font Font
        {
            get { return mFont; }
            set { mFont = value; }
        }
        /// <summary>
        /// 单元格字体颜色
        /// </summary>
        public Color FontColor
        {
            get { return mFontColor; }
            set { mFontColor = value; }
        }

        /// <summary>
        /// 初始化导出单元格字体信息
        /// </summary>
        public CellExportFont()
        { mFontColor = Color.Black; }

        /// <summary>
        /// 初始化导出单元格字体信息
        /// </summary>
        /// <param name="font"></param>
        /// <param name="color"></param>
        public CellExportFont(Font font,Color color)
        {
            FontColor = Color.Black;
            Font = font;
            FontColor = color;
        }

        #region -- Interfaces --

        /// <summary>
        /// 销毁导出字体
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) is empty in this class, so the Font is not disposed here; a derived
            // class may override it to release resources.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
       
        /// <summary>
        /// 销毁导出字体
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {  }

        /// <summary>
        /// 克隆导出单元格字体信息
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            CellExportFont Ret = new CellExportFont();

            // The Font reference is shared, not copied, so disposing the font through one instance
            // also affects the clone.
            Ret.Font = this.Font;
            Ret.mFontColor = this.mFontColor;

            return Ret;
        }

        /// <summary>
        /// 描述导出单元格字体
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null Font gives an empty string instead of throwing.
            return string.Format("{0}", Font == null ? string.Empty : Font.ToString());
        }

        /// <summary>
        /// 比较
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            CellExportFont B = obj as CellExportFont;
            if (B == null) { return false; }

            // object.Equals handles null on either side: two null fonts count as equal, a null and
            // a non-null font do not, and otherwise Font.Equals compares the fonts.
            if (!object.Equals(this.Font, B.Font)) { return false;}
 
            // Color equality also compares colour names, so a named colour and the same ARGB value
            // built with FromArgb are not equal.
            if (!this.mFontColor.Equals(B.mFontColor)){ return false;}

            return true;
        }
        #endregion
    }
}
