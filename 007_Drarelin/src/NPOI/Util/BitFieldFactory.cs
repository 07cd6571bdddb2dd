using System.Collections;
namespace NPOI.Util
{
    /// <summary>
    /// BitField Cache Factory
    /// </summary>
    public class BitFieldFactory
    {
        #region Static Fields
        //Hashtable Cache Keyed by mask
        static Hashtable instanceCache = new Hashtable(); 
        #endregion
        #region Items
        /// <summary>
        /// Gets the cached instance for the specified value
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        public static BitField GetInstance(int mask)
        {
            // Instances are cached per mask and never evicted. Every call with the same mask
            // returns the same shared BitField.
            BitField field = (BitField)instanceCache[mask];
            if(field == null)
            {
                field = new BitField(mask);
                instanceCache[mask] = field;
            }
            return field;
        } 
        #endregion
    }
}
