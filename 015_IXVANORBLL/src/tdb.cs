#region Using directives

using System;

using System.Windows.Forms;

using System.Data.SqlClient;

using BELVATRA.DBUtility;
using BELVATRA.Common;
#endregion

namespace IXVANOR.BLL
{
    /// <summary>
    /// Every member is static, so the proxies act as process-wide shared state: any form reaches
    /// the server through tdb.&lt;field&gt; once LoadInit has run. The fields are plain public
    /// statics written by LoadInit without any synchronization, and nothing here resets them, so a
    /// second LoadInit call simply overwrites each reference with a fresh proxy.
    /// </summary>
    public static class tdb
    {
        //OA中间层
        public static DbHelperSQLRemote dbSQLRemote = null;//SqlServer数据库
        /// <summary>
        /// The first few proxies come from the Sys and Msg sub-namespaces rather than the flat
        /// BELVATRA.BLL namespace. Like every field below, each stays null until LoadInit reaches
        /// its own assignment; if an exception stops LoadInit partway, fields assigned earlier keep
        /// their proxies and later ones stay null.
        /// </summary>
        public static BELVATRA.BLL.Msg.clsAlertMsg bllclsAlertMsg = null;
        /// <summary>
        /// Assigned from the published name "AutoNb", which matches the simple type name; most
        /// proxies in this class follow that same rule of URI equals type name.
        /// </summary>
        public static BELVATRA.BLL.Sys.AutoNb bllAutoNb = null;
        /// <summary>
        /// Types under the Manager namespace carry a Mgr suffix and are fetched separately from
        /// their plain counterparts, so a screen that needs both halves must use two distinct
        /// fields.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblConfigMgr bllConfigMgr = null;
        /// <summary>
        /// Although declared after the Msg and Manager fields, this proxy is the first one LoadInit
        /// creates; the order of assignment has no effect on the result because each GetObject call
        /// is independent.
        /// </summary>
        public static BELVATRA.BLL.Sys.clsFile bllclsFile = null;
        /// <summary>
        /// The field name bllPrjFilenInfo does not match its type tblPrjFileInfo; search by type,
        /// not by field name, when looking for its users.
        /// </summary>
        public static BELVATRA.BLL.tblPrjFileInfo bllPrjFilenInfo = null;
        public static BELVATRA.BLL.tblimgText bllimgText = null;
        public static BELVATRA.BLL.tblPrjInOut bllPrjInOut = null;
        /// <summary>
        /// From here on most entities come as a pair: a plain tblX field and a Manager.tblXMgr
        /// field, each bound to its own URI on the server.
        /// </summary>
        public static BELVATRA.BLL.tblArticle bllArticle = null;
        public static BELVATRA.BLL.Manager.tblArticleMgr bllArticleMgr = null;
        public static BELVATRA.BLL.tblArticleType bllArticleType = null;
        public static BELVATRA.BLL.tblAttach bllAttach = null;
        public static BELVATRA.BLL.Manager.tblAttachMgr bllAttachMgr = null;
        public static BELVATRA.BLL.tblAttachType bllAttachType = null;
        public static BELVATRA.BLL.Manager.tblAttachTypeMgr bllAttachTypeMgr = null;
        public static BELVATRA.BLL.Manager.tblBankAccountMgr bllBankAccountMgr = null;
        public static BELVATRA.BLL.tblBankAccount bllBankAccount = null;
        /// <summary>
        /// The client group holds both a type and a bill-list type with no Mgr counterpart for
        /// tblClientBillList or tblClientBillListType; only tblClientInfo and tblClientType have
        /// manager proxies.
        /// </summary>
        public static BELVATRA.BLL.tblClientInfo bllClientInfo = null;
        public static BELVATRA.BLL.Manager.tblClientInfoMgr bllClientInfoMgr = null;
        public static BELVATRA.BLL.tblClientBillList bllClientBillList = null;
        public static BELVATRA.BLL.tblClientBillListType bllClientBillListType = null;
        public static BELVATRA.BLL.tblClientType bllClientType = null;
        public static BELVATRA.BLL.Manager.tblClientTypeMgr bllClientTypeMgr = null;
        public static BELVATRA.BLL.tblGoodsInfo bllGoodsInfo = null;
        public static BELVATRA.BLL.Manager.tblGoodsInfoMgr bllGoodsInfoMgr = null;
        public static BELVATRA.BLL.tblGoodsType bllGoodsType = null;
        public static BELVATRA.BLL.Manager.tblGoodsTypeMgr bllGoodsTypeMgr = null;
        /// <summary>
        /// tblHX and tblHXMgr are kept as they are named; their meaning is not visible from this
        /// class, only that both are fetched under URIs equal to their type names.
        /// </summary>
        public static BELVATRA.BLL.tblHX bllHX = null;
        public static BELVATRA.BLL.Manager.tblHXMgr bllHXMgr = null;
        public static BELVATRA.BLL.tblItem bllItem = null;
        public static BELVATRA.BLL.Manager.tblItemMgr bllItemMgr = null;
        public static BELVATRA.BLL.tblItemGoods bllItemGoods = null;
        public static BELVATRA.BLL.Manager.tblItemGoodsMgr bllItemGoodsMgr = null;
        public static BELVATRA.BLL.tblItemType bllItemType = null;
        public static BELVATRA.BLL.Manager.tblItemTypeMgr bllItemTypeMgr = null;
        public static BELVATRA.BLL.tblItemWork bllItemWork = null;
        public static BELVATRA.BLL.Manager.tblItemWorkMgr bllItemWorkMgr = null;
        public static BELVATRA.BLL.tblList bllList = null;
        public static BELVATRA.BLL.Manager.tblListMgr bllListMgr = null;
        public static BELVATRA.BLL.tblListType bllListType = null;
        /// <summary>
        /// tblLP and its manager follow the same pair pattern and are assigned side by side in
        /// LoadInit.
        /// </summary>
        public static BELVATRA.BLL.tblLP bllLP = null;
        public static BELVATRA.BLL.Manager.tblLPMgr bllLPMgr = null;
        public static BELVATRA.BLL.tblMoneyInOut bllMoneyInOut = null;
        public static BELVATRA.BLL.Manager.tblMoneyInOutMgr bllMoneyInOutMgr = null;
        public static BELVATRA.BLL.tblPact bllPact = null;
        public static BELVATRA.BLL.Manager.tblPactMgr bllPactMgr = null;
        public static BELVATRA.BLL.tblPactType bllPactType = null;
        public static BELVATRA.BLL.Manager.tblPactTypeMgr bllPactTypeMgr = null;
        public static BELVATRA.BLL.tblPrjDoing bllPrjDoing = null;
        public static BELVATRA.BLL.Manager.tblPrjDoingMgr bllPrjDoingMgr = null;
        /// <summary>
        /// tblPrjHouse, tblPrjMoney and tblPrjSupervise have no Mgr field in this class, so only
        /// the plain proxy exists for them.
        /// </summary>
        public static BELVATRA.BLL.tblPrjHouse bllPrjHouse = null;
        public static BELVATRA.BLL.tblPrjInfo bllPrjInfo = null;
        public static BELVATRA.BLL.Manager.tblPrjInfoMgr bllPrjInfoMgr = null;
        public static BELVATRA.BLL.tblPrjItem bllPrjItem = null;
        public static BELVATRA.BLL.Manager.tblPrjItemMgr bllPrjItemMgr = null;
        public static BELVATRA.BLL.tblPrjItemGoods bllPrjItemGoods = null;
        public static BELVATRA.BLL.Manager.tblPrjItemGoodsMgr bllPrjItemGoodsMgr = null;
        public static BELVATRA.BLL.tblPrjItemWork bllPrjItemWork = null;
        public static BELVATRA.BLL.Manager.tblPrjItemWorkMgr bllPrjItemWorkMgr = null;
        public static BELVATRA.BLL.tblPrjMoney bllPrjMoney = null;
        public static BELVATRA.BLL.tblPrjSupervise bllPrjSupervise = null;
        public static BELVATRA.BLL.tblPrjGoodsQuote bllPrjGoodsQuote = null;
        public static BELVATRA.BLL.Manager.tblPrjGoodsQuoteMgr bllPrjGoodsQuoteMgr = null;
        public static BELVATRA.BLL.tblPrjPriceList bllPrjPriceList = null;
        public static BELVATRA.BLL.Manager.tblPrjPriceListMgr bllPrjPriceListMgr = null;
        public static BELVATRA.BLL.tblPrjQuote bllPrjQuote = null;
        public static BELVATRA.BLL.Manager.tblPrjQuoteMgr bllPrjQuoteMgr = null;
        /// <summary>
        /// bllQuery has no Manager partner here; it is fetched alone under the URI "tblQuery".
        /// </summary>
        public static BELVATRA.BLL.tblQuery bllQuery = null;
        public static BELVATRA.BLL.tblReportData bllReportData = null;
        public static BELVATRA.BLL.Manager.tblReportDataMgr bllReportDataMgr = null;
        /// <summary>
        /// tblReportDataUpdate is a separate remote type with its own URI, not a member of the
        /// tblReportData proxy, and has no Mgr field.
        /// </summary>
        public static BELVATRA.BLL.tblReportDataUpdate bllReportDataUpdate = null;
        public static BELVATRA.BLL.tblNodePay bllNodePay = null;
        public static BELVATRA.BLL.Manager.tblNodePayMgr bllNodePayMgr = null;
        //新加入付款明细类.
        public static BELVATRA.BLL.TblPayDetail  bllpaydetail = null;
        /// <summary>
        /// Both halves of the pay-detail pair use a capital T in their type names and URIs
        /// ("TblPayDetail", "TblPayDetailMgr"), unlike the lower-case tbl prefix used by most
        /// neighbours.
        /// </summary>
        public static BELVATRA.BLL.Manager.TblPayDetailMgr bllpaydetailMgr = null;
        
