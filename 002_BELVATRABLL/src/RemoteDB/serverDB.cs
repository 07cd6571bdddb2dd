using System;

namespace BELVATRA.BLL.RemoteDB
{
    /// <summary>
    /// The constructor is the only logic here; the rest of the state is the proxy fields, which are
    /// public and not readonly, so callers use them directly and code elsewhere could replace one.
    /// Adding a remote object means declaring a field and adding one GetObject line in the
    /// constructor, with an object name equal to the one the server registers.
    /// </summary>
    public class serverDB
    {

        
        #region 实例化远程方法
        /// <summary>
        /// 实例化远程方法
        /// </summary>
        /// <param name="ServerIP">后台接入口地址</param>
        /// <param name="ServerPort">端口</param>
        public serverDB(String ServerIP, String ServerPort)
        {
            

            
            // The whole lookup sequence sits in one try block, so an exception from any single
            // line stops the remaining lookups. Because the constructor then does not complete,
            // the caller never receives the instance and none of the fields set before the failure
            // can be used.
            try
            {
                String System_Url = "tcp://" + ServerIP + ":" + ServerPort + "/";
                
                bllclsFile = (BELVATRA.BLL.Sys.clsFile)Activator.GetObject(typeof(BELVATRA.BLL.Sys.clsFile), System_Url + "clsFile");

                //数据访问
                this.dbSQLRemote = (BELVATRA.DBUtility.DbHelperSQLRemote)Activator.GetObject(typeof(BELVATRA.DBUtility.DbHelperSQLRemote), System_Url + "dbHelperSQL"); 
                //消息
                this.bllclsAlertMsg = (BELVATRA.BLL.Msg.clsAlertMsg)Activator.GetObject(typeof(BELVATRA.BLL.Msg.clsAlertMsg), System_Url + "clsAlertMsg");
                //自动编码
                this.bllAutoNb = (BELVATRA.BLL.Sys.AutoNb)Activator.GetObject(typeof(BELVATRA.BLL.Sys.AutoNb), System_Url + "AutoNb");
                //配置管理
                this.bllConfigMgr = (BELVATRA.BLL.Manager.tblConfigMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.tblConfigMgr), System_Url + "tblConfigMgr");            
                //消息
                this.bllIMmsgMgr = (BELVATRA.BLL.Manager.IMmsgMgr)Activator.GetObject(typeof(BELVATRA.BLL.Manager.IMmsgMgr), System_Url + "IMmsgMgr");
    
                //项目文件
                this.bllPrjFilenInfo = (tblPrjFileInfo)Activator.GetObject(typeof(tblPrjFileInfo), System_Url + "tblPrjFileInfo");
                
                // From here on the types are written without a namespace, so the compiler looks
                // them up in BELVATRA.BLL.RemoteDB, then BELVATRA.BLL, then BELVATRA, since the
                // only using directive is System. A type with the same simple name in more than
                // one of those would bind to the innermost one.
                this.bllimgText = (tblimgText)Activator.GetObject(typeof(tblimgText), System_Url + "tblimgText");
                
                this.bllPrjInOut = (tblPrjInOut)Activator.GetObject(typeof(tblPrjInOut), System_Url + "tblPrjInOut");

                // This proxy is separate from the IMmsgMgr proxy assigned above. The two object
                // names differ, so calls through bllIMmsg and bllIMmsgMgr reach different server
                // objects even though both field names contain IM.
                this.bllIMmsg = (IMmsg)Activator.GetObject(typeof(IMmsg), System_Url + "IMmsg");
                
                // Every line from here to the end of the try block has the same shape: GetObject
                // with typeof(T) and base + "T", a cast to T, and a store into the matching field.
                // When copying this pattern, keep the typeof argument, the cast and the
                // object-name string identical, because the server matches the object name
                // character for character.
                this.bllAddressBook = (tblAddressBook)Activator.GetObject(typeof(tblAddressBook), System_Url + "tblAddressBook");
                
                this.bllAimManager = (tblAimManager)Activator.GetObject(typeof(tblAimManager), System_Url + "tblAimManager");
                
                this.bllArticle = (tblArticle)Activator.GetObject(typeof(tblArticle), System_Url + "tblArticle");
                
                this.bllArticleType = (tblArticleType)Activator.GetObject(typeof(tblArticleType), System_Url + "tblArticleType");
                
                this.bllAttach = (tblAttach)Activator.GetObject(typeof(tblAttach), System_Url + "tblAttach");
                
                this.bllAttachType = (tblAttachType)Activator.GetObject(typeof(tblAttachType), System_Url + "tblAttachType");
                
                this.bllAwardOrPunish = (tblAwardOrPunish)Activator.GetObject(typeof(tblAwardOrPunish), System_Url + "tblAwardOrPunish");
                
                this.bllBankAccount = (tblBankAccount)Activator.GetObject(typeof(tblBankAccount), System_Url + "tblBankAccount");
                
                this.bllBaseType = (tblBaseType)Activator.GetObject(typeof(tblBaseType), System_Url + "tblBaseType");
                
                // The three client-bill objects that start here, tblClientBillList,
                // tblClientBillListTxt and tblClientBillListType, are separate endpoints. Each
                // needs its own server registration, and none is reached through another.
                this.bllClientBillList = (tblClientBillList)Activator.GetObject(typeof(tblClientBillList), System_Url + "tblClientBillList");
                
                this.bllClientBillListTxt = (tblClientBillListTxt)Activator.GetObject(typeof(tblClientBillListTxt), System_Url + "tblClientBillListTxt");
                
                this.bllClientBillListType = (tblClientBillListType)Activator.GetObject(typeof(tblClientBillListType), System_Url + "tblClientBillListType");
                
                this.bllClientInfo = (tblClientInfo)Activator.GetObject(typeof(tblClientInfo), System_Url + "tblClientInfo");
                
                this.bllClientSuggest = (tblClientSuggest)Activator.GetObject(typeof(tblClientSuggest), System_Url + "tblClientSuggest");
                
                this.bllClientType = (tblClientType)Activator.GetObject(typeof(tblClientType), System_Url + "tblClientType");
                
                this.bllClientYYList = (tblClientYYList)Activator.GetObject(typeof(tblClientYYList), System_Url + "tblClientYYList");
                
                this.bllConfig = (tblConfig)Activator.GetObject(typeof(tblConfig), System_Url + "tblConfig");
                
                this.bllDealComplaint = (tblDealComplaint)Activator.GetObject(typeof(tblDealComplaint), System_Url + "tblDealComplaint");
                
                this.bllFileInfo = (tblFileInfo)Activator.GetObject(typeof(tblFileInfo), System_Url + "tblFileInfo");
                
                this.bllFolderInfo = (tblFolderInfo)Activator.GetObject(typeof(tblFolderInfo), System_Url + "tblFolderInfo");
                
                this.bllFPTime = (tblFPTime)Activator.GetObject(typeof(tblFPTime), System_Url + "tblFPTime");
                
                this.bllFPWork = (tblFPWork)Activator.GetObject(typeof(tblFPWork), System_Url + "tblFPWork");
                
                this.bllGoodsInfo = (tblGoodsInfo)Activator.GetObject(typeof(tblGoodsInfo), System_Url + "tblGoodsInfo");
                
                // The underscore is part of both the type name and the object name, so the URL
                // becomes base + "tblGoodsInfo_Temp". It is a separate endpoint from bllGoodsInfo,
                // assigned two lines above.
                this.bllGoodsInfo_Temp = (tblGoodsInfo_Temp)Activator.GetObject(typeof(tblGoodsInfo_Temp), System_Url + "tblGoodsInfo_Temp");
                
                this.bllGoodStorage = (tblGoodStorage)Activator.GetObject(typeof(tblGoodStorage), System_Url + "tblGoodStorage");
                
                this.bllGoodsType = (tblGoodsType)Activator.GetObject(typeof(tblGoodsType), System_Url + "tblGoodsType");
                
                this.bllGridParam = (tblGridParam)Activator.GetObject(typeof(tblGridParam), System_Url + "tblGridParam");
                
                this.bllHX = (tblHX)Activator.GetObject(typeof(tblHX), System_Url + "tblHX");
                
                this.bllItem = (tblItem)Activator.GetObject(typeof(tblItem), System_Url + "tblItem");
                
                this.bllItemGoods = (tblItemGoods)Activator.GetObject(typeof(tblItemGoods), System_Url + "tblItemGoods");
                
                this.bllItemType = (tblItemType)Activator.GetObject(typeof(tblItemType), System_Url + "tblItemType");
                
                this.bllItemWork = (tblItemWork)Activator.GetObject(typeof(tblItemWork), System_Url + "tblItemWork");
                
                this.bllList = (tblList)Activator.GetObject(typeof(tblList), System_Url + "tblList");
                
                this.bllListType = (tblListType)Activator.GetObject(typeof(tblListType), System_Url + "tblListType");
                
                this.bllLP = (tblLP)Activator.GetObject(typeof(tblLP), System_Url + "tblLP");
                
                this.bllMeet = (tblMeet)Activator.GetObject(typeof(tblMeet), System_Url + "tblMeet");
                
                this.bllMoneyInOut = (tblMoneyInOut)Activator.GetObject(typeof(tblMoneyInOut), System_Url + "tblMoneyInOut");
                
                this.bllMoneyOutInfo = (tblMoneyOutInfo)Activator.GetObject(typeof(tblMoneyOutInfo), System_Url + "tblMoneyOutInfo");
                
                this.bllMoneyOutList = (tblMoneyOutList)Activator.GetObject(typeof(tblMoneyOutList), System_Url + "tblMoneyOutList");
                
                this.bllMsg = (tblMsg)Activator.GetObject(typeof(tblMsg), System_Url + "tblMsg");
                
                this.bllNodePay = (tblNodePay)Activator.GetObject(typeof(tblNodePay), System_Url + "tblNodePay");
                
                this.bllOffer = (tblOffer)Activator.GetObject(typeof(tblOffer), System_Url + "tblOffer");
                
                this.bllPact = (tblPact)Activator.GetObject(typeof(tblPact), System_Url + "tblPact");
                
                this.bllPactType = (tblPactType)Activator.GetObject(typeof(tblPactType), System_Url + "tblPactType");
                
                // Here the type and the object name both begin with an upper-case T, unlike most
                // neighbours. The string is passed exactly as written, so the server must register
                // the object under "TblPayDetail" with that same spelling.
                this.bllPayDetail = (TblPayDetail)Activator.GetObject(typeof(TblPayDetail), System_Url + "TblPayDetail");
                
                this.bllPersonWeekList = (tblPersonWeekList)Activator.GetObject(typeof(tblPersonWeekList), System_Url + "tblPersonWeekList");
                
                this.bllPersonworkSumList = (tblPersonworkSumList)Activator.GetObject(typeof(tblPersonworkSumList), System_Url + "tblPersonworkSumList");
                
                this.bllPersonwrokList = (tblPersonwrokList)Activator.GetObject(typeof(tblPersonwrokList), System_Url + "tblPersonwrokList");
                
                this.bllPolling = (tblPolling)Activator.GetObject(typeof(tblPolling), System_Url + "tblPolling");
                
                this.bllPriceList = (tblPriceList)Activator.GetObject(typeof(tblPriceList), System_Url + "tblPriceList");
                
                // The Prj-prefixed objects from tblPrjCosts to tblPrjSupervise each get their own
                // proxy. None is taken from bllPrjInfo, so a server missing any one registration
                // breaks only calls through that field.
                this.bllPrjCosts = (tblPrjCosts)Activator.GetObject(typeof(tblPrjCosts), System_Url + "tblPrjCosts");
                
                this.bllPrjCostsList = (tblPrjCostsList)Activator.GetObject(typeof(tblPrjCostsList), System_Url + "tblPrjCostsList");
                
                this.bllPrjDoing = (tblPrjDoing)Activator.GetObject(typeof(tblPrjDoing), System_Url + "tblPrjDoing");
                
                this.bllPrjFenBaoInfo = (tblPrjFenBaoInfo)Activator.GetObject(typeof(tblPrjFenBaoInfo), System_Url + "tblPrjFenBaoInfo");
                
                this.bllPrjFenBaoList = (tblPrjFenBaoList)Activator.GetObject(typeof(tblPrjFenBaoList), System_Url + "tblPrjFenBaoList");
                
                this.bllPrjGoodsBuy = (tblPrjGoodsBuy)Activator.GetObject(typeof(tblPrjGoodsBuy), System_Url + "tblPrjGoodsBuy");
                
                this.bllPrjGoodsQuote = (tblPrjGoodsQuote)Activator.GetObject(typeof(tblPrjGoodsQuote), System_Url + "tblPrjGoodsQuote");
                
                this.bllPrjHouse = (tblPrjHouse)Activator.GetObject(typeof(tblPrjHouse), System_Url + "tblPrjHouse");
                
                this.bllPrjInfo = (tblPrjInfo)Activator.GetObject(typeof(tblPrjInfo), System_Url + "tblPrjInfo");
                
                this.bllPrjItem = (tblPrjItem)Activator.GetObject(typeof(tblPrjItem), System_Url + "tblPrjItem");
                
                this.bllPrjItemGoods = (tblPrjItemGoods)Activator.GetObject(typeof(tblPrjItemGoods), System_Url + "tblPrjItemGoods");
                
                this.bllPrjItemWork = (tblPrjItemWork)Activator.GetObject(typeof(tblPrjItemWork), System_Url + "tblPrjItemWork");
                
                this.bllPrjMoney = (tblPrjMoney)Activator.GetObject(typeof(tblPrjMoney), System_Url + "tblPrjMoney");
                
                this.bllPrjOtherCharge = (tblPrjOtherCharge)Activator.GetObject(typeof(tblPrjOtherCharge), System_Url + "tblPrjOtherCharge");
                
                this.bllPrjPriceList = (tblPrjPriceList)Activator.GetObject(typeof(tblPrjPriceList), System_Url + "tblPrjPriceList");
                
                this.bllPrjQuote = (tblPrjQuote)Activator.GetObject(typeof(tblPrjQuote), System_Url + "tblPrjQuote");
                
                this.bllPrjSupervise = (tblPrjSupervise)Activator.GetObject(typeof(tblPrjSupervise), System_Url + "tblPrjSupervise");
                
                this.bllProLevel = (TblProLevel)Activator.GetObject(typeof(TblProLevel), System_Url + "TblProLevel");
                
                this.bllProTCList = (tblProTCList)Activator.GetObject(typeof(tblProTCList), System_Url + "tblProTCList");
                
                this.bllProTiChengList = (tblProTiChengList)Activator.GetObject(typeof(tblProTiChengList), System_Url + "tblProTiChengList");
                
                this.bllQuery = (tblQuery)Activator.GetObject(typeof(tblQuery), System_Url + "tblQuery");
                
                this.bllReportData = (tblReportData)Activator.GetObject(typeof(tblReportData), System_Url + "tblReportData");
                
                // tblReportDataUpdate has its own object name and its own proxy. It is not reached
                // through bllReportData, assigned just before it.
                this.bllReportDataUpdate = (tblReportDataUpdate)Activator.GetObject(typeof(tblReportDataUpdate), System_Url + "tblReportDataUpdate");
                
                this.bllReview = (tblReview)Activator.GetObject(typeof(tblReview), System_Url + "tblReview");
                
                this.bllSalary = (tblSalary)Activator.GetObject(typeof(tblSalary), System_Url + "tblSalary");
                
                this.bllSellManager = (tblSellManager)Activator.GetObject(typeof(tblSellManager), System_Url + "tblSellManager");
                
                // The storage objects from tblStorageIn to tblStorageOutList are five independent
                // lookups. The in and out sides, and their list objects, are reached through
                // different fields and different object names.
                this.bllStorageIn = (tblStorageIn)Activator.GetObject(typeof(tblStorageIn), System_Url + "tblStorageIn");
                
                this.bllStorageInList = (tblStorageInList)Activator.GetObject(typeof(tblStorageInList), System_Url + "tblStorageInList");
                
                this.bllStorageInOut = (tblStorageInOut)Activator.GetObject(typeof(tblStorageInOut), System_Url + "tblStorageInOut");
                
                this.bllStorageOut = (tblStorageOut)Activator.GetObject(typeof(tblStorageOut), System_Url + "tblStorageOut");
                
                this.bllStorageOutList = (tblStorageOutList)Activator.GetObject(typeof(tblStorageOutList), System_Url + "tblStorageOutList");
                
                this.bllTCNum = (tblTCNum)Activator.GetObject(typeof(tblTCNum), System_Url + "tblTCNum");
                
                this.bllTiCheng = (tblTiCheng)Activator.GetObject(typeof(tblTiCheng), System_Url + "tblTiCheng");
                
                this.bllTipMsg = (tblTipMsg)Activator.GetObject(typeof(tblTipMsg), System_Url + "tblTipMsg");
                
                this.bllWareHouseInfo = (tblWareHouseInfo)Activator.GetObject(typeof(tblWareHouseInfo), System_Url + "tblWareHouseInfo");
                
                this.bllWorkLog = (tblWorkLog)Activator.GetObject(typeof(tblWorkLog), System_Url + "tblWorkLog");
                
                this.bllWorkTask = (tblWorkTask)Activator.GetObject(typeof(tblWorkTask), System_Url + "tblWorkTask");
                
                this.bllZCReplace = (tblZCReplace)Activator.GetObject(typeof(tblZCReplace), System_Url + "tblZCReplace");
                
                this.bllZhiriInfo = (tblZhiriInfo)Activator.GetObject(typeof(tblZhiriInfo), System_Url + "tblZhiriInfo");
                
                // The entries prefixed TWF start here and run through TWFUserRole, with
                // TWFBasicList added at the end. They follow the same pattern, and their object
                // names keep the upper-case TWF prefix exactly.
                this.bllBasicStep = (TWFBasicStep)Activator.GetObject(typeof(TWFBasicStep), System_Url + "TWFBasicStep");
                
                this.bllDuty = (TWFDuty)Activator.GetObject(typeof(TWFDuty), System_Url + "TWFDuty");
                
                this.bllMenu = (TWFMenu)Activator.GetObject(typeof(TWFMenu), System_Url + "TWFMenu");
                // The menu-update object is a separate endpoint from the TWFMenu proxy on the line
                // above. Both share the "TWFMenu" prefix, but the server sees two distinct object
                // names.
                this.bllMenuUpdate = (TWFMenuUpdate)Activator.GetObject(typeof(TWFMenuUpdate), System_Url + "TWFMenuUpdate");
                
                this.bllPart = (TWFPart)Activator.GetObject(typeof(TWFPart), System_Url + "TWFPart");
                
                this.bllPartType = (TWFPartType)Activator.GetObject(typeof(TWFPartType), System_Url + "TWFPartType");
                
                this.bllRole = (TWFRole)Activator.GetObject(typeof(TWFRole), System_Url + "TWFRole");
                
                this.bllRoleType = (TWFRoleType)Activator.GetObject(typeof(TWFRoleType), System_Url + "TWFRoleType");
                
                this.bllTask = (TWFTask)Activator.GetObject(typeof(TWFTask), System_Url + "TWFTask");
                
                this.bllTaskList = (TWFTaskList)Activator.GetObject(typeof(TWFTaskList), System_Url + "TWFTaskList");
                
                this.bllUserInfo = (TWFUserInfo)Activator.GetObject(typeof(TWFUserInfo), System_Url + "TWFUserInfo");
                
                this.bllUserRole = (TWFUserRole)Activator.GetObject(typeof(TWFUserRole), System_Url + "TWFUserRole");
                
                this.bllPayOfferList = (tblPayOfferList)Activator.GetObject(typeof(tblPayOfferList), System_Url + "tblPayOfferList");
                
                this.bllPayOfferListGL = (tblPayOfferListGL)Activator.GetObject(typeof(tblPayOfferListGL), System_Url + "tblPayOfferListGL");
                
                // This log proxy uses the object name "tblSystemLog". A second log proxy further
                // down uses "systemlog", so the two fields point at different server objects.
                this.bllSystemLog = (tblSystemLog)Activator.GetObject(typeof(tblSystemLog), System_Url + "tblSystemLog");
                
                this.bllZCOrderList = (tblZCOrderList)Activator.GetObject(typeof(tblZCOrderList), System_Url + "tblZCOrderList");
                
                this.bllZCReplaceList = (tblZCReplaceList)Activator.GetObject(typeof(tblZCReplaceList), System_Url + "tblZCReplaceList");
                
                // OATask and systemlog have neither the tbl nor the TWF prefix. Their object names
                // are still just the type names as written.
                this.bllOATask = (OATask)Activator.GetObject(typeof(OATask), System_Url + "OATask");
                
                // The field bllsystemlog differs from bllSystemLog only in letter case. C# treats
                // them as two separate fields, and they hold proxies to two separate object names.
                this.bllsystemlog = (systemlog)Activator.GetObject(typeof(systemlog), System_Url + "systemlog");
                
                this.bllAnswer = (tblAnswer)Activator.GetObject(typeof(tblAnswer), System_Url + "tblAnswer");

                // The bill-number object and its list object, on this line and the next, are
                // separate endpoints with separate fields.
                this.bllBillNb = (tblBillNb)Activator.GetObject(typeof(tblBillNb), System_Url + "tblBillNb");

                this.bllBillNbList = (tblBillNbList)Activator.GetObject(typeof(tblBillNbList), System_Url + "tblBillNbList");

                this.bllClientAnswer = (tblClientAnswer)Activator.GetObject(typeof(tblClientAnswer), System_Url + "tblClientAnswer");

                // TblOrder and TblOrderDetail, on this line and two lines below, use an upper-case
                // T in both the type and the object name. The server registrations must match that
                // case.
                this.bllOrder = (TblOrder)Activator.GetObject(typeof(TblOrder), System_Url + "TblOrder");

                this.bllOrderDetail = (TblOrderDetail)Activator.GetObject(typeof(TblOrderDetail), System_Url + "TblOrderDetail");

                this.blloutpepole = (tbloutpepole)Activator.GetObject(typeof(tbloutpepole), System_Url + "tbloutpepole");

                this.bllPrjQuestion = (tblPrjQuestion)Activator.GetObject(typeof(tblPrjQuestion), System_Url + "tblPrjQuestion");

                this.bllQuestion = (tblQuestion)Activator.GetObject(typeof(tblQuestion), System_Url + "tblQuestion");

                this.bllSysConfig = (TblSysConfig)Activator.GetObject(typeof(TblSysConfig), System_Url + "TblSysConfig");

                // twfmenu_out is all lower case with an underscore, and it is a different endpoint
                // from the TWFMenu proxy assigned earlier.
                this.bllmenu_out = (twfmenu_out)Activator.GetObject(typeof(twfmenu_out), System_Url + "twfmenu_out");


                this.bllAskForInstructions = (tblAskForInstructions)Activator.GetObject(typeof(tblAskForInstructions), System_Url + "tblAskForInstructions");

                this.bllAppliance = (tblAppliance)Activator.GetObject(typeof(tblAppliance), System_Url + "tblAppliance");

                this.bllSHGoodsInfo = (tblSHGoodsInfo)Activator.GetObject(typeof(tblSHGoodsInfo), System_Url + "tblSHGoodsInfo");
                
                // This is the last lookup. It fills bllBasicList, the field declared at the end of
                // the class, with the proxy for "TWFBasicList".
                this.bllBasicList=(TWFBasicList)Activator.GetObject(typeof(TWFBasicList), System_Url + "TWFBasicList");

	

            }
            catch (Exception)
            {
                // A bare throw passes the caught exception on unchanged, with its original stack
                // trace. The catch adds no logging or wrapping, so callers see the same exception
                // type that GetObject or the cast raised.
                throw;
            }

            

            
        }

