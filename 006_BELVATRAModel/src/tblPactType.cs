/*
 * Plain data holder with an ID, a name, a parent ID (fPPactTypeID), fMero text, a nullable sort
 * number and the three sync fields, each behind a pass-through property with no checks.
 */
using System;

namespace BELVATRA.Model
{
    [Serializable]
    public class tblPactType
    {
        public tblPactType()
        { }
        #region Model
        /// <summary>
        /// The ID is a string with no generation or uniqueness check here.
        /// </summary>
        private string _fpacttypeid;
        private string _fpacttypename;
        /// <summary>
        /// Stored as a string, with no check that it names an existing entry or differs from
        /// fPactTypeID.
        /// </summary>
        private string _fppacttypeid;
        private string _fmero;
        /// <summary>
        /// int? without an initializer, so it is null on a new object, whereas tblAttachType starts
        /// its int? fSort at 100.
        /// </summary>
        private int? _fsort;
        private string _fsynclastmodifydate;
        /// <summary>
        /// 0 on a new object.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// 合同类型ID
        /// </summary>
        public string fPactTypeID
        {
            set { _fpacttypeid = value; }
            get { return _fpacttypeid; }
        }
        /// <summary>
        /// 合同类型名称
        /// </summary>
        public string fPactTypeName
        {
            set { _fpacttypename = value; }
            get { return _fpacttypename; }
        }
        /// <summary>
        /// 父合同类型
        /// </summary>
        public string fPPactTypeID
        {
            set { _fppacttypeid = value; }
            get { return _fppacttypeid; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string fMero
        {
            set { _fmero = value; }
            get { return _fmero; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int? fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        #endregion Model

    }
}
