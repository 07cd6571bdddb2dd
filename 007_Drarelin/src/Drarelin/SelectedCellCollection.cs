using System;
using System.Collections.ObjectModel;

namespace Drarelin
{
    /// <summary>
    /// Collection of the selected cells.
    /// </summary>
    public class SelectedCellCollection : Collection<Cell>, IDisposable
    {
        /// <summary>
        /// default empty constructor
        /// </summary>
		#region Constructor
        public SelectedCellCollection() {
        }
		#endregion

        #region IDisposable Members

        /// <summary>
        /// dispose the collection of cells
        /// </summary>
        public void Dispose() {
            // Derived classes release resources by overriding Dispose(bool). Each call to Dispose
            // reaches that override again.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing) {
        }

		#endregion
	}
}