        #endregion

        
        /// <summary>
        /// 远程数据操作
        /// </summary>
        public BELVATRA.DBUtility.DbHelperSQLRemote dbSQLRemote;

        /// <summary>
        /// IM
        /// </summary>
        public BELVATRA.BLL.Msg.clsAlertMsg bllclsAlertMsg;

        /// <summary>
        /// 自动编码
        /// </summary>
        public BELVATRA.BLL.Sys.AutoNb bllAutoNb;

        /// <summary>
        /// 配置管理
        /// </summary>
        public BELVATRA.BLL.Manager.tblConfigMgr bllConfigMgr;

        /// <summary>
        /// 文件上传与下载
        /// </summary>
        public BELVATRA.BLL.Sys.clsFile bllclsFile;

        //IM
        public BELVATRA.BLL.Manager.IMmsgMgr bllIMmsgMgr;

        //项目文件
        public tblPrjFileInfo bllPrjFilenInfo;

        

        //图文消息
        public tblimgText bllimgText;
        
        //项目进出
        public tblPrjInOut bllPrjInOut;

        /// <summary>
        /// This field holds the proxy for the object the server registers as "IMmsg". Like every
        /// field here, it is null until the constructor assigns it, and calls on it are sent to
        /// that object through the proxy.
        /// </summary>
        public IMmsg bllIMmsg;

