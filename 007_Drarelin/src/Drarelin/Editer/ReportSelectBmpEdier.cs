/*
 * Lets a report cell's picture be edited in place. InitEditControlValue loads the cell's value and
 * font and records the old value, PositionEditControl fits the editor to the cell, and
 * CellOldValue, CellNewValue and ValueIsChanged report the outcome. Navigation keys and the
 * report's edit key go to the base key handling. A left-button drag that leaves the editor hands
 * cell selection to the report until the button is released, with mIsDragg shared between
 * OnMouseMove and OnMouseUp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using Drarelin.Library;
using Drarelin.Controls;

namespace Drarelin.Editer
{
    /// <summary>
    /// 选择图片编辑器        
    /// </summary>
    [ToolboxItem(false)]
    public class ReportSelectBmpEdier : SelectBmpEdier, IReportEditer
    {
        /// <summary>
        /// Cell value captured by InitEditControlValue; the baseline that ValueIsChanged compares
        /// against.
        /// </summary>
        private object mOldValue;       //旧值
        /// <summary>
        /// Set when a left-button drag leaves the editor's margin and cleared on left-button
        /// release; while set, every left-button move updates the report's selection.
        /// </summary>
        private bool mIsDragg;          //是否可以拖动

        /// <summary>
        /// 是否值被改变
        /// </summary>
        public bool ValueIsChanged
        {
            // True once the editor's current Value no longer matches the stored old value under
            // Helpers.CellValueEquals.
            get { return !Helpers.CellValueEquals(CellNewValue, CellOldValue); }
        }

        /// <summary>
        /// 编辑器返回的旧值
        /// </summary>
        public object CellOldValue { get { return mOldValue; } }

        /// <summary>
        /// 编辑器返回的新值
        /// </summary>
        public object CellNewValue { get { return Value; } }              

        /// <summary>
        /// 初始化编辑点的值
        /// </summary>
        public void InitEditControlValue()
        {
            // Storing the old value before showing it makes old and new equal at the start, so
            // ValueIsChanged stays false until Value changes.
            mOldValue = ContextCell.Value;
            SetValue(mOldValue);
            this.Font = ContextCell.Font;
            // Moves focus into the editor so that its key handling in ProcessCmdKey applies.
            Select();
        }

        /// <summary>
        /// 位置编辑框在单元格内的位置  （请注意如果编辑器设置了边框 BorderWidth的情况下必须重写该方法）
        /// </summary> 
        /// <param name="cellDisplayRect"></param>
        public void PositionEditControl(Rectangle cellDisplayRect)
        {
            // Fills the cell rectangle exactly, with no inset for any border.
            Bounds = cellDisplayRect;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public ReportSelectBmpEdier() : base()
        {}


        #region -- Protec Methods --

        /// <summary>
        /// 处理命令键。
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        [SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData;
            // Tab, Enter, Escape, paging, Home/End and all four arrow keys go to the base
            // command-key processing; Left and Right take the same path as the grouped keys.
            switch (key)
            {
                case Keys.Tab:
                case Keys.Return:
                case Keys.Escape:
                case Keys.Prior:
                case Keys.Next:
                case Keys.End:
                case Keys.Home:
                case Keys.Up:
                case Keys.Down:
                    return base.ProcessCmdKey(ref msg, keyData);
                case Keys.Left:
                    return base.ProcessCmdKey(ref msg, keyData);
                case Keys.Right:
                    return base.ProcessCmdKey(ref msg, keyData);
                default:
                    // Any other key is passed on only if its Keys name matches the report's
                    // EditKey ignoring case, e.g. EditKey "f2" matches Keys.F2; a key with
                    // modifiers gives a name like "F2, Control" and so does not match.
                    if (string.Compare (keyData.ToString(), ContextCell.ContextReport.EditKey,true) == 0)
                    {
                        return  base.ProcessCmdKey(ref msg, keyData);
                    }                 
                    break;
            }
            // Returning false leaves the key unhandled here, so it continues to the normal
            // key-down processing.
            return false;
        }

        //Methods: MouseMove
        /// <summary>
        /// 编辑图片光标移动事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button == MouseButtons.Left)
            {
                // Editor-relative rectangle grown by 15 px on every side; for a 100x20 editor it
                // covers x -15..114 and y -15..24, so a point at e.X = 120 counts as outside.
                Rectangle Rect = new Rectangle(-15, -15, this.Bounds.Width + 30, this.Bounds.Height + 30);
                if (!Rect.Contains(e.X, e.Y))
                {
                    mIsDragg = true;
                    // Adding Bounds.X and Bounds.Y turns the editor-relative mouse point into the
                    // parent's coordinates before the report selects the cell under it.
                    ContextCell.ContextReport.SelectionCellFromEditer(this.Bounds.X + e.X, this.Bounds.Y + e.Y);
                }
                else
                {
                    // Once dragging has begun, moving back inside the margin keeps extending the
                    // selection instead of stopping it.
                    if (mIsDragg)
                    {
                        ContextCell.ContextReport.SelectionCellFromEditer(this.Bounds.X + e.X, this.Bounds.Y + e.Y);
                    }
                }
            }
        }

        /// <summary>
        /// 编辑图片光标弹起事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only a drag that actually left the margin ends the report's selection; a plain click
            // inside the editor leaves it alone.
            if (e.Button == MouseButtons.Left && mIsDragg)
            {
                ContextCell.ContextReport.SelectionCellStopFromEditer();
                mIsDragg = false;
            }
        }

        #endregion

       

    }
}
