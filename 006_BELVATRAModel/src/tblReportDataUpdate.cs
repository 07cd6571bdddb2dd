/*
 * Stores one report definition: owner company, ID, name, parent ID, the report file as raw bytes,
 * type, display and edit flags, two query texts with their order-by texts, and sync data.
 * Properties are plain get and set over private fields, so the class runs no query and opens no
 * file; it only carries the values. fPID lets rows refer to a parent by ID, but nothing here
 * checks that the parent exists or that the links form no cycle.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// tblReportDataUpdate:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class tblReportDataUpdate
    {
        /// <summary>
        /// The empty constructor leaves fReportData and all strings null and the ints at 0.
        /// </summary>
        public tblReportDataUpdate()
        { }
        #region Model
        private string _fclientnb;

        /// <summary>
        /// 数据所属公司
        /// </summary>
        public string fClientNb
        {
            set { _fclientnb = value; }
            get { return _fclientnb; }
        }
        /// <summary>
        /// fID is a string, so the codes in its comment are text, and any other value is accepted
        /// too.
        /// </summary>
        private string _fid;

        /// <summary>
        ///(123自定义报表.0标准数据库1商务及管理系统2农牧养殖系统3工程维修)
        /// </summary>
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        private string _freportname;

        /// <summary>
        /// 表名称
        /// </summary>
        public string fReportName
        {
            set { _freportname = value; }
            get { return _freportname; }
        }
        private string _fisreport;

        /// <summary>
        /// 是否前台显示(0后台显示1前台显示)
        /// </summary>
        public string fIsReport
        {
            set { _fisreport = value; }
            get { return _fisreport; }
        }
        private string _fpid;

        /// <summary>
        /// 父ID
        /// </summary>
        public string fPID
        {
            set { _fpid = value; }
            get { return _fpid; }
        }
        /// <summary>
        /// fReportData keeps the array reference it is given and returns that same reference, so
        /// editing the bytes through either side changes the stored data.
        /// </summary>
        private byte[] _freportdata;

        /// <summary>
        /// 文件数据
        /// </summary>
        public byte[] fReportData
        {
            set { _freportdata = value; }
            get { return _freportdata; }
        }
        private string _freporttypenb;

        /// <summary>
        /// 表类型
        /// </summary>
        public string fReportTypeNb
        {
            set { _freporttypenb = value; }
            get { return _freporttypenb; }
        }
        private int _fsort;

        /// <summary>
        /// 排序号
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// fIsEdit and fIsReport are string flags with no check on their values.
        /// </summary>
        private string _fisedit;

        /// <summary>
        /// 是否可在线编辑数据(0否1是
        /// </summary>
        public string fIsEdit
        {
            set { _fisedit = value; }
            get { return _fisedit; }
        }
        private string _fisupdate;

        /// <summary>
        /// 是否更新(0否1是)
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        private string _ftxt;

        /// <summary>
        /// fTXT
        /// </summary>
        public string fTxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        /// <summary>
        /// fSql1 and fSqlOrderBy1 are stored separately, and this class does not join them into one
        /// statement.
        /// </summary>
        private string _fsql1;

        /// <summary>
        /// 表查询语句
        /// </summary>
        public string fSql1
        {
            set { _fsql1 = value; }
            get { return _fsql1; }
        }
        private string _fsqlorderby1;

        /// <summary>
        /// 表查询语句排记号
        /// </summary>
        public string fSqlOrderBy1
        {
            set { _fsqlorderby1 = value; }
            get { return _fsqlorderby1; }
        }
        /// <summary>
        /// The second query pair is only stored here, and no code in this class decides when to use
        /// it.
        /// </summary>
        private string _fsql2;

        /// <summary>
        /// 表查询语句2(当前面查询语句不成功时执行）
        /// </summary>
        public string fSql2
        {
            set { _fsql2 = value; }
            get { return _fsql2; }
        }
        private string _fsqlorderby2;

        /// <summary>
        /// 表查询语句排記号
        /// </summary>
        public string fSqlOrderBy2
        {
            set { _fsqlorderby2 = value; }
            get { return _fsqlorderby2; }
        }
        private string _fsynclastmodifydate;

        /// <summary>
        /// 同步修改日期
        /// </summary>
        public string fSyncLastModifyDate
        {
            set { _fsynclastmodifydate = value; }
            get { return _fsynclastmodifydate; }
        }
        /// <summary>
        /// The int default of 0 matches the deleted status listed below, so a new instance reads as
        /// deleted until the status is set.
        /// </summary>
        private int _fsyncrecordstatus;

        /// <summary>
        /// 同步状态(0已删除、1未修改、2已修改)
        /// </summary>
        public int fSyncRecordStatus
        {
            set { _fsyncrecordstatus = value; }
            get { return _fsyncrecordstatus; }
        }
        private string _fsyncdate;

        /// <summary>
        /// 同步日期
        /// </summary>
        public string fSyncDate
        {
            set { _fsyncdate = value; }
            get { return _fsyncdate; }
        }
        #endregion Model

    }
}