        //tblAddressBook
        public tblAddressBook bllAddressBook;
        //tblAimManager
        public tblAimManager bllAimManager;
        //tblArticle
        public tblArticle bllArticle;
        //tblArticleType
        public tblArticleType bllArticleType;
        //tblAttach
        public tblAttach bllAttach;
        //tblAttachType
        public tblAttachType bllAttachType;
        //tblAwardOrPunish
        public tblAwardOrPunish bllAwardOrPunish;
        //tblBankAccount
        public tblBankAccount bllBankAccount;
        //tblBaseType
        public tblBaseType bllBaseType;
        //tblClientBillList
        public tblClientBillList bllClientBillList;
        //tblClientBillListTxt
        public tblClientBillListTxt bllClientBillListTxt;
        //tblClientBillListType
        public tblClientBillListType bllClientBillListType;
        //tblClientInfo
        public tblClientInfo bllClientInfo;
        //tblClientSuggest
        public tblClientSuggest bllClientSuggest;
        //tblClientType
        public tblClientType bllClientType;
        //tblClientYYList
        public tblClientYYList bllClientYYList;
        //tblConfig
        public tblConfig bllConfig;
        //tblDealComplaint
        public tblDealComplaint bllDealComplaint;
        //tblFileInfo
        public tblFileInfo bllFileInfo;
        //tblFolderInfo
        public tblFolderInfo bllFolderInfo;
        //tblFPTime
        public tblFPTime bllFPTime;
        //tblFPWork
        public tblFPWork bllFPWork;
        //tblGoodsInfo
        public tblGoodsInfo bllGoodsInfo;
        //tblGoodsInfo_Temp
        public tblGoodsInfo_Temp bllGoodsInfo_Temp;
        //tblGoodStorage
        public tblGoodStorage bllGoodStorage;
        //tblGoodsType
        public tblGoodsType bllGoodsType;
        //tblGridParam
        public tblGridParam bllGridParam;
        //tblHX
        public tblHX bllHX;
        //tblItem
        public tblItem bllItem;
        //tblItemGoods
        public tblItemGoods bllItemGoods;
        //tblItemType
        public tblItemType bllItemType;
        //tblItemWork
        public tblItemWork bllItemWork;
        //tblList
        public tblList bllList;
        //tblListType
        public tblListType bllListType;
        //tblLP
        public tblLP bllLP;
        //tblMeet
        public tblMeet bllMeet;
        //tblMoneyInOut
        public tblMoneyInOut bllMoneyInOut;
        //tblMoneyOutInfo
        public tblMoneyOutInfo bllMoneyOutInfo;
        //tblMoneyOutList
        public tblMoneyOutList bllMoneyOutList;
        //tblMsg
        public tblMsg bllMsg;
        //tblNodePay
        public tblNodePay bllNodePay;
        //tblOffer
        public tblOffer bllOffer;
        //tblPact
        public tblPact bllPact;
        //tblPactType
        public tblPactType bllPactType;
        //TblPayDetail
        public TblPayDetail bllPayDetail;
        //tblPersonWeekList
        public tblPersonWeekList bllPersonWeekList;
        //tblPersonworkSumList
        public tblPersonworkSumList bllPersonworkSumList;
        //tblPersonwrokList
        public tblPersonwrokList bllPersonwrokList;
        //tblPolling
        public tblPolling bllPolling;
        //tblPriceList
        public tblPriceList bllPriceList;
        //tblPrjCosts
        public tblPrjCosts bllPrjCosts;
        //tblPrjCostsList
        public tblPrjCostsList bllPrjCostsList;
        //tblPrjDoing
        public tblPrjDoing bllPrjDoing;
        //tblPrjFenBaoInfo
        public tblPrjFenBaoInfo bllPrjFenBaoInfo;
        //tblPrjFenBaoList
        public tblPrjFenBaoList bllPrjFenBaoList;
        //tblPrjGoodsBuy
        public tblPrjGoodsBuy bllPrjGoodsBuy;
        //tblPrjGoodsQuote
        public tblPrjGoodsQuote bllPrjGoodsQuote;
        //tblPrjHouse
        public tblPrjHouse bllPrjHouse;
        //tblPrjInfo
        public tblPrjInfo bllPrjInfo;
        //tblPrjItem
        public tblPrjItem bllPrjItem;
        //tblPrjItemGoods
        public tblPrjItemGoods bllPrjItemGoods;
        //tblPrjItemWork
        public tblPrjItemWork bllPrjItemWork;
        //tblPrjMoney
        public tblPrjMoney bllPrjMoney;
        //tblPrjOtherCharge
        public tblPrjOtherCharge bllPrjOtherCharge;
        //tblPrjPriceList
        public tblPrjPriceList bllPrjPriceList;
        //tblPrjQuote
        public tblPrjQuote bllPrjQuote;
        //tblPrjSupervise
        public tblPrjSupervise bllPrjSupervise;
        //TblProLevel
        public TblProLevel bllProLevel;
        //tblProTCList
        public tblProTCList bllProTCList;
        //tblProTiChengList
        public tblProTiChengList bllProTiChengList;
        //tblQuery
        public tblQuery bllQuery;
        //tblReportData
        public tblReportData bllReportData;
        //tblReportDataUpdate
        public tblReportDataUpdate bllReportDataUpdate;
        //tblReview
        public tblReview bllReview;
        //tblSalary
        public tblSalary bllSalary;
        //tblSellManager
        public tblSellManager bllSellManager;
        //tblStorageIn
        public tblStorageIn bllStorageIn;
        //tblStorageInList
        public tblStorageInList bllStorageInList;
        //tblStorageInOut
        public tblStorageInOut bllStorageInOut;
        //tblStorageOut
        public tblStorageOut bllStorageOut;
        //tblStorageOutList
        public tblStorageOutList bllStorageOutList;
        //tblTCNum
        public tblTCNum bllTCNum;
        //tblTiCheng
        public tblTiCheng bllTiCheng;
        //tblTipMsg
        public tblTipMsg bllTipMsg;
        //tblWareHouseInfo
        public tblWareHouseInfo bllWareHouseInfo;
        //tblWorkLog
        public tblWorkLog bllWorkLog;
        //tblWorkTask
        public tblWorkTask bllWorkTask;
        //tblZCReplace
        public tblZCReplace bllZCReplace;
        //tblZhiriInfo
        public tblZhiriInfo bllZhiriInfo;
        //TWFBasicStep
        public TWFBasicStep bllBasicStep;
        //TWFDuty
        public TWFDuty bllDuty;
        //TWFMenu
        public TWFMenu bllMenu;
        //twfmenuupdate
        public TWFMenuUpdate bllMenuUpdate;
        //TWFPart
        public TWFPart bllPart;
        //TWFPartType
        public TWFPartType bllPartType;
        //TWFRole
        public TWFRole bllRole;
        //TWFRoleType
        public TWFRoleType bllRoleType;
        //TWFTask
        public TWFTask bllTask;
        //TWFTaskList
        public TWFTaskList bllTaskList;
        //TWFUserInfo
        public TWFUserInfo bllUserInfo;
        //TWFUserRole
        public TWFUserRole bllUserRole;
        //tblPayOfferList
        public tblPayOfferList bllPayOfferList;
        //tblPayOfferListGL
        public tblPayOfferListGL bllPayOfferListGL;
        //tblSystemLog
        public tblSystemLog bllSystemLog;
        //tblZCOrderList
        public tblZCOrderList bllZCOrderList;
        //tblZCReplaceList
        public tblZCReplaceList bllZCReplaceList;
        //OATask
        public OATask bllOATask;
        //systemlog
        public systemlog bllsystemlog;

        //tblAnswer
        public tblAnswer bllAnswer;
        //tblBillNb
        public tblBillNb bllBillNb;
        //tblBillNbList
        public tblBillNbList bllBillNbList;
        //tblClientAnswer
        public tblClientAnswer bllClientAnswer;
        //TblOrder
        public TblOrder bllOrder;
        //TblOrderDetail
        public TblOrderDetail bllOrderDetail;
        //tbloutpepole
        public tbloutpepole blloutpepole;
        //tblPrjQuestion
        public tblPrjQuestion bllPrjQuestion;
        //tblQuestion
        public tblQuestion bllQuestion;
        //TblSysConfig
        public TblSysConfig bllSysConfig;
        //twfmenu_out
        public twfmenu_out bllmenu_out;
        //tblAskForInstructions
        public tblAskForInstructions bllAskForInstructions;
        //tblAppliance
        public tblAppliance bllAppliance;
        //tblSHGoodsInfo
        public tblSHGoodsInfo bllSHGoodsInfo;
        //TWFBasicList
        public TWFBasicList bllBasicList;


    }
}
