/*
 * Carries one client-type record as a serializable bag of values, where each private field backs
 * one property that stores and returns its value unchanged. The empty constructor leaves strings
 * null and ints 0. fPClientTypeID holds another type's ID as plain text, so any tree built from it
 * is assembled outside this class. Nothing here stops a record from naming itself or a missing ID
 * as its parent.
 */
using System;
namespace BELVATRA.Model
{
    /// <summary>
    /// With this attribute, serialization writes the private fields by name, so their names and
    /// types must stay stable for stored copies to load.
    /// </summary>
    [Serializable]
    public class tblClientType
    {
        public tblClientType()
        { }
        #region Model
        private string _fclienttypeid;
        private string _fclienttypename;
        private string _fpclienttypeid;
        private string _fmero;
        private int _fsort;
        /// <summary>
        /// fBgColor is a bare int that defaults to 0. The class gives it no colour meaning and
        /// keeps any int value, negative ones included.
        /// </summary>
        private int _fbgcolor;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// fIsKFCK and fBY1 are free strings with no accepted values defined here, and both read
        /// null until set.
        /// </summary>
        private string _fiskfck;
        private string _fby1;
        /// <summary>
        /// ID
        /// </summary>
        public string fClientTypeID
        {
            set { _fclienttypeid = value; }
            get { return _fclienttypeid; }
        }
        /// <summary>
        /// 客户类别
        /// </summary>
        public string fClientTypeName
        {
            set { _fclienttypename = value; }
            get { return _fclienttypename; }
        }
        /// <summary>
        /// 上级ID
        /// </summary>
        public string fPClientTypeID
        {
            set { _fpclienttypeid = value; }
            get { return _fpclienttypeid; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string fMero
        {
            set { _fmero = value; }
            get { return _fmero; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// 客户类别背景色
        /// </summary>
        public int fBgColor
        {
            set { _fbgcolor = value; }
            get { return _fbgcolor; }
        }
        /// <summary>
        /// 表记录是否更新
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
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
        /// <summary>
        /// 客户名称数据库名称相同
        /// </summary>
        public string fIsKFCK
        {
            set { _fiskfck = value; }
            get { return _fiskfck; }
        }
        /// <summary>
        /// 备用字段(系统)
        /// </summary>
        public string fBY1
        {
            set { _fby1 = value; }
            get { return _fby1; }
        }
        #endregion Model

    }
}
