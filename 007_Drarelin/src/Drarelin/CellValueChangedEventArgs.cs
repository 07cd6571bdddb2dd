using System;

namespace Drarelin
{
    /// <summary>
    /// 初始化 CellValueChanged 事件的新实例。
    /// </summary>
    /// <seealso cref="System.EventArgs" />
    public class CellValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 获取单元格。
        /// </summary>        
        public Cell Cell { get; }

        /// <summary>
        /// 获取单元格中的值。
        /// </summary>       
        public object Value { get; }

        /// <summary>
        /// 初始化 CellValueChanged 类中的 CellValueChangedEventArgs 新实例。
        /// </summary>
        /// <param name="cell">已更改值的单元格。</param>
        /// <param name="value">已更改的单元格中的值。</param>
        public CellValueChangedEventArgs(Cell cell, object value)
        {
            // A null cell is rejected at construction, so handlers can rely on Cell being set.
            // Value may be null.
            if (cell == null)
                throw new Exception(AggregateResource.GetString("Exception_Arguments_IllegalArgument", "cell"));
            Cell = cell;
            Value = value;
        }
    }
}
