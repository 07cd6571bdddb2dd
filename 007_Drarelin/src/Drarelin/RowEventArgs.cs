/*
 * Carries a row index and a row count as read-only values for row-related events; the constructor
 * takes the index first and the count second.
 */
using System;
using System.Runtime.CompilerServices;

namespace Drarelin
{
    public class RowEventArgs : EventArgs
    {
        private int rowCount;
        private int rowIndex;

        public int RowCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rowCount; }
        }

        public int RowIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rowIndex; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RowEventArgs(int rowIndex, int rowCount)
        {
            this.rowIndex = rowIndex;
            this.rowCount = rowCount;
        }
    }
}
