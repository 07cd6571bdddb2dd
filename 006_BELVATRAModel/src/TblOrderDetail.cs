/*
 * Carries one purchase-order detail line as plain properties: identifiers tying it to the order,
 * plan and goods, goods descriptors, purchase and supply figures, supplier submit and confirm
 * records, and spare text slots. Each property only stores or returns its private field, so no
 * totals are computed and no flag value is checked here. Whatever fills the object decides every
 * value, including how amounts relate to prices and quantities.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// With [Serializable], runtime formatters write the private fields of this class, so renaming
	/// or retyping a backing field changes the serialized form of saved or transmitted instances.
	/// </summary>
	[Serializable()]
		public class TblOrderDetail
		{
		    /// <summary>
		    /// Nothing here generates a GUID, so an instance built with the default constructor has
		    /// FGuid null until a caller sets it.
		    /// </summary>
		    private string  _fguid;

		    /// <summary>
		    ///   表GUID
		    /// </summary>
		    public string FGuid
		    {
          get{return this._fguid;}
          set{this._fguid = value;}
		    }
		    private string  _forderid;

		    /// <summary>
		    ///   采购单ID
		    /// </summary>
		    public string FOrderID
		    {
          get{return this._forderid;}
          set{this._forderid = value;}
		    }
		    private string  _fplanid;

		    /// <summary>
		    ///   采购计划ID
		    /// </summary>
		    public string FPlanID
		    {
          get{return this._fplanid;}
          set{this._fplanid = value;}
		    }
		    private string  _fgoodsid;

		    /// <summary>
		    ///   商品表GUID
		    /// </summary>
		    public string FGoodsID
		    {
          get{return this._fgoodsid;}
          set{this._fgoodsid = value;}
		    }
		    private string  _fgoodsnb;

		    /// <summary>
		    ///   商品编号
		    /// </summary>
		    public string FGoodsNb
		    {
          get{return this._fgoodsnb;}
          set{this._fgoodsnb = value;}
		    }
		    private string  _fgoodsname;

		    /// <summary>
		    ///   商品名称
		    /// </summary>
		    public string FGoodsName
		    {
          get{return this._fgoodsname;}
          set{this._fgoodsname = value;}
		    }
		    private string  _fgoodsspec;

		    /// <summary>
		    ///   商品规格
		    /// </summary>
		    public string FGoodsSpec
		    {
          get{return this._fgoodsspec;}
          set{this._fgoodsspec = value;}
		    }
		    private string  _fgoodsbrand;

		    /// <summary>
		    ///   商品品牌
		    /// </summary>
		    public string FGoodsBrand
		    {
          get{return this._fgoodsbrand;}
          set{this._fgoodsbrand = value;}
		    }
		    private string  _fgoodsunit;

		    /// <summary>
		    ///   单位
		    /// </summary>
		    public string FGoodsUnit
		    {
          get{return this._fgoodsunit;}
          set{this._fgoodsunit = value;}
		    }
		    /// <summary>
		    /// The decimal figures from here through FSupplierPrice start at 0M on a new instance,
		    /// and the setters accept any value, negative ones included.
		    /// </summary>
		    private decimal  _fgoodsavg;

		    /// <summary>
		    ///   商品价格
		    /// </summary>
		    public decimal FGoodsAvg
		    {
          get{return this._fgoodsavg;}
          set{this._fgoodsavg = value;}
		    }
		    private decimal  _fnumber;

		    /// <summary>
		    ///   采购数量
		    /// </summary>
		    public decimal FNumber
		    {
          get{return this._fnumber;}
          set{this._fnumber = value;}
		    }
		    /// <summary>
		    /// The amount is stored as given and the setter does not multiply FGoodsAvg by FNumber.
		    /// With FGoodsAvg 12.5 and FNumber 4, this still reads 0 until a caller sets 50 or any
		    /// other value.
		    /// </summary>
		    private decimal  _fgoodsprice;

		    /// <summary>
		    ///   商品金额
		    /// </summary>
		    public decimal FGoodsPrice
		    {
          get{return this._fgoodsprice;}
          set{this._fgoodsprice = value;}
		    }
		    private decimal  _fsupplieravg;

		    /// <summary>
		    ///   供应单价
		    /// </summary>
		    public decimal FSupplierAvg
		    {
          get{return this._fsupplieravg;}
          set{this._fsupplieravg = value;}
		    }
		    private decimal  _fsuppliernum;

		    /// <summary>
		    ///   供应数量
		    /// </summary>
		    public decimal FSupplierNum
		    {
          get{return this._fsuppliernum;}
          set{this._fsuppliernum = value;}
		    }
		    /// <summary>
		    /// This value is likewise not derived from FSupplierAvg and FSupplierNum, and it holds
		    /// exactly what was last assigned.
		    /// </summary>
		    private decimal  _fsupplierprice;

		    /// <summary>
		    ///   供应金额
		    /// </summary>
		    public decimal FSupplierPrice
		    {
          get{return this._fsupplierprice;}
          set{this._fsupplierprice = value;}
		    }
		    private string  _ftxt;

		    /// <summary>
		    ///   备注
		    /// </summary>
		    public string FTxt
		    {
          get{return this._ftxt;}
          set{this._ftxt = value;}
		    }
		    /// <summary>
		    /// The last-modified date is kept as a string, so its format is not checked here.
		    /// </summary>
		    private string  _fsynclastmodifydate;

		    /// <summary>
		    ///   最后修改日期
		    /// </summary>
		    public string fSyncLastModifyDate
		    {
          get{return this._fsynclastmodifydate;}
          set{this._fsynclastmodifydate = value;}
		    }
		    private int  _fsyncrecordstatus;

		    /// <summary>
		    ///   Sy状态(0,没有备份,1已备份）
		    /// </summary>
		    public int fSyncRecordStatus
		    {
          get{return this._fsyncrecordstatus;}
          set{this._fsyncrecordstatus = value;}
		    }
		    private string  _fsyncdate;

		    /// <summary>
		    ///   s备份日期
		    /// </summary>
		    public string fSyncDate
		    {
          get{return this._fsyncdate;}
          set{this._fsyncdate = value;}
		    }
		    private string  _fsuppliergoodsmemo;

		    /// <summary>
		    ///   供应方备注
		    /// </summary>
		    public string fSupplierGoodsMemo
		    {
          get{return this._fsuppliergoodsmemo;}
          set{this._fsuppliergoodsmemo = value;}
		    }
		    /// <summary>
		    /// An int flag that reads 0 on a new object. The setter accepts any int, not only the
		    /// two values its comment names.
		    /// </summary>
		    private int  _fisok;

		    /// <summary>
		    ///   是否已提交(0表示否，1表示是)
		    /// </summary>
		    public int fIsOk
		    {
          get{return this._fisok;}
          set{this._fisok = value;}
		    }
		    private string  _fisokman;

		    /// <summary>
		    ///   商品供应商提交人
		    /// </summary>
		    public string fIsOkMan
		    {
          get{return this._fisokman;}
          set{this._fisokman = value;}
		    }
		    /// <summary>
		    /// The submit time is a string like the other times here, so no date parsing happens on
		    /// assignment.
		    /// </summary>
		    private string  _fisoktime;

		    /// <summary>
		    ///   商品供应商提交时间
		    /// </summary>
		    public string fIsOkTime
		    {
          get{return this._fisoktime;}
          set{this._fisoktime = value;}
		    }
		    /// <summary>
		    /// This flag follows the same pattern as fIsOk: it is 0 on creation and accepts any
		    /// int. The confirm-man and confirm-time strings below are separate fields that this
		    /// class does not fill when the flag changes.
		    /// </summary>
		    private int  _fisconfirm;

		    /// <summary>
		    ///   供应商是否已确认
		    /// </summary>
		    public int fIsConfirm
		    {
          get{return this._fisconfirm;}
          set{this._fisconfirm = value;}
		    }
		    private string  _fisconfirmman;

		    /// <summary>
		    ///   供应商确认人
		    /// </summary>
		    public string fIsConfirmMan
		    {
          get{return this._fisconfirmman;}
          set{this._fisconfirmman = value;}
		    }
		    private string  _fisconfirmtime;

		    /// <summary>
		    ///   供应商确认时间
		    /// </summary>
		    public string fIsConfirmTime
		    {
          get{return this._fisconfirmtime;}
          set{this._fisconfirmtime = value;}
		    }
		    private string  _fisokmanid;

		    /// <summary>
		    ///   供应商提交人用户ID
		    /// </summary>
		    public string fIsOkManID
		    {
          get{return this._fisokmanid;}
          set{this._fisokmanid = value;}
		    }
		    /// <summary>
		    /// Unlike the int flags above, this sent marker is a string, so it starts null rather
		    /// than 0, and its accepted values are decided by callers.
		    /// </summary>
		    private string  _fsended;

		    /// <summary>
		    ///   是否已发货
		    /// </summary>
		    public string FSended
		    {
          get{return this._fsended;}
          set{this._fsended = value;}
		    }
		    private string  _fsgtxt;

		    /// <summary>
		    ///   供应商备注
		    /// </summary>
		    public string fSGTxt
		    {
          get{return this._fsgtxt;}
          set{this._fsgtxt = value;}
		    }
		    private string  _fsdtxt;

		    /// <summary>
		    ///   发货说明
		    /// </summary>
		    public string fSDTxt
		    {
          get{return this._fsdtxt;}
          set{this._fsdtxt = value;}
		    }
		    /// <summary>
		    /// The five spare string slots carry no fixed meaning in this class. Each starts null
		    /// and stores whatever text is assigned.
		    /// </summary>
		    private string  _fspare1;

		    /// <summary>
		    ///   备用1
		    /// </summary>
		    public string fSpare1
		    {
          get{return this._fspare1;}
          set{this._fspare1 = value;}
		    }
		    private string  _fspare2;

		    /// <summary>
		    ///   备用2
		    /// </summary>
		    public string fSpare2
		    {
          get{return this._fspare2;}
          set{this._fspare2 = value;}
		    }
		    private string  _fspare3;

		    /// <summary>
		    ///   备用3
		    /// </summary>
		    public string fSpare3
		    {
          get{return this._fspare3;}
          set{this._fspare3 = value;}
		    }
		    private string  _fspare4;

		    /// <summary>
		    ///   备用4
		    /// </summary>
		    public string fSpare4
		    {
          get{return this._fspare4;}
          set{this._fspare4 = value;}
		    }
		    private string  _fspare5;

		    /// <summary>
		    ///   备用5
		    /// </summary>
		    public string fSpare5
		    {
          get{return this._fspare5;}
          set{this._fspare5 = value;}
		    }

		}
}
