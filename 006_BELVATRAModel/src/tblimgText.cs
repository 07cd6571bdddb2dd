/*
 * Holds one record that pairs an fMenuNb and fMenuName with an fBus value, plus writer and sync
 * fields. It is a serializable plain object whose properties store and return values unchanged.
 */
using System;
namespace BELVATRA.Model
{
    [Serializable]
    public class tblimgText
    {
        /// <summary>
        /// The constructor leaves every string null and fSyncRecordStatus at 0.
        /// </summary>
        public tblimgText()
        { }
        #region Model
        private string _fid;
        /// <summary>
        /// fMenuNb and fMenuName are separate strings, so setting the number does not look up the
        /// name.
        /// </summary>
        private string _fmenunb;
        private string _fmenuname;
        /// <summary>
        /// fBus is free text, and the class lists no allowed values.
        /// </summary>
        private string _fbus;
        private string _fwriteuserid;
        private string _fwriteusername;
        /// <summary>
        /// This class names its write time fWriteUserTime, where other model classes in this
        /// namespace use fWriteTime. Code that copies fields between them by name must map the two
        /// explicitly, and the value is an unchecked string.
        /// </summary>
        private string _fwriteusertime;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// fID has no generated value and stays null until assigned.
        /// </summary>
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        /// <summary>
        /// 菜单编号对应采购的id
        /// </summary>
        public string fMenuNb
        {
            set { _fmenunb = value; }
            get { return _fmenunb; }
        }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string fMenuName
        {
            set { _fmenuname = value; }
            get { return _fmenuname; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string fBus
        {
            set { _fbus = value; }
            get { return _fbus; }
        }
        /// <summary>
        /// 操作者ID
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        /// <summary>
        /// 操作者
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string fWriteUserTime
        {
            set { _fwriteusertime = value; }
            get { return _fwriteusertime; }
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