        /// <summary>
        /// The _Temp goods types are separate server objects from tblGoodsInfo; writing through one
        /// proxy does not go through the other.
        /// </summary>
        public static BELVATRA.BLL.tblGoodsInfo_Temp bllGoodsTemp = null;
        public static BELVATRA.BLL.Manager.tblGoodsInfo_TempMgr bllGoodsTempMgr = null;

        /// <summary>
        /// bllReview is a single proxy with no manager counterpart.
        /// </summary>
        public static BELVATRA.BLL.tblReview bllReview = null;

        /// <summary>
        /// The workflow group uses a TWF prefix for its entity types; only TWFBasicStep, TWFMenu,
        /// TWFPart and TWFUserInfo have matching Mgr fields, the rest exist only as plain proxies.
        /// </summary>
        public static BELVATRA.BLL.clsWorkFlow bllWF = null;
        public static BELVATRA.BLL.TWFBasicStep bllBasicStep = null;
        public static BELVATRA.BLL.TWFTask bllTask = null;
        public static BELVATRA.BLL.TWFTaskList bllTaskList = null;
        public static BELVATRA.BLL.Manager.TWFBasicStepMgr bllBasicStepMgr = null;
        public static BELVATRA.BLL.TWFDuty bllDuty = null;
        public static BELVATRA.BLL.TWFMenu bllMenu = null;
        public static BELVATRA.BLL.Manager.TWFMenuMgr bllMenuMgr = null;
        public static BELVATRA.BLL.TWFPart bllPart = null;
        public static BELVATRA.BLL.Manager.TWFPartMgr bllPartMgr = null;
        public static BELVATRA.BLL.TWFPartType bllPartType = null;
        public static BELVATRA.BLL.TWFRole bllRole = null;
        public static BELVATRA.BLL.TWFRoleType bllRoleType = null;
        /// <summary>
        /// LoadInit treats this proxy and bllMenu as required: if either is null after the
        /// assignments, it returns false.
        /// </summary>
        public static BELVATRA.BLL.TWFUserInfo bllUserInfo = null;
        public static BELVATRA.BLL.Manager.TWFUserInfoMgr bllUserInfoMgr = null;
        public static BELVATRA.BLL.TWFUserRole bllUserRole = null;

        /// <summary>
        /// bllGridParam has no Mgr partner and is fetched under "tblGridParam".
        /// </summary>
        public static BELVATRA.BLL.tblGridParam bllGridParam = null;
        /// <summary>
        /// Unlike the BLL fields, this one holds a remote instance of BELVATRA.Common.Utils
        /// published as "Common_Utils"; LoadInit itself calls Utils.ObjToInt through the type name,
        /// not through this field.
        /// </summary>
        public static BELVATRA.Common.Utils Common_Utils = null;

        /// <summary>
        /// bllBaseType is a single proxy; tblWorkTask, tblWorkLog and tblAddressBook below each
        /// come with a manager.
        /// </summary>
        public static BELVATRA.BLL.tblBaseType bllBaseType = null;
        public static BELVATRA.BLL.tblWorkTask bllWorkTask = null;
        public static BELVATRA.BLL.Manager.tblWorkTaskMgr bllWorkTaskMgr = null;
        public static BELVATRA.BLL.tblWorkLog bllWorkLog = null;
        public static BELVATRA.BLL.Manager.tblWorkLogMgr bllWorkLogMgr = null;
        public static BELVATRA.BLL.tblAddressBook bllAddressBook = null;
        public static BELVATRA.BLL.Manager.tblAddressBookMgr bllAddressBookMgr = null;

        public static BELVATRA.BLL.tblOffer bllOffer = null;
        public static BELVATRA.BLL.Manager.tblOfferMgr bllOfferMgr = null;
        public static BELVATRA.BLL.tblSellManager bllSellManager = null;
        public static BELVATRA.BLL.Manager.tblSellManagerMgr bllSellManagerMgr = null;

        public static BELVATRA.BLL.tblAimManager bllAimManager = null;
        public static BELVATRA.BLL.Manager.tblAimManagerMgr bllAimManagerMgr = null;

        /// <summary>
        /// The storage group has eight types: inbound and outbound headers, their line lists, goods
        /// storage and combined in-out records, each with a Mgr proxy.
        /// </summary>
        public static BELVATRA.BLL.tblStorageIn bllStorageIn = null;
        public static BELVATRA.BLL.Manager.tblStorageInMgr bllStorageInMgr = null;
        public static BELVATRA.BLL.tblStorageInList bllStorageInList = null;
        public static BELVATRA.BLL.Manager.tblStorageInListMgr bllStorageInListMgr = null;

        public static BELVATRA.BLL.tblStorageOut bllStorageOut = null;
        public static BELVATRA.BLL.Manager.tblStorageOutMgr bllStorageOutMgr = null;
        public static BELVATRA.BLL.tblStorageOutList bllStorageOutList = null;
        public static BELVATRA.BLL.Manager.tblStorageOutListMgr bllStorageOutListMgr = null;

        /// <summary>
        /// LoadInit assigns these after the inbound and outbound list proxies, but the order
        /// carries no dependency since no proxy is used during setup.
        /// </summary>
        public static BELVATRA.BLL.tblGoodStorage bllGoodStorage = null;
        public static BELVATRA.BLL.Manager.tblGoodStorageMgr bllGoodStorageMgr = null;
        public static BELVATRA.BLL.tblStorageInOut bllStorageInOut = null;
        public static BELVATRA.BLL.Manager.tblStorageInOutMgr bllStorageInOutMgr = null;

        /// <summary>
        /// tblMsg and tblTipMsg are separate from bllclsAlertMsg and bllIMmsg; each of the four
        /// goes to its own URI.
        /// </summary>
        public static BELVATRA.BLL.tblMsg bllMsg = null;
        public static BELVATRA.BLL.Manager.tblMsgMgr bllMsgMgr = null;

        public static BELVATRA.BLL.tblTipMsg bllTipMsg = null;
        public static BELVATRA.BLL.Manager.tblTipMsgMgr bllTipMsgMgr = null;

        /// <summary>
        /// bllPriceList is distinct from bllPrjPriceList declared earlier; both have their own
        /// manager proxies.
        /// </summary>
        public static BELVATRA.BLL.tblPriceList bllPriceList = null;
        public static BELVATRA.BLL.Manager.tblPriceListMgr bllPriceListMgr = null;
        //项目费用 - 2012-02-22
        public static BELVATRA.BLL.tblPrjCosts bllPrjCosts = null;
        /// <summary>
        /// The project cost group has a header, a list and a manager, but the list type
        /// tblPrjCostsList has no Mgr field.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblPrjCostsMgr bllPrjCostsMgr = null;
        public static BELVATRA.BLL.tblPrjCostsList bllPrjCostsList = null;
        //分包与采购
        public static BELVATRA.BLL.tblPrjFenBaoInfo bllPrjFenBaoInfo = null;
        /// <summary>
        /// Only the info type of the fen-bao pair has a manager; tblPrjFenBaoList is fetched on its
        /// own.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblPrjFenBaoInfoMgr bllPrjFenBaoInfoMgr = null;
        public static BELVATRA.BLL.tblPrjFenBaoList bllPrjFenBaoList = null;

        //员工值班记录 - 2012-03-03
        public static BELVATRA.BLL.tblPersonwrokList bllPersonwrokList = null;
        /// <summary>
        /// The misspelled-looking names tblPersonwrokList and tblPersonwrokListMgr must stay as
        /// written, because LoadInit appends the same spelling to the URI and the server must
        /// publish under that exact name.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblPersonwrokListMgr bllPersonwrokListMgr = null;

        // 个人周记
        public static BELVATRA.BLL.tblPersonWeekList bllPersonWeekList = null;

        //员工值班统计表 - 2012-03-06
        public static BELVATRA.BLL.tblPersonworkSumList bllPersonworkSumList = null;

