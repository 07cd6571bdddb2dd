/*
 * Holds one part-type row as a mutable serializable object. Each public property reads and writes
 * its own private field with no checks, conversion or computation, so whatever a caller assigns,
 * including null, comes back unchanged. Nothing here ties one property to another.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// TWFPartType:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class TWFPartType
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: the string properties are null
        /// and the two int properties are 0.
        /// </summary>
        public TWFPartType()
        { }
        #region Model
        /// <summary>
        /// fPartTypeID is a string, so its category codes are text, and the class accepts any
        /// value, including null or a code its comment does not list.
        /// </summary>
        private string _fparttypeid;

        /// <summary>
        /// 编号(员工类别用1,组织机构用2,、职务管理用3、环境系统用4,5其它)
        /// </summary>
        public string fPartTypeID
        {
            set { _fparttypeid = value; }
            get { return _fparttypeid; }
        }
        private string _fparttypename;

        /// <summary>
        /// 名称
        /// </summary>
        public string fPartTypeName
        {
            set { _fparttypename = value; }
            get { return _fparttypename; }
        }
        private string _fmero;

        /// <summary>
        /// 备注
        /// </summary>
        public string fMero
        {
            set { _fmero = value; }
            get { return _fmero; }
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
        /// Because an int defaults to 0, a new instance reports the status that the property's own
        /// comment lists as deleted until a caller assigns another value.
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
