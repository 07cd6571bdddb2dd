/*
 * Holds one goods record used for review. It covers identity and category, lookup-list attributes
 * stored as ID and name pairs, the supplier, a chain of price and coefficient figures, quantity
 * limits, several review and submit trails, sync status and spare slots. Every property only
 * stores or returns its private field. No price is computed from the coefficients, no list name is
 * looked up from its ID, and no state value is checked. Because the object is a pure container,
 * the order in which callers set fields has no effect on what they read back.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// With [Serializable], runtime formatters write the private fields of this class, so renaming
	/// or retyping any backing field changes the serialized form of saved or transmitted records.
	/// </summary>
	[Serializable()]
		public class tblSHGoodsInfo
		{
		    /// <summary>
		    /// The key is a string that starts null, and nothing here generates or checks it.
		    /// </summary>
		    private string  _fgoodsid;

		    /// <summary>
		    ///   主键
		    /// </summary>
		    public string fGoodsID
		    {
          get{return this._fgoodsid;}
          set{this._fgoodsid = value;}
		    }
		    private string  _fgoodstypeid;

		    /// <summary>
		    ///   所属类别
		    /// </summary>
		    public string fGoodsTypeID
		    {
          get{return this._fgoodstypeid;}
          set{this._fgoodstypeid = value;}
		    }
		    private string  _fgoodsnb;

		    /// <summary>
		    ///   编号
		    /// </summary>
		    public string fGoodsNb
		    {
          get{return this._fgoodsnb;}
          set{this._fgoodsnb = value;}
		    }
		    private string  _fgoodsname;

		    /// <summary>
		    ///   名称
		    /// </summary>
		    public string fGoodsName
		    {
          get{return this._fgoodsname;}
          set{this._fgoodsname = value;}
		    }
		    /// <summary>
		    /// The pinyin short code is stored as given; nothing derives it from fGoodsName.
		    /// </summary>
		    private string  _fgoodsjm;

		    /// <summary>
		    ///   拼音简码
		    /// </summary>
		    public string fGoodsJM
		    {
          get{return this._fgoodsjm;}
          set{this._fgoodsjm = value;}
		    }
		    /// <summary>
		    /// Each lookup attribute from here on comes as a ListID and ListName pair. The name is
		    /// a separate copy, not resolved from the ID, so updating one leaves the other
		    /// unchanged.
		    /// </summary>
		    private string  _fpinpailistid;

		    /// <summary>
		    ///   品牌ListID
		    /// </summary>
		    public string fPinPaiListID
		    {
          get{return this._fpinpailistid;}
          set{this._fpinpailistid = value;}
		    }
		    private string  _fpinpailistname;

		    /// <summary>
		    ///   品牌ListName
		    /// </summary>
		    public string fPinPaiListName
		    {
          get{return this._fpinpailistname;}
          set{this._fpinpailistname = value;}
		    }
		    private string  _funit;

		    /// <summary>
		    ///   单位
		    /// </summary>
		    public string fUnit
		    {
          get{return this._funit;}
          set{this._funit = value;}
		    }
		    private string  _fspec;

		    /// <summary>
		    ///   规格
		    /// </summary>
		    public string fSpec
		    {
          get{return this._fspec;}
          set{this._fspec = value;}
		    }
		    /// <summary>
		    /// The photo getter returns the stored array reference itself, so edits to the returned
		    /// bytes alter this record. A new instance holds null.
		    /// </summary>
		    private byte[]  _fgoodsphoto;

		    /// <summary>
		    ///   图片类型
		    /// </summary>
		    public byte[] fGoodsPhoto
		    {
          get{return this._fgoodsphoto;}
          set{this._fgoodsphoto = value;}
		    }
		    private string  _flevellistid;

		    /// <summary>
		    ///   等级ListID
		    /// </summary>
		    public string fLevelListID
		    {
          get{return this._flevellistid;}
          set{this._flevellistid = value;}
		    }
		    private string  _flevellistname;

		    /// <summary>
		    ///   等级ListName
		    /// </summary>
		    public string fLevelListName
		    {
          get{return this._flevellistname;}
          set{this._flevellistname = value;}
		    }
		    private string  _fcaizhilistid;

		    /// <summary>
		    ///   材质ListID
		    /// </summary>
		    public string fCaiZhiListID
		    {
          get{return this._fcaizhilistid;}
          set{this._fcaizhilistid = value;}
		    }
		    private string  _fcaizhilistname;

		    /// <summary>
		    ///   材质ListName
		    /// </summary>
		    public string fCaiZhiListName
		    {
          get{return this._fcaizhilistname;}
          set{this._fcaizhilistname = value;}
		    }
		    private string  _festandlistid;

		    /// <summary>
		    ///   执行标准ListID
		    /// </summary>
		    public string fEStandListID
		    {
          get{return this._festandlistid;}
          set{this._festandlistid = value;}
		    }
		    private string  _festandlistname;

		    /// <summary>
		    ///   执行标准ListName
		    /// </summary>
		    public string fEStandListName
		    {
          get{return this._festandlistname;}
          set{this._festandlistname = value;}
		    }
		    private string  _fproductarealistid;

		    /// <summary>
		    ///   产地ListID
		    /// </summary>
		    public string fProductAreaListID
		    {
          get{return this._fproductarealistid;}
          set{this._fproductarealistid = value;}
		    }
		    private string  _fproductarealistname;

		    /// <summary>
		    ///   产地ListName
		    /// </summary>
		    public string fProductAreaListName
		    {
          get{return this._fproductarealistname;}
          set{this._fproductarealistname = value;}
		    }
		    /// <summary>
		    /// Supplier ID and name follow the same pattern: two independent strings that are not
		    /// kept in step.
		    /// </summary>
		    private string  _fofferid;

		    /// <summary>
		    ///   供应商ID
		    /// </summary>
		    public string fOfferID
		    {
          get{return this._fofferid;}
          set{this._fofferid = value;}
		    }
		    private string  _foffername;

		    /// <summary>
		    ///   供应商名称
		    /// </summary>
		    public string fOfferName
		    {
          get{return this._foffername;}
          set{this._foffername = value;}
		    }
		    /// <summary>
		    /// The price fields from here to fPrice are decimals that start at 0M, and no setter
		    /// applies fPrjXS or fPriXS. With fPriceCost 100 and fPrjXS 1.2, fPricePrj still reads
		    /// 0 until a caller assigns 120 or another value.
		    /// </summary>
		    private decimal  _fpricecost;

		    /// <summary>
		    ///   价格（设计用）
		    /// </summary>
		    public decimal fPriceCost
		    {
          get{return this._fpricecost;}
          set{this._fpricecost = value;}
		    }
		    private decimal  _fprjxs;

		    /// <summary>
		    ///   项目系数
		    /// </summary>
		    public decimal fPrjXS
		    {
          get{return this._fprjxs;}
          set{this._fprjxs = value;}
		    }
		    private decimal  _fpriceprj;

		    /// <summary>
		    ///   项目价格
		    /// </summary>
		    public decimal fPricePrj
		    {
          get{return this._fpriceprj;}
          set{this._fpriceprj = value;}
		    }
		    private decimal  _fprixs;

		    /// <summary>
		    ///   变更系数
		    /// </summary>
		    public decimal fPriXS
		    {
          get{return this._fprixs;}
          set{this._fprixs = value;}
		    }
		    /// <summary>
		    /// The final price is only what was last assigned. Changing fPriceCost or either
		    /// coefficient afterwards does not update it.
		    /// </summary>
		    private decimal  _fprice;

		    /// <summary>
		    ///   最终价格
		    /// </summary>
		    public decimal fPrice
		    {
          get{return this._fprice;}
          set{this._fprice = value;}
		    }
		    private string  _ftxt;

		    /// <summary>
		    ///   备注
		    /// </summary>
		    public string fTxt
		    {
          get{return this._ftxt;}
          set{this._ftxt = value;}
		    }
		    /// <summary>
		    /// Holds the ID of a list entry as a string, which the class does not check against any
		    /// list.
		    /// </summary>
		    private string  _fgtlistid;

		    /// <summary>
		    ///   所属审核类型(15888872-81de-4463-99a0-d36afce0e7aa)
		    /// </summary>
		    public string fGTListID
		    {
          get{return this._fgtlistid;}
          set{this._fgtlistid = value;}
		    }
		    /// <summary>
		    /// State is a free string that starts null; no set of allowed states is defined in this
		    /// class.
		    /// </summary>
		    private string  _fstate;

		    /// <summary>
		    ///   状态
		    /// </summary>
		    public string fState
		    {
          get{return this._fstate;}
          set{this._fstate = value;}
		    }
		    /// <summary>
		    /// The maximum and minimum quantities start at 0M, and the setters do not check that
		    /// fNumberMin stays at or below fNumberMax.
		    /// </summary>
		    private decimal  _fnumbermax;

		    /// <summary>
		    ///   最高数量
		    /// </summary>
		    public decimal fNumberMax
		    {
          get{return this._fnumbermax;}
          set{this._fnumbermax = value;}
		    }
		    private decimal  _fnumbermin;

		    /// <summary>
		    ///   最低数量
		    /// </summary>
		    public decimal fNumberMin
		    {
          get{return this._fnumbermin;}
          set{this._fnumbermin = value;}
		    }
		    /// <summary>
		    /// The quantity error flag is a Y/N string set by callers; it is not worked out from
		    /// fNumberMin or fNumberMax here.
		    /// </summary>
		    private string  _fisnumbererr;

		    /// <summary>
		    ///   数量是否异常（Y/N）
		    /// </summary>
		    public string fIsNumberErr
		    {
          get{return this._fisnumbererr;}
          set{this._fisnumbererr = value;}
		    }
		    private string  _fisupdate;

		    /// <summary>
		    ///   是否更新(Y/N)
		    /// </summary>
		    public string fIsUpdate
		    {
          get{return this._fisupdate;}
          set{this._fisupdate = value;}
		    }
		    /// <summary>
		    /// fSort starts at 0, so records never given a sort number tie.
		    /// </summary>
		    private int  _fsort;

		    /// <summary>
		    ///   排序号
		    /// </summary>
		    public int fSort
		    {
          get{return this._fsort;}
          set{this._fsort = value;}
		    }
		    /// <summary>
		    /// The person ID and the entering person's name are independent strings, and nothing
		    /// looks one up from the other.
		    /// </summary>
		    private string  _fpersonid;

		    /// <summary>
		    ///   人员ID
		    /// </summary>
		    public string fPersonID
		    {
          get{return this._fpersonid;}
          set{this._fpersonid = value;}
		    }
		    private string  _fpersonname;

		    /// <summary>
		    ///   录入人
		    /// </summary>
		    public string fPersonName
		    {
          get{return this._fpersonname;}
          set{this._fpersonname = value;}
		    }
		    /// <summary>
		    /// Review opinion, time and flag are three separate fields. Setting fIsCheck does not
		    /// stamp fCheckTime or fill fCheckSug.
		    /// </summary>
		    private string  _fchecksug;

		    /// <summary>
		    ///   审核意见
		    /// </summary>
		    public string fCheckSug
		    {
          get{return this._fchecksug;}
          set{this._fchecksug = value;}
		    }
		    private string  _fchecktime;

		    /// <summary>
		    ///   审核时间
		    /// </summary>
		    public string fCheckTime
		    {
          get{return this._fchecktime;}
          set{this._fchecktime = value;}
		    }
		    private string  _fischeck;

		    /// <summary>
		    ///   是否审核(Y/N)
		    /// </summary>
		    public string fIsCheck
		    {
          get{return this._fischeck;}
          set{this._fischeck = value;}
		    }
		    /// <summary>
		    /// The submit time, like every time field in this class, is a string whose format is
		    /// not checked here.
		    /// </summary>
		    private string  _fsubmittime;

		    /// <summary>
		    ///   提交时间
		    /// </summary>
		    public string fSubmitTime
		    {
          get{return this._fsubmittime;}
          set{this._fsubmittime = value;}
		    }
		    private string  _fsynclastmodifydate;

		    /// <summary>
		    ///   最后修改日期
		    /// </summary>
		    public string fSyncLastModifyDate
		    {
          get{return this._fsynclastmodifydate;}
          set{this._fsynclastmodifydate = value;}
		    }
		    /// <summary>
		    /// Sync status is 0 on a new record, the not-backed-up value per its comment, until it
		    /// is set.
		    /// </summary>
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
		    /// <summary>
		    /// The write user ID, name and time are independent strings, and nothing here fills one
		    /// when another changes.
		    /// </summary>
		    private string  _fwriteuserid;

		    /// <summary>
		    ///   写入用户ID
		    /// </summary>
		    public string fWriteUserID
		    {
          get{return this._fwriteuserid;}
          set{this._fwriteuserid = value;}
		    }
		    private string  _fwriteusername;

		    /// <summary>
		    ///   写入用户姓名
		    /// </summary>
		    public string fWriteUserName
		    {
          get{return this._fwriteusername;}
          set{this._fwriteusername = value;}
		    }
		    private string  _fwritetime;

		    /// <summary>
		    ///   写入时间
		    /// </summary>
		    public string fWriteTime
		    {
          get{return this._fwritetime;}
          set{this._fwritetime = value;}
		    }
		    /// <summary>
		    /// The handling-submit trail below repeats that shape with its own three independent
		    /// strings.
		    /// </summary>
		    private string  _fcltjuserid;

		    /// <summary>
		    ///   处理提交的用户ID
		    /// </summary>
		    public string fCLTJUserID
		    {
          get{return this._fcltjuserid;}
          set{this._fcltjuserid = value;}
		    }
		    private string  _fcltjusername;

		    /// <summary>
		    ///   处理提交的用户姓名
		    /// </summary>
		    public string fCLTJUserName
		    {
          get{return this._fcltjusername;}
          set{this._fcltjusername = value;}
		    }
		    private string  _fcltjtime;

		    /// <summary>
		    ///   处理提交时间
		    /// </summary>
		    public string fCLTJTime
		    {
          get{return this._fcltjtime;}
          set{this._fcltjtime = value;}
		    }
		    /// <summary>
		    /// The submit type is a Y/N string with no check, and it starts null.
		    /// </summary>
		    private string  _fclshtype;

		    /// <summary>
		    ///   处理审核提交类型（Y/N)
		    /// </summary>
		    public string fCLSHType
		    {
          get{return this._fclshtype;}
          set{this._fclshtype = value;}
		    }
		    /// <summary>
		    /// The setter accepts any text, so the four states listed in the comment are kept only
		    /// by callers. A new instance holds null, which is none of them.
		    /// </summary>
		    private string  _fclshstate;

		    /// <summary>
		    ///   处理审核提交状态（通过,审核中,已过期,未通过)
		    /// </summary>
		    public string fCLSHState
		    {
          get{return this._fclshstate;}
          set{this._fclshstate = value;}
		    }
		    private string  _fclshtext;

		    /// <summary>
		    ///   处理审核提交输入语句
		    /// </summary>
		    public string fCLSHText
		    {
          get{return this._fclshtext;}
          set{this._fclshtext = value;}
		    }
		    private string  _fclshtime;

		    /// <summary>
		    ///   处理审核提交时间
		    /// </summary>
		    public string fCLSHTime
		    {
          get{return this._fclshtime;}
          set{this._fclshtime = value;}
		    }
		    /// <summary>
		    /// The reviewer ID and name are separate strings and are not checked against fPersonID
		    /// or fCLTJUserID.
		    /// </summary>
		    private string  _fclshuserid;

		    /// <summary>
		    ///   处理审核提交人员ID
		    /// </summary>
		    public string fCLSHUserID
		    {
          get{return this._fclshuserid;}
          set{this._fclshuserid = value;}
		    }
		    private string  _fclshusername;

		    /// <summary>
		    ///   处理审核提交人员姓名
		    /// </summary>
		    public string fCLSHUserName
		    {
          get{return this._fclshusername;}
          set{this._fclshusername = value;}
		    }
		    /// <summary>
		    /// The three spare slots take any text and start null; nothing in this class reads
		    /// them.
		    /// </summary>
		    private string  _fbyone;

		    /// <summary>
		    ///   备用1
		    /// </summary>
		    public string fBYOne
		    {
          get{return this._fbyone;}
          set{this._fbyone = value;}
		    }
		    private string  _fbytoo;

		    /// <summary>
		    ///   备用2
		    /// </summary>
		    public string fBYtoo
		    {
          get{return this._fbytoo;}
          set{this._fbytoo = value;}
		    }
		    private string  _fbythree;

		    /// <summary>
		    ///   备用3
		    /// </summary>
		    public string fBYthree
		    {
          get{return this._fbythree;}
          set{this._fbythree = value;}
		    }
		    /// <summary>
		    /// fGuid is a separate string from fGoodsID and is not generated on construction, so it
		    /// reads null until set.
		    /// </summary>
		    private string  _fguid;

		    /// <summary>
		    ///   GUID 
		    /// </summary>
		    public string fGuid
		    {
          get{return this._fguid;}
          set{this._fguid = value;}
		    }

		}
}