        //tblWareHouseInfo 仓库信息表  2012-03-10
        public static BELVATRA.BLL.tblWareHouseInfo bllWareHouseInfo = null;
        /// <summary>
        /// The warehouse info type and its manager are a normal pair with URIs equal to their type
        /// names.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblWareHouseInfoMgr bllWareHouseInfoMgr = null;

        //tblClientYYList 意向单 2012-03-13
        public static BELVATRA.BLL.tblClientYYList bllClientYYList = null;
        /// <summary>
        /// The manager type is tblClientYYMgr, not tblClientYYListMgr, so the pair's two names
        /// differ in more than the Mgr suffix.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblClientYYMgr bllClientYYMgr = null;

        //即时通讯
        public static BELVATRA.BLL.IMmsg bllIMmsg = null;
        /// <summary>
        /// The IM types have no tbl prefix; their URIs are "IMmsg" and "IMmsgMgr".
        /// </summary>
        public static BELVATRA.BLL.Manager.IMmsgMgr bllIMmsgMgr = null;

        //文档管理
        public static BELVATRA.BLL.tblFileInfo bllFile = null;
        /// <summary>
        /// bllFile holds a tblFileInfo proxy and bllFileMgr a tblFileMgr proxy; neither is related
        /// to bllclsFile, which comes from the Sys namespace.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblFileMgr bllFileMgr = null;

        public static BELVATRA.BLL.tblFolderInfo bllFolder = null;
        /// <summary>
        /// The folder pair follows the same naming as the file pair above it: tblFolderInfo with
        /// tblFolderMgr.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblFolderMgr bllFolderMgr = null;

        //subject - 会议管理
        public static BELVATRA.BLL.tblMeet bllMeet = null;
        /// <summary>
        /// The manager type is spelled tblmeetMgr with a lower-case m, but LoadInit fetches it from
        /// the URI "tblMeetMgr", so the server-side name and the client type name differ in case.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblmeetMgr bllMeetMgr = null;

        //subject - 日志
        public static BELVATRA.BLL.tblFPWork bllFPWork = null;
        /// <summary>
        /// tblFPWork and tblFPTime are both paired with managers and are assigned together in
        /// LoadInit.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblFPWorkMgr bllFPWorkMgr = null;

        public static BELVATRA.BLL.tblFPTime bllFPTime = null;
        public static BELVATRA.BLL.Manager.tblFPTimeMgr bllFPTimeMgr = null;

        public static BELVATRA.BLL.tblZhiriInfo bllZhiri = null;
        /// <summary>
        /// The Zhiri pair uses tblZhiriInfo and tblZhiriInfoMgr as both type and URI names.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblZhiriInfoMgr bllZhiriMgr = null;

        public static BELVATRA.BLL.tblDealComplaint bllDealComplaint = null;
        /// <summary>
        /// The complaint pair and the suggestion pair below are assigned next to each other in
        /// LoadInit.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblDealComplaintMgr bllDealComplaintMgr = null;

        public static BELVATRA.BLL.tblClientSuggest bllSuggest = null;
        /// <summary>
        /// bllSuggest holds tblClientSuggest while its manager is tblSuggestMgr, so the two types
        /// do not share a stem.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblSuggestMgr bllSuggestMgr = null;

        //进度款
        public static BELVATRA.BLL.tblMoneyOutList bllMoneyOutList = null;
        /// <summary>
        /// Neither money-out type has a Mgr field; both are fetched as plain proxies.
        /// </summary>
        public static BELVATRA.BLL.tblMoneyOutInfo bllMoneyOutInfo = null;

        //问卷调查
        public static BELVATRA.BLL.tblPolling bllPoll = null;
        /// <summary>
        /// Field names bllPoll and bllPollMgr hold tblPolling and tblPollingMgr proxies.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblPollingMgr bllPollMgr = null;

        //奖惩
        public static BELVATRA.BLL.tblAwardOrPunish bllAward = null;
        /// <summary>
        /// bllAward and bllAwardMgr hold tblAwardOrPunish and its manager; the short field names do
        /// not match the type names.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblAwardOrPunishMgr bllAwardMgr = null;


        //薪金和题成
        public static BELVATRA.BLL.tblSalary bllSalary = null;
        /// <summary>
        /// The field is spelled bllSalarytMgr (with a t) although its type is tblSalaryMgr; code
        /// must use the field name as written.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblSalaryMgr bllSalarytMgr = null;
        /// <summary>
        /// bllTCList holds tblProTiChengList, which is a different type from tblProTCList held by
        /// bllProTC further down.
        /// </summary>
        public static BELVATRA.BLL.tblProTiChengList bllTCList = null;
        public static BELVATRA.BLL.Manager.tblProTiChengListMgr bllTCListMgr = null;

        //置换等级
        public static BELVATRA.BLL.TblProLevel bllProLevel =null;
        /// <summary>
        /// The entity type uses a capital T (TblProLevel) while its manager uses tblProLevelMgr;
        /// the URIs follow the same spellings.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblProLevelMgr bllProLevelMgr = null;        

        //置换单
        public static BELVATRA.BLL.tblZCReplace bllZCReplace = null;
        /// <summary>
        /// The replacement header, pay-offer list, order list and replacement detail list below
        /// each have their own manager proxy.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblZCReplaceMgr bllZCReplaceMgr=null;
        //付款请示单
        public static BELVATRA.BLL.tblPayOfferList bllPayOffer = null;
        public static BELVATRA.BLL.Manager.tblPayOfferListMgr bllPayOfferMgr = null;
        //材料订单
        public static BELVATRA.BLL.tblZCOrderList bllZCOrderList = null;
        public static BELVATRA.BLL.Manager.tblZCOrderListMgr bllZCOrderListMgr = null;
        //材料置换明细表
        public static BELVATRA.BLL.tblZCReplaceList bllZCReplaceList = null;
        public static BELVATRA.BLL.Manager.tblZCReplaceListMgr bllZCReplaceListMgr = null;

        // 项目其它费用报销
        public static BELVATRA.BLL.tblPrjOtherCharge bllPrjOtherCharge = null;
        /// <summary>
        /// bllPrjOtherChargeMgr holds tblProOtherChargeMgr, whose stem (Pro) differs from the
        /// entity's (Prj); the URI uses the Pro form.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblProOtherChargeMgr bllPrjOtherChargeMgr = null;
        //材料采购 - 2012-03-30
        public static BELVATRA.BLL.tblPrjGoodsBuy bllPrjGoodsBuy = null;
        /// <summary>
        /// The goods-buy pair is separate from tblPrjGoodsQuote and tblGoodsInfo; each has its own
        /// server object.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblPrjGoodsBuyMgr bllPrjGoodsBuyMgr = null;
        //题成比例
        public static BELVATRA.BLL.tblTiCheng bllTiCheng = null;
        /// <summary>
        /// tblTiCheng, tblProTCList and tblTCNum are three separate types, each fetched with a
        /// manager.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblTiChengMgr bllTiChengMgr = null;

