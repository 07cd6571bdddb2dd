/*
 * Holds one shift schedule as up to four time ranges, each a from/to pair of nullable DateTime
 * values, plus names, sort numbers, a work flag and sync data. Properties only store and return
 * their fields. The class does not check that a range's end follows its start, that the ranges are
 * in order, or that they do not overlap. Every range bound defaults to null, because the nullable
 * type allows it and no default is filled in.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// tblPersonWeekList:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class tblPersonWeekList
    {
        /// <summary>
        /// After the empty constructor every time bound is null, every string is null, and fSort,
        /// fSort2 and fSyncRecordStatus are 0.
        /// </summary>
        public tblPersonWeekList()
        { }
        #region Model
        private string _fweekid;

        /// <summary>
        /// 班次时间编号
        /// </summary>
        public string fWeekId
        {
            set { _fweekid = value; }
            get { return _fweekid; }
        }
        private string _fweekname;

        /// <summary>
        /// 班次时间名称
        /// </summary>
        public string fWeekName
        {
            set { _fweekname = value; }
            get { return _fweekname; }
        }
        /// <summary>
        /// Only DateTime? values are stored, so a bound carries a full date as well as the time of
        /// day, and the class does not strip the date part.
        /// </summary>
        private DateTime? _ffirsttimefrom;

        /// <summary>
        /// 上班
        /// </summary>
        public DateTime? fFirstTimeFrom
        {
            set { _ffirsttimefrom = value; }
            get { return _ffirsttimefrom; }
        }
        private DateTime? _ffirsttimeto;

        /// <summary>
        /// 下班
        /// </summary>
        public DateTime? fFirstTimeTo
        {
            set { _ffirsttimeto = value; }
            get { return _ffirsttimeto; }
        }
        /// <summary>
        /// The second, third and fourth ranges work like the first. For instance, fSecondFrom may
        /// be set while fSecondTo stays null, and nothing rejects it.
        /// </summary>
        private DateTime? _fsecondfrom;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? fSecondFrom
        {
            set { _fsecondfrom = value; }
            get { return _fsecondfrom; }
        }
        private DateTime? _fsecondto;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? fSecondTo
        {
            set { _fsecondto = value; }
            get { return _fsecondto; }
        }
        private DateTime? _fthirdfrom;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? fThirdFrom
        {
            set { _fthirdfrom = value; }
            get { return _fthirdfrom; }
        }
        private DateTime? _fthirdto;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? fThirdTo
        {
            set { _fthirdto = value; }
            get { return _fthirdto; }
        }
        private DateTime? _ffourthfrom;

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? fFourthFrom
        {
            set { _ffourthfrom = value; }
            get { return _ffourthfrom; }
        }
        private DateTime? _ffourthto;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? fFourthTo
        {
            set { _ffourthto = value; }
            get { return _ffourthto; }
        }
        /// <summary>
        /// fSort2 and fSort are two independent int orderings, both 0 by default, and neither is
        /// set from the other.
        /// </summary>
        private int _fsort2;

        /// <summary>
        /// 排序号2
        /// </summary>
        public int fSort2
        {
            set { _fsort2 = value; }
            get { return _fsort2; }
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
        private string _fisupdate;

        /// <summary>
        /// 是否更新(0否1是)
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// The property accepts any string, so the rule in its comment depends entirely on callers,
        /// and nothing here stops a row from being deleted.
        /// </summary>
        private string _fiswork;

        /// <summary>
        /// 本记录如果不使用了,必须设为否(不要reg删除记录),以免同步后再插回新的是否工作日期,这样会同步混乱
        /// </summary>
        public string fIsWork
        {
            set { _fiswork = value; }
            get { return _fiswork; }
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
        /// The status int starts at 0, the deleted value, on any new instance until it is assigned.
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
