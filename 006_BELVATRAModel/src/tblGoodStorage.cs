/*
 * Holds one stock record for a goods item in a warehouse: on-hand and pending quantities, average
 * and last purchase price, total value, last in and out dates, the operator, a sort number and
 * sync bookkeeping. Each property is a bare getter and setter over a private field, and because
 * the class is Serializable those fields form its serialized shape. Nothing here computes or
 * enforces any relation between the quantities, the prices and the money.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblGoodStorage对应表tblGoodStorage
    /// </summary>
    [Serializable]
    public class tblGoodStorage
    {
        #region Models

        private string _fid;
        /// <summary>
        /// 库存ID
        /// </summary>
        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }
        /// <summary>
        /// The goods ID and the warehouse ID together say which stock this is, and the record's own
        /// ID is kept separate from both.
        /// </summary>
        private string _fgoodsid;
        /// <summary>
        /// 物品ID
        /// </summary>
        public string fGoodsID
        {
            get { return _fgoodsid; }
            set { _fgoodsid = value; }
        }
        private string _fwarehouseid;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public string fWareHouseID
        {
            get { return _fwarehouseid; }
            set { _fwarehouseid = value; }
        }
        /// <summary>
        /// The quantities are decimals, so fractional amounts can be stored, and no setter rejects
        /// negative values.
        /// </summary>
        private decimal  _fnumber;
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal fNumber
        {
            get { return _fnumber; }
            set { _fnumber = value; }
        }
        /// <summary>
        /// The pending-shipment quantity is stored apart from the stock quantity, and neither
        /// setter adjusts the other.
        /// </summary>
        private decimal _fdonumber;
        /// <summary>
        /// 以货待发数量
        /// </summary>
        public decimal fDoNumber
        {
            get { return _fdonumber; }
            set { _fdonumber = value; }
        }
        private decimal  _favgprice;
        /// <summary>
        /// 库存均价
        /// </summary>
        public decimal  fAvgPrice
        {
            get { return _favgprice; }
            set { _favgprice = value; }
        }
        private string _flastindate;
        /// <summary>
        /// 最后入库日期
        /// </summary>
        public string fLastInDate
        {
            get { return _flastindate; }
            set { _flastindate = value; }
        }
        private string _flastdate;
        /// <summary>
        /// 最后出库日期
        /// </summary>
        public string fLastDate
        {
            get { return _flastdate; }
            set { _flastdate = value; }
        }
        private decimal _flastinavgprice;
        /// <summary>
        /// 最后采价
        /// </summary>
        public decimal fLastInAvgPrice
        {
            get { return _flastinavgprice; }
            set { _flastinavgprice = value; }
        }
        private string _fwriteuserid;
        /// <summary>
        /// 操作人ID
        /// </summary>
        public string fWriteUserID
        {
            get { return _fwriteuserid; }
            set { _fwriteuserid = value; }
        }
        /// <summary>
        /// The product in the summary is not computed here. With fNumber 10 and fAvgPrice 2.5, the
        /// value 25 appears only if a caller assigns it, and later changes to either input leave
        /// the stored total unchanged.
        /// </summary>
        private decimal _fmoney;
        /// <summary>
        /// 物品总额＝库存数量×均价
        /// </summary>
        public decimal fMoney
        {
            get { return _fmoney; }
            set { _fmoney = value; }
        }
        private string _fwriteusername;
        /// <summary>
        /// 操作用户
        /// </summary>
        public string fWriteUserName
        {
            get { return _fwriteusername; }
            set { _fwriteusername = value; }
        }
        private string _fwritetime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public string fWriteTime
        {
            get { return _fwritetime; }
            set { _fwritetime = value; }
        }
        /// <summary>
        /// The modified flag is a string rather than a bool, so its accepted values are whatever
        /// the writing code uses.
        /// </summary>
        private string _fisupdate;
        /// <summary>
        /// 是否修改过
        /// </summary>
        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }
        private int _fsort;
        /// <summary>
        /// 排序号
        /// </summary>
        public int fSort
        {
            get { return _fsort; }
            set { _fsort = value; }
        }

        private string _fsynclastmodifydate;
        /// <summary>
        /// 同步数据时间
        /// </summary>
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }

        /// <summary>
        /// An int starts at 0, so a new stock record reads as not deleted under the summary's
        /// meaning until 1 is set.
        /// </summary>
        private int _fsyncrecordstatus;
        /// <summary>
        /// 同步记录状态 0未删除，1已删除
        /// </summary>
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }

        private string _fsyncdate;
        /// <summary>
        /// 记录插入或更新同步数据时间
        /// </summary>
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        #endregion Models
    }
}
