/*
 * Pairs an fPayOfferListGuid value with an FOrdeGuid value, plus sync fields, as a serializable
 * plain object whose properties store and return values unchanged. Nothing here checks that either
 * ID exists or that a pair is not repeated.
 */
using System;
namespace BELVATRA.Model
{
    [Serializable]
    public class tblPayOfferListGL
    {
        public tblPayOfferListGL()
        { }
        #region Model
        /// <summary>
        /// The GUIDs are held as strings, not System.Guid, so no format is checked and letter case
        /// is kept as assigned.
        /// </summary>
        private string _fguid;
        private string _fpayofferlistguid;
        private string _fordeguid;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// The property names differ in case (fguid, FOrdeGuid) and must be used exactly as they
        /// stand, because name lookups such as Type.GetProperty are case-sensitive by default.
        /// </summary>
        public string fguid
        {
            set { _fguid = value; }
            get { return _fguid; }
        }
        /// <summary>
        /// 收款申请表ID
        /// </summary>
        public string fPayOfferListGuid
        {
            set { _fpayofferlistguid = value; }
            get { return _fpayofferlistguid; }
        }
        /// <summary>
        /// 订单ID
        /// </summary>
        public string FOrdeGuid
        {
            set { _fordeguid = value; }
            get { return _fordeguid; }
        }
        /// <summary>
        /// 最后修改日期(系统)
        /// </summary>
        public string fSyncLastModifyDate
        {
            set { _fsynclastmodifydate = value; }
            get { return _fsynclastmodifydate; }
        }
        /// <summary>
        /// 记录状态(系统)
        /// </summary>
        public int fSyncRecordStatus
        {
            set { _fsyncrecordstatus = value; }
            get { return _fsyncrecordstatus; }
        }
        /// <summary>
        /// 记录产生日期(系统)
        /// </summary>
        public string fSyncDate
        {
            set { _fsyncdate = value; }
            get { return _fsyncdate; }
        }
        #endregion Model

    }
}