        public static BELVATRA.BLL.tblProTCList bllProTC = null;
        public static BELVATRA.BLL.Manager.tblProTCListMgr bllProTCMgr = null;
        // 员工提成数
        public static BELVATRA.BLL.tblTCNum bllTCNum = null;
        public static BELVATRA.BLL.Manager.tblTCNumMgr bllTCNumMgr = null;
        //日志
        public static BELVATRA.BLL.tblSystemLog bllSystemLog = null;
        /// <summary>
        /// The system log pair is ordinary; LoadInit assigns it after the other-charge proxies.
        /// </summary>
        public static BELVATRA.BLL.Manager.tblSystemLogMgr bllSystemLogMgr = null;
        //点菜
        public static BELVATRA.BLL.tblAskForInstructions bllAskForInstructions = null;
        /// <summary>
        /// These five types have no Mgr fields; TblOrder and TblOrderDetail use the capital T
        /// prefix in both type and URI.
        /// </summary>
        public static BELVATRA.BLL.tblAppliance bllAppliance = null;
        public static BELVATRA.BLL.TblOrder bllOrder = null;
        public static BELVATRA.BLL.TblOrderDetail bllOrderDetail = null;
        public static BELVATRA.BLL.tblSHGoodsInfo bllSHGoodsInfo = null;
        //基础资料维护
        public static BELVATRA.BLL.TWFBasicList bllBasicList = null;
        /// <summary>
        /// Created by the static initializer on first access to any tdb member, using the
        /// executable's startup folder joined with a backslash, so the file is &lt;startup
        /// folder&gt;\config.ini regardless of the current working directory.
        /// </summary>
        public static IniFiles configIni = new IniFiles(Application.StartupPath + "\\config.ini");
        /// <summary>
        /// Built the same way as configIni but on tupdate.ini in the same folder; it is private, so
        /// only members of this class can use it.
        /// </summary>
        private static IniFiles UpdateIniFile = new IniFiles(Application.StartupPath + "\\tupdate.ini");
        /// <summary>
        /// Defaults are placeholders only: LoadInit overwrites ServerIP and ServerPort from the
        /// client section of config.ini, so the 10000 initializer matters only if a caller reads
        /// the field before LoadInit runs.
        /// </summary>
        public static string ServerIP = "";
        public static string ServerPort = "10000";
        /// <summary>
        /// The message server settings come from the msg section; when that section is blank,
        /// LoadInit falls back to ServerIP and to port 10001.
        /// </summary>
        public static string MsgServerIP = "";
        public static string MsgServerPort = "10001";
        /// <summary>
        /// 加载初始化数据
        /// </summary>
        /// <returns></returns>
        public static bool LoadInit()
        {
            // Starts as false and is set to true only by the final check after all proxies are
            // assigned, so any early return or exception leaves the result false.
            bool lresult = false;
            try
            {
                // The format-setting helper runs before the check below; the check then reads the
                // patterns back from the current culture to see whether the expected forms are in
                // effect.
                BELVATRA.BLL.Sys.SetComputerDateTime xSetTime = new BELVATRA.BLL.Sys.SetComputerDateTime();
                xSetTime.SetDateTimeFormat();
                // DateTimeFormatInfo.CurrentInfo reflects the current culture of this thread; both
                // patterns are trimmed before comparison, so surrounding whitespace does not force
                // a restart.
                string s1 = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern.ToString();
                string s2 = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongDatePattern.ToString();
                // Either mismatch is enough: if the short pattern is correct but the long pattern
                // differs, the application still restarts.
                if (s1.Trim().Equals("yyyy-MM-dd") == false || s2.Trim().Equals("yyyy年MM月dd日") == false)
                {
                    //重启
                    Application.Restart();
                }
                // ReadValue is given an empty default, so a missing key behaves the same as a
                // blank one and leads into the dialog loop.
                ServerIP = configIni.ReadValue("client", "ServerIP", "");
                // The loop re-reads config.ini after each accepted dialog, so it ends only once a
                // non-blank value is actually stored in the file; an OK with nothing written shows
                // the dialog again. A whitespace-only value counts as blank because of the Trim.
                while (ServerIP == null || ServerIP.Trim().Length < 1)
                {
                    frmSetNetwork frm = new frmSetNetwork();
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        tMessage.ShowMsg_Exclamation("您没有正确设置服务器IP，将退出系统。");
                        // Cancelling the dialog shuts the application down and returns false
                        // immediately, skipping all proxy creation, so every proxy field remains
                        // null.
                        Application.Exit();
                        return false;
                    }
                    //重新读取IP
                    ServerIP = configIni.ReadValue("client", "ServerIP", "");
                }
                // Unlike the address, a blank port is not prompted for: it is replaced by 10000
                // and written back, so the next start reads a stored value.
                ServerPort = configIni.ReadValue("client", "ServerPort", "");
                if (ServerPort == null || ServerPort.Trim().Length < 1)
                {
                    ServerPort = "10000";
                    configIni.WriteValue("client", "ServerPort", ServerPort);
                }

                string apapath = "tcp://" + ServerIP + ":" + ServerPort + "/";
                loginInfo.ServerIP = ServerIP;
                // The port string is converted with Utils.ObjToInt, passing 0 as the second
                // argument, before being stored in loginInfo alongside the address.
                loginInfo.ServerPort = BELVATRA.Common.Utils.ObjToInt(ServerPort, 0);
                // The message server address is read before the resolution step below, so a host
                // name in the msg section is replaced by an address before it reaches loginInfo.
                MsgServerIP = configIni.ReadValue("msg", "ServerIP", "");
                //////新改 如果用主机名，得换为ip
                if (System.Text.RegularExpressions.Regex.Matches(MsgServerIP, @"[a-zA-Z]").Count > 0)
                {
                    // Entered when the value contains any ASCII letter: "srvhost" has seven letter
                    // matches and is resolved, a purely numeric dotted value has none and is kept.
                    // An IPv6 literal with hex letters also enters here; GetHostAddresses returns
                    // a literal address as it is. Only the first returned address is kept, which
                    // may be IPv4 or IPv6 depending on the order the resolver gives. A lookup
                    // failure throws and lands in the catch below.
                    System.Net.IPAddress[] addr = System.Net.Dns.GetHostAddresses(MsgServerIP);
                    MsgServerIP = addr[0].ToString();
                }
                // This blank check comes after the letter check, so an empty value finds no
                // letters, skips resolution and falls back here to ServerIP, which is also written
                // back to the msg section.
                if (MsgServerIP == null || MsgServerIP.Trim().Length < 1)
                {
                    MsgServerIP = ServerIP;
                    configIni.WriteValue("msg", "ServerIP", MsgServerIP);
                }
                // loginInfo receives the final address after both resolution and fallback have
                // been applied.
                loginInfo.MsgServerIP = MsgServerIP;

                // Same default-and-write-back rule as the main port, but with 10001 as the
                // fallback.
                MsgServerPort = configIni.ReadValue("msg", "ServerPort", "");
                if (MsgServerPort == null || MsgServerPort.Trim().Length < 1)
                {
                    MsgServerPort = "10001";
                    configIni.WriteValue("msg", "ServerPort", MsgServerPort);
                }
                loginInfo.MsgServerPort = BELVATRA.Common.Utils.ObjToInt(MsgServerPort, 0);//不为0即可

                //connect to process service
                #region ......
                bllclsFile = (BELVATRA.BLL.Sys.clsFile)Activator.GetObject(typeof(BELVATRA.BLL.Sys.clsFile), apapath + "clsFile");
                // Activator.GetObject only builds a client proxy for the well-known object at the
                // given URL; no message is sent to the server until a method is called on the
                // proxy, so this whole region normally completes even when the server is down.
                // Note the URI is "dbHelperSQL", not the type name DbHelperSQLRemote, so the
                // server must publish it under exactly that string.
                dbSQLRemote = (DbHelperSQLRemote)Activator.GetObject(typeof(DbHelperSQLRemote), apapath + "dbHelperSQL");

                // Each cast converts the object returned by GetObject to the type passed in the
                // same call; the type and the cast must be changed together when a proxy's type
                // changes.
                bllclsAlertMsg = (BELVATRA.BLL.Msg.clsAlertMsg)Activator.GetObject(typeof(BELVATRA.BLL.Msg.clsAlertMsg), apapath + "clsAlertMsg");
                bllAutoNb = (BELVATRA.BLL.Sys.AutoNb)Activator.GetObject(typeof(BELVATRA.BLL.Sys.AutoNb), apapath + "AutoNb");
                bllConfigMgr = (BELVATRA.BLL.Manager.tblConfigMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblConfigMgr), apapath + "tblConfigMgr");

                // The URI is taken from the type name tblPrjFileInfo, not from the field name
                // bllPrjFilenInfo.
                bllPrjFilenInfo = (BELVATRA.BLL.tblPrjFileInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjFileInfo), apapath + "tblPrjFileInfo");
                bllimgText = (BELVATRA.BLL.tblimgText)Activator.GetObject(typeof(BELVATRA.BLL.tblimgText), apapath + "tblimgText");
                bllPrjInOut = (BELVATRA.BLL.tblPrjInOut)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjInOut), apapath + "tblPrjInOut");

                // Article, attach, bank and client groups below each pair an entity URI with a Mgr
                // URI; adding a new pair means declaring two fields above and adding two lines
                // here.
                bllArticle = (BELVATRA.BLL.tblArticle)Activator.GetObject(typeof(BELVATRA.BLL.tblArticle), apapath + "tblArticle");
                bllArticleMgr = (BELVATRA.BLL.Manager.tblArticleMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblArticleMgr), apapath + "tblArticleMgr");
                bllArticleType = (BELVATRA.BLL.tblArticleType)Activator.GetObject(typeof(BELVATRA.BLL.tblArticleType), apapath + "tblArticleType");

                bllAttach = (BELVATRA.BLL.tblAttach)Activator.GetObject(typeof(BELVATRA.BLL.tblAttach), apapath + "tblAttach");
                bllAttachMgr = (BELVATRA.BLL.Manager.tblAttachMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblAttachMgr), apapath + "tblAttachMgr");
                bllAttachType = (BELVATRA.BLL.tblAttachType)Activator.GetObject(typeof(BELVATRA.BLL.tblAttachType), apapath + "tblAttachType");
                bllAttachTypeMgr = (BELVATRA.BLL.Manager.tblAttachTypeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblAttachTypeMgr), apapath + "tblAttachTypeMgr");

                // The manager is assigned before its entity here, while most pairs do the reverse;
                // since GetObject calls are independent, the order makes no difference.
                bllBankAccountMgr = (BELVATRA.BLL.Manager.tblBankAccountMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblBankAccountMgr), apapath + "tblBankAccountMgr");
                bllBankAccount = (BELVATRA.BLL.tblBankAccount)Activator.GetObject(typeof(BELVATRA.BLL.tblBankAccount), apapath + "tblBankAccount");

                bllClientInfo = (BELVATRA.BLL.tblClientInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblClientInfo), apapath + "tblClientInfo");
                bllClientInfoMgr = (BELVATRA.BLL.Manager.tblClientInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblClientInfoMgr), apapath + "tblClientInfoMgr");
                bllClientBillList = (BELVATRA.BLL.tblClientBillList)Activator.GetObject(typeof(BELVATRA.BLL.tblClientBillList), apapath + "tblClientBillList");
                bllClientBillListType = (BELVATRA.BLL.tblClientBillListType)Activator.GetObject(typeof(BELVATRA.BLL.tblClientBillListType), apapath + "tblClientBillListType");
                bllClientType = (BELVATRA.BLL.tblClientType)Activator.GetObject(typeof(BELVATRA.BLL.tblClientType), apapath + "tblClientType");
                bllClientTypeMgr = (BELVATRA.BLL.Manager.tblClientTypeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblClientTypeMgr), apapath + "tblClientTypeMgr");

                // The goods group has four proxies: info and type, each with a manager.
                bllGoodsInfo = (BELVATRA.BLL.tblGoodsInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblGoodsInfo), apapath + "tblGoodsInfo");
                bllGoodsInfoMgr = (BELVATRA.BLL.Manager.tblGoodsInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblGoodsInfoMgr), apapath + "tblGoodsInfoMgr");
                bllGoodsType = (BELVATRA.BLL.tblGoodsType)Activator.GetObject(typeof(BELVATRA.BLL.tblGoodsType), apapath + "tblGoodsType");
                bllGoodsTypeMgr = (BELVATRA.BLL.Manager.tblGoodsTypeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblGoodsTypeMgr), apapath + "tblGoodsTypeMgr");

                bllHX = (BELVATRA.BLL.tblHX)Activator.GetObject(typeof(BELVATRA.BLL.tblHX), apapath + "tblHX");
                bllHXMgr = (BELVATRA.BLL.Manager.tblHXMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblHXMgr), apapath + "tblHXMgr");

                bllItem = (BELVATRA.BLL.tblItem)Activator.GetObject(typeof(BELVATRA.BLL.tblItem), apapath + "tblItem");
                bllItemMgr = (BELVATRA.BLL.Manager.tblItemMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblItemMgr), apapath + "tblItemMgr");

                bllItemGoods = (BELVATRA.BLL.tblItemGoods)Activator.GetObject(typeof(BELVATRA.BLL.tblItemGoods), apapath + "tblItemGoods");
                bllItemGoodsMgr = (BELVATRA.BLL.Manager.tblItemGoodsMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblItemGoodsMgr), apapath + "tblItemGoodsMgr");

                bllItemType = (BELVATRA.BLL.tblItemType)Activator.GetObject(typeof(BELVATRA.BLL.tblItemType), apapath + "tblItemType");
                bllItemTypeMgr = (BELVATRA.BLL.Manager.tblItemTypeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblItemTypeMgr), apapath + "tblItemTypeMgr");

                bllItemWork = (BELVATRA.BLL.tblItemWork)Activator.GetObject(typeof(BELVATRA.BLL.tblItemWork), apapath + "tblItemWork");
                bllItemWorkMgr = (BELVATRA.BLL.Manager.tblItemWorkMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblItemWorkMgr), apapath + "tblItemWorkMgr");

                bllList = (BELVATRA.BLL.tblList)Activator.GetObject(typeof(BELVATRA.BLL.tblList), apapath + "tblList");
                bllListMgr = (BELVATRA.BLL.Manager.tblListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblListMgr), apapath + "tblListMgr");
                bllListType = (BELVATRA.BLL.tblListType)Activator.GetObject(typeof(BELVATRA.BLL.tblListType), apapath + "tblListType");

                bllLP = (BELVATRA.BLL.tblLP)Activator.GetObject(typeof(BELVATRA.BLL.tblLP), apapath + "tblLP");
                bllLPMgr = (BELVATRA.BLL.Manager.tblLPMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblLPMgr), apapath + "tblLPMgr");

                // The meet pair sits among the item and list groups in this region even though its
                // fields are declared much further down; the URI "tblMeetMgr" differs in case from
                // the type tblmeetMgr.
                bllMeet = (BELVATRA.BLL.tblMeet)Activator.GetObject(typeof(BELVATRA.BLL.tblMeet), apapath + "tblMeet");
                bllMeetMgr = (BELVATRA.BLL.Manager.tblmeetMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblmeetMgr), apapath + "tblMeetMgr");

                bllNodePay = (BELVATRA.BLL.tblNodePay)Activator.GetObject(typeof(BELVATRA.BLL.tblNodePay), apapath + "tblNodePay");
                bllNodePayMgr = (BELVATRA.BLL.Manager.tblNodePayMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblNodePayMgr), apapath + "tblNodePayMgr");

                // Zhiri, complaint and suggestion proxies are assigned here, ahead of the money
                // and contract groups, regardless of where their fields are declared.
                bllZhiri = (BELVATRA.BLL.tblZhiriInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblZhiriInfo), apapath + "tblZhiriInfo");
                bllZhiriMgr = (BELVATRA.BLL.Manager.tblZhiriInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblZhiriInfoMgr), apapath + "tblZhiriInfoMgr");

                bllDealComplaint = (BELVATRA.BLL.tblDealComplaint)Activator.GetObject(typeof(BELVATRA.BLL.tblDealComplaint), apapath + "tblDealComplaint");
                bllDealComplaintMgr = (BELVATRA.BLL.Manager.tblDealComplaintMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblDealComplaintMgr), apapath + "tblDealComplaintMgr");

                // URI "tblClientSuggest" follows the type, not the field name bllSuggest.
                bllSuggest = (BELVATRA.BLL.tblClientSuggest)Activator.GetObject(typeof(BELVATRA.BLL.tblClientSuggest), apapath + "tblClientSuggest");
                bllSuggestMgr = (BELVATRA.BLL.Manager.tblSuggestMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblSuggestMgr), apapath + "tblSuggestMgr");
                
                bllMoneyInOut = (BELVATRA.BLL.tblMoneyInOut)Activator.GetObject(typeof(BELVATRA.BLL.tblMoneyInOut), apapath + "tblMoneyInOut");
                bllMoneyInOutMgr = (BELVATRA.BLL.Manager.tblMoneyInOutMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblMoneyInOutMgr), apapath + "tblMoneyInOutMgr");

                bllPact = (BELVATRA.BLL.tblPact)Activator.GetObject(typeof(BELVATRA.BLL.tblPact), apapath + "tblPact");
                bllPactMgr = (BELVATRA.BLL.Manager.tblPactMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPactMgr), apapath + "tblPactMgr");
                bllPactType = (BELVATRA.BLL.tblPactType)Activator.GetObject(typeof(BELVATRA.BLL.tblPactType), apapath + "tblPactType");
                bllPactTypeMgr = (BELVATRA.BLL.Manager.tblPactTypeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPactTypeMgr), apapath + "tblPactTypeMgr");

                bllPrjDoing = (BELVATRA.BLL.tblPrjDoing)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjDoing), apapath + "tblPrjDoing");
                bllPrjDoingMgr = (BELVATRA.BLL.Manager.tblPrjDoingMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjDoingMgr), apapath + "tblPrjDoingMgr");
                // tblPrjHouse is fetched alone; there is no Mgr assignment for it because no such
                // field exists.
                bllPrjHouse = (BELVATRA.BLL.tblPrjHouse)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjHouse), apapath + "tblPrjHouse");
                bllPrjInfo = (BELVATRA.BLL.tblPrjInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjInfo), apapath + "tblPrjInfo");
                bllPrjInfoMgr = (BELVATRA.BLL.Manager.tblPrjInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjInfoMgr), apapath + "tblPrjInfoMgr");

                bllPrjItem = (BELVATRA.BLL.tblPrjItem)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjItem), apapath + "tblPrjItem");
                bllPrjItemMgr = (BELVATRA.BLL.Manager.tblPrjItemMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjItemMgr), apapath + "tblPrjItemMgr");

                bllPrjItemGoods = (BELVATRA.BLL.tblPrjItemGoods)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjItemGoods), apapath + "tblPrjItemGoods");
                bllPrjItemGoodsMgr = (BELVATRA.BLL.Manager.tblPrjItemGoodsMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjItemGoodsMgr), apapath + "tblPrjItemGoodsMgr");

                bllPrjItemWork = (BELVATRA.BLL.tblPrjItemWork)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjItemWork), apapath + "tblPrjItemWork");
                bllPrjItemWorkMgr = (BELVATRA.BLL.Manager.tblPrjItemWorkMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjItemWorkMgr), apapath + "tblPrjItemWorkMgr");

                // tblPrjMoney and tblPrjSupervise below are single proxies with no manager.
                bllPrjMoney = (BELVATRA.BLL.tblPrjMoney)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjMoney), apapath + "tblPrjMoney");

                bllPrjSupervise = (BELVATRA.BLL.tblPrjSupervise)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjSupervise), apapath + "tblPrjSupervise");

                bllPrjGoodsQuote = (BELVATRA.BLL.tblPrjGoodsQuote)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjGoodsQuote), apapath + "tblPrjGoodsQuote");
                bllPrjGoodsQuoteMgr = (BELVATRA.BLL.Manager.tblPrjGoodsQuoteMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjGoodsQuoteMgr), apapath + "tblPrjGoodsQuoteMgr");

                bllPrjPriceList = (BELVATRA.BLL.tblPrjPriceList)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjPriceList), apapath + "tblPrjPriceList");
                bllPrjPriceListMgr = (BELVATRA.BLL.Manager.tblPrjPriceListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjPriceListMgr), apapath + "tblPrjPriceListMgr");

                bllPrjQuote = (BELVATRA.BLL.tblPrjQuote)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjQuote), apapath + "tblPrjQuote");
                bllPrjQuoteMgr = (BELVATRA.BLL.Manager.tblPrjQuoteMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjQuoteMgr), apapath + "tblPrjQuoteMgr");


                // Info is assigned before list, the reverse of their declaration order; neither
                // has a manager.
                bllMoneyOutInfo = (BELVATRA.BLL.tblMoneyOutInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblMoneyOutInfo), apapath + "tblMoneyOutInfo");
                bllMoneyOutList = (BELVATRA.BLL.tblMoneyOutList)Activator.GetObject(typeof(BELVATRA.BLL.tblMoneyOutList), apapath + "tblMoneyOutList");


                // tblQuery has no manager; it is assigned alone.
                bllQuery = (BELVATRA.BLL.tblQuery)Activator.GetObject(typeof(BELVATRA.BLL.tblQuery), apapath + "tblQuery");

                bllReportData = (BELVATRA.BLL.tblReportData)Activator.GetObject(typeof(BELVATRA.BLL.tblReportData), apapath + "tblReportData");
                bllReportDataMgr = (BELVATRA.BLL.Manager.tblReportDataMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblReportDataMgr), apapath + "tblReportDataMgr");
                bllReportDataUpdate = (BELVATRA.BLL.tblReportDataUpdate)Activator.GetObject(typeof(BELVATRA.BLL.tblReportDataUpdate), apapath + "tblReportDataUpdate");
                // tblReview is fetched between the report group and the pay-detail pair.
                bllReview = (BELVATRA.BLL.tblReview)Activator.GetObject(typeof(BELVATRA.BLL.tblReview), apapath + "tblReview");
                 //新增加---->付款单.
                bllpaydetail = (BELVATRA.BLL.TblPayDetail)Activator.GetObject(typeof(BELVATRA.BLL.TblPayDetail), apapath + "TblPayDetail");
                // Both pay-detail URIs start with a capital T and must match the server's
                // registration exactly.
                bllpaydetailMgr = (BELVATRA.BLL.Manager.TblPayDetailMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.TblPayDetailMgr), apapath + "TblPayDetailMgr");
                
                // The workflow proxies, including bllMenu and bllUserInfo that the final check
                // depends on, are created here; an exception before this point leaves both null.
                bllWF = (BELVATRA.BLL.clsWorkFlow)Activator.GetObject(typeof(BELVATRA.BLL.clsWorkFlow), apapath + "clsWorkFlow");
                bllBasicStep = (BELVATRA.BLL.TWFBasicStep)Activator.GetObject(typeof(BELVATRA.BLL.TWFBasicStep), apapath + "TWFBasicStep");
                bllTask = (BELVATRA.BLL.TWFTask)Activator.GetObject(typeof(BELVATRA.BLL.TWFTask), apapath + "TWFTask");
                bllTaskList = (BELVATRA.BLL.TWFTaskList)Activator.GetObject(typeof(BELVATRA.BLL.TWFTaskList), apapath + "TWFTaskList");
                bllBasicStepMgr = (BELVATRA.BLL.Manager.TWFBasicStepMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.TWFBasicStepMgr), apapath + "TWFBasicStepMgr");
                bllDuty = (BELVATRA.BLL.TWFDuty)Activator.GetObject(typeof(BELVATRA.BLL.TWFDuty), apapath + "TWFDuty");
                bllMenu = (BELVATRA.BLL.TWFMenu)Activator.GetObject(typeof(BELVATRA.BLL.TWFMenu), apapath + "TWFMenu");
                bllMenuMgr = (BELVATRA.BLL.Manager.TWFMenuMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.TWFMenuMgr), apapath + "TWFMenuMgr");
                bllPart = (BELVATRA.BLL.TWFPart)Activator.GetObject(typeof(BELVATRA.BLL.TWFPart), apapath + "TWFPart");
                bllPartMgr = (BELVATRA.BLL.Manager.TWFPartMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.TWFPartMgr), apapath + "TWFPartMgr");
                bllPartType = (BELVATRA.BLL.TWFPartType)Activator.GetObject(typeof(BELVATRA.BLL.TWFPartType), apapath + "TWFPartType");
                bllRole = (BELVATRA.BLL.TWFRole)Activator.GetObject(typeof(BELVATRA.BLL.TWFRole), apapath + "TWFRole");
                bllRoleType = (BELVATRA.BLL.TWFRoleType)Activator.GetObject(typeof(BELVATRA.BLL.TWFRoleType), apapath + "TWFRoleType");
                bllUserInfo = (BELVATRA.BLL.TWFUserInfo)Activator.GetObject(typeof(BELVATRA.BLL.TWFUserInfo), apapath + "TWFUserInfo");
                bllUserInfoMgr = (BELVATRA.BLL.Manager.TWFUserInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.TWFUserInfoMgr), apapath + "TWFUserInfoMgr");
                bllUserRole = (BELVATRA.BLL.TWFUserRole)Activator.GetObject(typeof(BELVATRA.BLL.TWFUserRole), apapath + "TWFUserRole");

                // tblGridParam is the only proxy in this spot; the next group starts with
                // tblBaseType.
                bllGridParam = (BELVATRA.BLL.tblGridParam)Activator.GetObject(typeof(BELVATRA.BLL.tblGridParam), apapath + "tblGridParam");

                bllBaseType = (BELVATRA.BLL.tblBaseType)Activator.GetObject(typeof(BELVATRA.BLL.tblBaseType), apapath + "tblBaseType");
                bllWorkTask = (BELVATRA.BLL.tblWorkTask)Activator.GetObject(typeof(BELVATRA.BLL.tblWorkTask), apapath + "tblWorkTask");
                bllWorkTaskMgr = (BELVATRA.BLL.Manager.tblWorkTaskMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblWorkTaskMgr), apapath + "tblWorkTaskMgr");
                bllWorkLog = (BELVATRA.BLL.tblWorkLog)Activator.GetObject(typeof(BELVATRA.BLL.tblWorkLog), apapath + "tblWorkLog");
                bllWorkLogMgr = (BELVATRA.BLL.Manager.tblWorkLogMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblWorkLogMgr), apapath + "tblWorkLogMgr");
                bllAddressBook = (BELVATRA.BLL.tblAddressBook)Activator.GetObject(typeof(BELVATRA.BLL.tblAddressBook), apapath + "tblAddressBook");
                bllAddressBookMgr = (BELVATRA.BLL.Manager.tblAddressBookMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblAddressBookMgr), apapath + "tblAddressBookMgr");

                bllOffer = (BELVATRA.BLL.tblOffer)Activator.GetObject(typeof(BELVATRA.BLL.tblOffer), apapath + "tblOffer");
                bllOfferMgr = (BELVATRA.BLL.Manager.tblOfferMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblOfferMgr), apapath + "tblOfferMgr");
                bllSellManager = (BELVATRA.BLL.tblSellManager)Activator.GetObject(typeof(BELVATRA.BLL.tblSellManager), apapath + "tblSellManager");
                bllSellManagerMgr = (BELVATRA.BLL.Manager.tblSellManagerMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblSellManagerMgr), apapath + "tblSellManagerMgr");

                bllAimManager = (BELVATRA.BLL.tblAimManager)Activator.GetObject(typeof(BELVATRA.BLL.tblAimManager), apapath + "tblAimManager");
                bllAimManagerMgr = (BELVATRA.BLL.Manager.tblAimManagerMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblAimManagerMgr), apapath + "tblAimManagerMgr");

                // Storage proxies are assigned as entity pairs first (in/in-list, out/out-list,
                // goods storage, in-out) and their eight managers afterwards, unlike the
                // interleaved order used elsewhere.
                bllStorageIn = (BELVATRA.BLL.tblStorageIn)Activator.GetObject(typeof(BELVATRA.BLL.tblStorageIn), apapath + "tblStorageIn");
                bllStorageInList = (BELVATRA.BLL.tblStorageInList)Activator.GetObject(typeof(BELVATRA.BLL.tblStorageInList), apapath + "tblStorageInList");

                bllStorageOut = (BELVATRA.BLL.tblStorageOut)Activator.GetObject(typeof(BELVATRA.BLL.tblStorageOut), apapath + "tblStorageOut");
                bllStorageOutList = (BELVATRA.BLL.tblStorageOutList)Activator.GetObject(typeof(BELVATRA.BLL.tblStorageOutList), apapath + "tblStorageOutList");

                bllGoodStorage = (BELVATRA.BLL.tblGoodStorage)Activator.GetObject(typeof(BELVATRA.BLL.tblGoodStorage), apapath + "tblGoodStorage");
                bllStorageInOut = (BELVATRA.BLL.tblStorageInOut)Activator.GetObject(typeof(BELVATRA.BLL.tblStorageInOut), apapath + "tblStorageInOut");
                bllStorageInMgr = (BELVATRA.BLL.Manager.tblStorageInMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblStorageInMgr), apapath + "tblStorageInMgr");
                bllStorageInListMgr = (BELVATRA.BLL.Manager.tblStorageInListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblStorageInListMgr), apapath + "tblStorageInListMgr");

                bllStorageOutMgr = (BELVATRA.BLL.Manager.tblStorageOutMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblStorageOutMgr), apapath + "tblStorageOutMgr");
                bllStorageOutListMgr = (BELVATRA.BLL.Manager.tblStorageOutListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblStorageOutListMgr), apapath + "tblStorageOutListMgr");


                bllGoodStorageMgr = (BELVATRA.BLL.Manager.tblGoodStorageMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblGoodStorageMgr), apapath + "tblGoodStorageMgr");
                bllStorageInOutMgr = (BELVATRA.BLL.Manager.tblStorageInOutMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblStorageInOutMgr), apapath + "tblStorageInOutMgr");

                // Message and tip-message pairs are assigned together; they are independent of
                // bllclsAlertMsg fetched at the start.
                bllMsg = (BELVATRA.BLL.tblMsg)Activator.GetObject(typeof(BELVATRA.BLL.tblMsg), apapath + "tblMsg");
                bllMsgMgr = (BELVATRA.BLL.Manager.tblMsgMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblMsgMgr), apapath + "tblMsgMgr");

                bllTipMsg = (BELVATRA.BLL.tblTipMsg)Activator.GetObject(typeof(BELVATRA.BLL.tblTipMsg), apapath + "tblTipMsg");
                bllTipMsgMgr = (BELVATRA.BLL.Manager.tblTipMsgMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblTipMsgMgr), apapath + "tblTipMsgMgr");

                bllPriceList = (BELVATRA.BLL.tblPriceList)Activator.GetObject(typeof(BELVATRA.BLL.tblPriceList), apapath + "tblPriceList");
                bllPriceListMgr = (BELVATRA.BLL.Manager.tblPriceListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPriceListMgr), apapath + "tblPriceListMgr");

                //项目费用 - 2012-02-22
                bllPrjCosts = (BELVATRA.BLL.tblPrjCosts)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjCosts), apapath + "tblPrjCosts");
                // The list proxy is assigned between its header and manager; the list type has no
                // manager.
                bllPrjCostsList = (BELVATRA.BLL.tblPrjCostsList)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjCostsList), apapath + "tblPrjCostsList");
                bllPrjCostsMgr = (BELVATRA.BLL.Manager.tblPrjCostsMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjCostsMgr), apapath + "tblPrjCostsMgr");

                //分包与采购
                bllPrjFenBaoInfo = (BELVATRA.BLL.tblPrjFenBaoInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjFenBaoInfo), apapath + "tblPrjFenBaoInfo");
                // Same shape as the cost group: header, list, then manager for the header only.
                bllPrjFenBaoList = (BELVATRA.BLL.tblPrjFenBaoList)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjFenBaoList), apapath + "tblPrjFenBaoList");
                bllPrjFenBaoInfoMgr = (BELVATRA.BLL.Manager.tblPrjFenBaoInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjFenBaoInfoMgr), apapath + "tblPrjFenBaoInfoMgr");

                //员工值班记录 - 2012-03-03
                bllPersonwrokList = (BELVATRA.BLL.tblPersonwrokList)Activator.GetObject(typeof(BELVATRA.BLL.tblPersonwrokList), apapath + "tblPersonwrokList");
                // URIs keep the Personwrok spelling of the type names; the server must publish
                // under these exact strings.
                bllPersonwrokListMgr = (BELVATRA.BLL.Manager.tblPersonwrokListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPersonwrokListMgr), apapath + "tblPersonwrokListMgr");

                // 个人周记
                 bllPersonWeekList = (BELVATRA.BLL.tblPersonWeekList)Activator.GetObject(typeof(BELVATRA.BLL.tblPersonWeekList), apapath + "tblPersonWeekList");

                //员工值班统计表 - 2012-03-06
                bllPersonworkSumList = (BELVATRA.BLL.tblPersonworkSumList)Activator.GetObject(typeof(BELVATRA.BLL.tblPersonworkSumList), apapath + "tblPersonworkSumList");

                //tblWareHouseInfo 仓库信息表  2012-03-10
                 bllWareHouseInfo = (BELVATRA.BLL.tblWareHouseInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblWareHouseInfo), apapath + "tblWareHouseInfo");
                 // The warehouse info pair is assigned after the personal week list and work
                 // summary list, which have no managers.
                 bllWareHouseInfoMgr = (BELVATRA.BLL.Manager.tblWareHouseInfoMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblWareHouseInfoMgr), apapath + "tblWareHouseInfoMgr");

                //tblClientYYList 意向单 2012-03-13
                 bllClientYYList = (BELVATRA.BLL.tblClientYYList)Activator.GetObject(typeof(BELVATRA.BLL.tblClientYYList), apapath + "tblClientYYList");
                 bllClientYYMgr = (BELVATRA.BLL.Manager.tblClientYYMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblClientYYMgr), apapath + "tblClientYYMgr");

                //即时通讯
                bllIMmsg = (BELVATRA.BLL.IMmsg)Activator.GetObject(typeof(BELVATRA.BLL.IMmsg), apapath + "IMmsg");
                // The IM URIs lack the tbl prefix used by most other objects.
                bllIMmsgMgr = (BELVATRA.BLL.Manager.IMmsgMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.IMmsgMgr), apapath + "IMmsgMgr");

                //文档管理
                bllFile = (BELVATRA.BLL.tblFileInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblFileInfo), apapath + "tblFileInfo");
                // File and folder pairs are assigned one after the other; both pairs use URIs
                // equal to their type names.
                bllFileMgr = (BELVATRA.BLL.Manager.tblFileMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblFileMgr), apapath + "tblFileMgr");
                bllFolder = (BELVATRA.BLL.tblFolderInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblFolderInfo), apapath + "tblFolderInfo");
                bllFolderMgr = (BELVATRA.BLL.Manager.tblFolderMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblFolderMgr), apapath + "tblFolderMgr");


                //工作计划
                bllFPWork = (BELVATRA.BLL.tblFPWork)Activator.GetObject(typeof(BELVATRA.BLL.tblFPWork), apapath + "tblFPWork");
                // tblFPWork, tblFPTime and their managers are fetched as two pairs.
                bllFPWorkMgr = (BELVATRA.BLL.Manager.tblFPWorkMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblFPWorkMgr), apapath + "tblFPWorkMgr");
                bllFPTime = (BELVATRA.BLL.tblFPTime)Activator.GetObject(typeof(BELVATRA.BLL.tblFPTime), apapath + "tblFPTime");
                bllFPTimeMgr = (BELVATRA.BLL.Manager.tblFPTimeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblFPTimeMgr), apapath + "tblFPTimeMgr");

                //问卷调查
                bllPoll = (BELVATRA.BLL.tblPolling)Activator.GetObject(typeof(BELVATRA.BLL.tblPolling), apapath + "tblPolling");
                // URIs use the type names tblPolling and tblAwardOrPunish, not the short field
                // names.
                bllPollMgr = (BELVATRA.BLL.Manager.tblPollingMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPollingMgr), apapath + "tblPollingMgr");

                //奖惩
                bllAward = (BELVATRA.BLL.tblAwardOrPunish)Activator.GetObject(typeof(BELVATRA.BLL.tblAwardOrPunish), apapath + "tblAwardOrPunish");
                bllAwardMgr = (BELVATRA.BLL.Manager.tblAwardOrPunishMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblAwardOrPunishMgr), apapath + "tblAwardOrPunishMgr");

                //置换等级表
                bllProLevel = (BELVATRA.BLL.TblProLevel)Activator.GetObject(typeof(BELVATRA.BLL.TblProLevel), apapath + "TblProLevel");
                // The level pair mixes TblProLevel and tblProLevelMgr spellings, matching its
                // field types exactly.
                bllProLevelMgr = (BELVATRA.BLL.Manager.tblProLevelMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblProLevelMgr), apapath + "tblProLevelMgr");
                //项目其它费用报销
                bllPrjOtherCharge = (BELVATRA.BLL.tblPrjOtherCharge)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjOtherCharge), apapath + "tblPrjOtherCharge");
                // The manager URI is "tblProOtherChargeMgr", the type name, while the entity URI
                // uses "tblPrjOtherCharge".
                bllPrjOtherChargeMgr = (BELVATRA.BLL.Manager.tblProOtherChargeMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblProOtherChargeMgr), apapath + "tblProOtherChargeMgr");

                //添加日志 2012-03-15
                bllSystemLog = (BELVATRA.BLL.tblSystemLog)Activator.GetObject(typeof(BELVATRA.BLL.tblSystemLog), apapath + "tblSystemLog");
                // The system log pair is followed by the goods temp pair, whose fields are
                // declared much earlier in the class.
                bllSystemLogMgr = (BELVATRA.BLL.Manager.tblSystemLogMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblSystemLogMgr), apapath + "tblSystemLogMgr");

                bllGoodsTemp = (BELVATRA.BLL.tblGoodsInfo_Temp)Activator.GetObject(typeof(BELVATRA.BLL.tblGoodsInfo_Temp), apapath + "tblGoodsInfo_Temp");
                // The temp manager's URI includes the underscore: "tblGoodsInfo_TempMgr".
                bllGoodsTempMgr = (BELVATRA.BLL.Manager.tblGoodsInfo_TempMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblGoodsInfo_TempMgr), apapath + "tblGoodsInfo_TempMgr");

                //材料采购 - 2012-03-30
                bllPrjGoodsBuy = (BELVATRA.BLL.tblPrjGoodsBuy)Activator.GetObject(typeof(BELVATRA.BLL.tblPrjGoodsBuy), apapath + "tblPrjGoodsBuy");
                // The goods-buy pair precedes the TiCheng groups below.
                bllPrjGoodsBuyMgr = (BELVATRA.BLL.Manager.tblPrjGoodsBuyMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPrjGoodsBuyMgr), apapath + "tblPrjGoodsBuyMgr");

                //项目提成比例 - 2012-04-27
                bllTiCheng = (BELVATRA.BLL.tblTiCheng)Activator.GetObject(typeof(BELVATRA.BLL.tblTiCheng), apapath + "tblTiCheng");
                // tblTiCheng, tblTCNum and tblProTCList pairs each go to their own URI; none
                // depends on another being assigned first.
                bllTiChengMgr = (BELVATRA.BLL.Manager.tblTiChengMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblTiChengMgr), apapath + "tblTiChengMgr");

                //员工提成数
                bllTCNum = (BELVATRA.BLL.tblTCNum)Activator.GetObject(typeof(BELVATRA.BLL.tblTCNum), apapath + "tblTCNum");
                bllTCNumMgr = (BELVATRA.BLL.Manager.tblTCNumMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblTCNumMgr), apapath + "tblTCNumMgr");

                //关联表 - 题成
                bllProTC = (BELVATRA.BLL.tblProTCList)Activator.GetObject(typeof(BELVATRA.BLL.tblProTCList), apapath + "tblProTCList");
                // tblProTCList and its manager are assigned before tblProTiChengList, which lands
                // in bllTCList a few lines later.
                bllProTCMgr = (BELVATRA.BLL.Manager.tblProTCListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblProTCListMgr), apapath + "tblProTCListMgr");

                bllSalary = (BELVATRA.BLL.tblSalary)Activator.GetObject(typeof(BELVATRA.BLL.tblSalary), apapath + "tblSalary");
                // The salary manager is stored in the field spelled bllSalarytMgr.
                bllSalarytMgr = (BELVATRA.BLL.Manager.tblSalaryMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblSalaryMgr), apapath + "tblSalaryMgr");
                bllTCList = (BELVATRA.BLL.tblProTiChengList)Activator.GetObject(typeof(BELVATRA.BLL.tblProTiChengList), apapath + "tblProTiChengList");
                // bllTCList gets a tblProTiChengList proxy, distinct from bllProTC assigned above.
                bllTCListMgr = (BELVATRA.BLL.Manager.tblProTiChengListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblProTiChengListMgr), apapath + "tblProTiChengListMgr");

                bllZCReplace = (BELVATRA.BLL.tblZCReplace)Activator.GetObject(typeof(BELVATRA.BLL.tblZCReplace), apapath + "tblZCReplace");
                // Replacement, pay-offer, order and replacement-list pairs are assigned in that
                // order, with each manager right after its entity.
                bllZCReplaceMgr = (BELVATRA.BLL.Manager.tblZCReplaceMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblZCReplaceMgr), apapath + "tblZCReplaceMgr");

                bllPayOffer = (BELVATRA.BLL.tblPayOfferList)Activator.GetObject(typeof(BELVATRA.BLL.tblPayOfferList), apapath + "tblPayOfferList");
                bllPayOfferMgr = (BELVATRA.BLL.Manager.tblPayOfferListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblPayOfferListMgr), apapath + "tblPayOfferListMgr");

                bllZCOrderList = (BELVATRA.BLL.tblZCOrderList)Activator.GetObject(typeof(BELVATRA.BLL.tblZCOrderList), apapath + "tblZCOrderList");
                bllZCOrderListMgr = (BELVATRA.BLL.Manager.tblZCOrderListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblZCOrderListMgr), apapath + "tblZCOrderListMgr");

                bllZCReplaceList = (BELVATRA.BLL.tblZCReplaceList)Activator.GetObject(typeof(BELVATRA.BLL.tblZCReplaceList), apapath + "tblZCReplaceList");
                bllZCReplaceListMgr = (BELVATRA.BLL.Manager.tblZCReplaceListMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblZCReplaceListMgr), apapath + "tblZCReplaceListMgr");


                //点菜
                bllAskForInstructions = (BELVATRA.BLL.tblAskForInstructions)Activator.GetObject(typeof(BELVATRA.BLL.tblAskForInstructions), apapath + "tblAskForInstructions");
                // These five proxies have no managers; TblOrder and TblOrderDetail use capital-T
                // URIs.
                bllAppliance = (BELVATRA.BLL.tblAppliance)Activator.GetObject(typeof(BELVATRA.BLL.tblAppliance), apapath + "tblAppliance");
                bllOrder = (BELVATRA.BLL.TblOrder)Activator.GetObject(typeof(BELVATRA.BLL.TblOrder), apapath + "TblOrder");
                bllOrderDetail = (BELVATRA.BLL.TblOrderDetail)Activator.GetObject(typeof(BELVATRA.BLL.TblOrderDetail), apapath + "TblOrderDetail");
                // The last BLL proxy before the basic list and Common_Utils.
                bllSHGoodsInfo = (BELVATRA.BLL.tblSHGoodsInfo)Activator.GetObject(typeof(BELVATRA.BLL.tblSHGoodsInfo), apapath + "tblSHGoodsInfo");
                //基础资料维护
                bllBasicList = (BELVATRA.BLL.TWFBasicList)Activator.GetObject(typeof(BELVATRA.BLL.TWFBasicList), apapath + "TWFBasicList");
                // Common_Utils is fetched from "Common_Utils", an object name that is not the type
                // name Utils.
                Common_Utils = (BELVATRA.Common.Utils)Activator.GetObject(typeof(BELVATRA.Common.Utils), apapath + "Common_Utils");
                #endregion

                // Tests only that the two proxies were assigned; because GetObject does not
                // contact the server, an unreachable server appears later, on the first remote
                // call through any proxy.
                if (bllMenu == null || bllUserInfo == null)
                {
                    lresult =false;
                }else
                    lresult = true;
            }
            catch (Exception ex)
            {
                // Any exception in the try block, from resolving the message host to creating a
                // proxy, leads here and the method returns false; proxies assigned before the
                // failure keep their values.
                lresult = false;
                try
                {
                    // The message is searched for the Chinese text for "invalid"; only exceptions
                    // whose message contains it get the dialog, all others just return false with
                    // no message shown.
                    if (ex.Message.IndexOf("无效的") >= 0)
                    {
                        //无效网络地址
                        tMessage.ShowMsg_Exclamation("无效的网络地址，请重新设置。");
                        // The same network dialog used at the start is shown again so the user can
                        // enter a new address.
                        frmSetNetwork frm = new frmSetNetwork();
                        //dialog result
                        if(frm.ShowDialog() == DialogResult.OK)
                        {
                            // Accepting the dialog restarts the application, so the next instance
                            // runs LoadInit with the updated config.ini; this call still returns
                            // false.
                            Application.Restart();
                        }else
                        {
                            // Cancelling closes the application; any exception thrown during the
                            // dialog or restart is swallowed by the empty catch, and the method
                            // still returns false.
                            Application.Exit();
                        }
                    }
                }catch(Exception){}
            }
            // true only when the try block finished and both bllMenu and bllUserInfo are non-null;
            // every other path, including cancelling the first dialog, yields false.
            return lresult;
        }
    }
}
