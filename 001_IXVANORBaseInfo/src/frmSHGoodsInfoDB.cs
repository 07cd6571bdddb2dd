/*
 * Shows a stored goods record (modInfo) beside a pending audit record (shModInfo) and lets the
 * reviewer approve or return the audit. On load, EidtShow fills the left, read-only panel from
 * modInfo and InGoodsInfo fills the right panel from shModInfo, so the caller must assign both
 * objects before showing the form. Approving runs the opinion check, then SHPass: the audit's
 * fields are copied onto modInfo and saved, the audit record is stamped as handled, and a change
 * article is added. Returning also stamps the audit record, but leaves the goods record alone and
 * sends a message to the submitter. Both paths close the form, and only success sets DialogResult
 * to OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.Common;
using DevComponents.DotNetBar;
using IXVANOR.Print;
namespace IXVANOR.BaseInfo
{
    public partial class frmSHGoodsInfoDB : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Current goods record shown on the left. EidtShow reads it with no null check, and
        /// UpdateGoodsInfo overwrites its fields in place before saving it.
        /// </summary>
        public tblGoodsInfo modInfo;
        /// <summary>
        /// 材料审核
        /// </summary>
        public tblSHGoodsInfo shModInfo;
        /// <summary>
        /// List ID that SelGoodsID uses as the fGTListID filter. When it equals "", SelGoodsID
        /// returns "" without running a query.
        /// </summary>
        public string GOODS_TYPE;
        public frmSHGoodsInfoDB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both fill methods only write to controls that the designer disables, so the reviewer can
        /// read the two versions but not edit them.
        /// </summary>
        private void frmSHGoodsInfoDB_Load(object sender, EventArgs e)
        {
            EidtShow();
            InGoodsInfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #region 材料信息
        /// <summary>
        /// 编辑材料信息
        /// </summary>
        public void EidtShow()
        {
            // 编 号
            txtOldGoodsNB.Text = Utils.ObjToStr(modInfo.fGoodsNb);
            // 名称
            txtOldGoodsName.Text = modInfo.fGoodsName;
            // 简码
            txtOldGoodsJM.Text = modInfo.fGoodsJM;
            // 备注
            txtOldMero.Text = modInfo.fTxt;
            // 规格
            txtOldGoodsSpec.Text = modInfo.fSpec;
            // 状态
            if (modInfo.fState != null && modInfo.fState.Trim().Equals("0"))
            {
                // The state text is trimmed and compared with "0". For example " 0 " clears the
                // box, while "1" or null leaves it checked.
                ckOldState.Checked = false;
            }
            else
            {
                ckOldState.Checked = true;
            }
            // 品牌
            cmbOldPinPaiName.Text = modInfo.fPinPaiListName;
            // 类别
            cmbOldGoodsType.Text = GoodsTypeName(modInfo.fGoodsTypeID.ToString());
            // 等级
            cmbOldLevelName.Text = modInfo.fLevelListName;
            // 标准
            cmbOldStandName.Text = modInfo.fEStandListName;
            // 单位
            cmbOldUnit.Text = modInfo.fUnit;
            // 材质
            cmbOldCaiZiName.Text = modInfo.fCaiZhiListName;
            // 品牌
            cmbOldPinPaiName.Text = modInfo.fPinPaiListName;
            // 产地
            cmbOldProduName.Text = modInfo.fProductAreaListName;
            // 产品类别
            cmbOldGoodsType.Text = SelGoodsID(modInfo.fGoodsTypeID);
            // 供应商
            cmbOldOfferName.Text = modInfo.fOfferName;
            // 库存上下限
            if (modInfo.fNumberMax != null)
                txtOldGoodsNumMax.Text = modInfo.fNumberMax.ToString();//库存上下限    
            // These nullable values are written only when present, so a missing value leaves the
            // designer's empty text. Above this point, the category box is assigned twice and
            // keeps the SelGoodsID result, because that call runs after GoodsTypeName.
            if (modInfo.fNumberMin != null)
                txtOldGoodsNumMin.Text = modInfo.fNumberMin.ToString();//库存上下限  
            if (modInfo.fPriceCost != null)
                txtOldGoodsPriceCost.Text = modInfo.fPriceCost.ToString();//报价1
            if (modInfo.fPricePrj != null)
                txtOldGoodsPricePrj.Text = modInfo.fPricePrj.ToString();//报价2
            if (modInfo.fPrice != null)
                txtOldGoodsPrice.Text = modInfo.fPrice.ToString();//报价3 
            if (modInfo.fPriXS != null)
                txtOldfPriXS.Text = modInfo.fPriXS.ToString();//利润系数  
            if (modInfo.fPrjXS != null)
                txtOldGoodsPrjXS.Text = modInfo.fPrjXS.ToString();//经理系数 
            // 图片
            if (modInfo.fGoodsPhoto != null)
            {
                // tUtils.ByteToPhoto turns the stored bytes into an image. With no photo the box
                // stays empty, which btnViewPhoto_Click checks before it opens the viewer.
                pirOldPIC.Image = tUtils.ByteToPhoto(modInfo.fGoodsPhoto);
            }
        }
        /// <summary>
        /// Fills the right panel with the proposed values. Any exception is caught and ignored, so
        /// the fields assigned before the failing step stay filled and the rest stay empty.
        /// </summary>
        public void InGoodsInfo()
        {
            try
            {
                // With no audit record, nothing is filled and the right panel stays blank.
                if (shModInfo != null)
                {
                    // 编 号
                    txtGoodsNb.Text = Utils.ObjToStr(shModInfo.fGoodsNb);
                    // 名称
                    txtGoodsName.Text = shModInfo.fGoodsName;
                    // 简码
                    txtGoodsJM.Text = shModInfo.fGoodsJM;
                    // 备注
                    txtMero.Text = shModInfo.fTxt;
                    // 规格
                    txtSpec.Text = shModInfo.fSpec;
                    // 状态
                    if (shModInfo.fState != null && shModInfo.fState.Trim().Equals("0"))
                    {
                        chkState.Checked = false;
                    }
                    else
                    {
                        chkState.Checked = true;
                    }
                    // 等级
                    cmbLevel.Text = shModInfo.fLevelListName;
                    // 标准
                    cmbEStand.Text = shModInfo.fEStandListName;
                    // 单位
                    cmbNewUnit.Text = shModInfo.fUnit;
                    // 材质
                    cmbCaiZhi.Text = shModInfo.fCaiZhiListName;
                    // 品牌
                    cmbPinPai.Text = shModInfo.fPinPaiListName;
                    // 产地
                    cmbProductArea.Text = shModInfo.fProductAreaListName;
                    // 材料类别
                    cmbGoodsType.Text = SelGoodsID(shModInfo.fGoodsTypeID);
                    // 供应商
                    cmbOfferName.Text = shModInfo.fOfferName;
                    // 库存上下限
                    if (shModInfo.fNumberMax != null)
                        dobNumberMax.Text = shModInfo.fNumberMax.ToString();//库存上下限  
                    if (shModInfo.fNumberMin != null)
                        dobNumberMin.Text = shModInfo.fNumberMin.ToString();//库存上下限  
                    if (shModInfo.fPriceCost != null)
                        txtPriceCost.Text = shModInfo.fPriceCost.ToString();//报价1

                    if (shModInfo.fPricePrj != null)
                        numPricePrj.Text = shModInfo.fPricePrj.ToString();//报价2
                    if (shModInfo.fPrice != null)
                        numPrice.Text = shModInfo.fPrice.ToString();//报价3
                    if (shModInfo.fPriXS != null)
                        dobPriceXS.Text = shModInfo.fPriXS.ToString();//利润
                    if (shModInfo.fPrjXS != null)
                        dobMgrXS.Text = shModInfo.fPrjXS.ToString();//经理

                    // 图片
                    if (shModInfo.fGoodsPhoto != null)
                    {
                        picGoodsPhoto.Image = tUtils.ByteToPhoto(shModInfo.fGoodsPhoto);
                    }
                    //修改类型
                    if (shModInfo.fCLSHType.Equals("edit"))
                    {
                        // Only the exact value "edit" shows 材料修改, and every other value shows
                        // 材料删除. If fCLSHType is null, Equals throws, the catch ends the method,
                        // and the submitter, time and reason boxes stay empty.
                        txtCLSHType.Text = "材料修改";
                    }
                    else
                    {
                        txtCLSHType.Text = "材料删除";
                    }
                    //提交人及提交时间
                    txtCLTJUserName.Text = shModInfo.fCLTJUserName;
                    // The submit time is copied as the stored string, with no formatting.
                    txtCLTJTime.Text = shModInfo.fCLTJTime;
                    txtCLSHText.Text = shModInfo.fCLSHText;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 获取材料类别名称
        /// </summary>
        /// <param name="fGoodsTypeID"></param>
        /// <returns></returns>
        public string GoodsTypeName(string fGoodsTypeID)
        {

            // SqlValue doubles any single quotes in the ID. The query takes the first matching
            // type whose fSyncRecordStatus is 0 or more.
            string sql = "select top 1 fGoodsTypeName from tblgoodstype where fGoodsTypeID ='" + SqlValue(fGoodsTypeID) + "' and fSyncRecordStatus >= 0";
            DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
            // The row count is checked first because an empty result has no Rows[0]. Both "no row"
            // and "empty name" make the method return null.
            string fGoodsTypeName = dt.Rows.Count > 0 ? dt.Rows[0]["fGoodsTypeName"].ToString() : null;
            if (fGoodsTypeName != null && !fGoodsTypeName.Equals(""))
            {
                return fGoodsTypeName;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 审核材料 修改材料信息
        /// </summary>
        public void SHPass()
        {
            // The steps run in a set order. First the goods record is saved; only if that works is
            // the audit record stamped and saved; only if that works is the article added. If
            // UpdateGoodsInfo returns false, no message is shown and the form stays open.
            try
            {
                if (UpdateGoodsInfo())
                {
                    // 审核人ID
                    shModInfo.fCLSHUserID = loginInfo.loginUserInfo.fUserID;
                    // 审核人
                    shModInfo.fCLSHUserName = loginInfo.loginUserInfo.fUserName;
                    // 审核时间
                    shModInfo.fCLSHTime = tdb.dbSQLRemote.getDBDateTime();
                    // 审核意见
                    shModInfo.fBYOne = txtSHYJ.Text.Trim();
                    // 已处理
                    shModInfo.fCLSHState = "0";
                    // 更新审核材料
                    bool bResult = tdb.bllSHGoodsInfo.Update(shModInfo);
                    // A failed audit save still closes the form, with DialogResult not set to OK,
                    // even though the goods record was already updated.
                    if (bResult)
                    {

                        //生成变更文章
                        tblArticle article = new tblArticle();
                        article.fArticleID = Utils.getGUID();
                        article.fTitle = "材料信息变更";
                        article.fTheme = "正式";
                        // An unknown list ID maps to "", so the article text then starts with a
                        // space.
                        string lxName = PrjGTlistName(shModInfo.fGTListID);
                        // Example: list GOODS_TYPE_02, number A1, name 板 gives "辅材 A1 板 " followed
                        // by the reason line and the opinion line.
                        article.fTxt = lxName + " " + shModInfo.fGoodsNb + " " + shModInfo.fGoodsName + " \r\n变更理由：" + shModInfo.fCLSHText + " \r\n审核意见：" + shModInfo.fBYOne;
                        article.fTime = tdb.Common_Utils.GetDateTime_Remote();
                        article.fWriteTime = article.fTime;
                        article.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        article.fWriteUserName = loginInfo.loginUserInfo.fUserName;

                        tdb.bllArticle.Add(article);

                        //  消息提示
                        tMessage.ShowMsg("修改成功");

                        // Setting DialogResult to OK lets whoever opened the dialog tell success
                        // apart from a plain close, which leaves the default result.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("修改失败");
                        Close();
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Copies every business field from the audit record onto modInfo, then saves it through
        /// bllGoodsInfo.Update and returns that result. The write time comes from the local
        /// Utils.GetDateTimeF, not the database clock. The writer ID is set to the submitter, not
        /// the reviewer. Any exception returns false, but modInfo may already be changed in memory
        /// at that point.
        /// </summary>
        public bool UpdateGoodsInfo()
        {
            try
            {
                modInfo.fCaiZhiListID = shModInfo.fCaiZhiListID;
                modInfo.fCaiZhiListName = shModInfo.fCaiZhiListName;
                modInfo.fCheckSug = shModInfo.fCheckSug;
                modInfo.fCheckTime = shModInfo.fCheckTime;
                modInfo.fEStandListID = shModInfo.fEStandListID;
                modInfo.fEStandListName = shModInfo.fEStandListName;
                modInfo.fGoodsID = shModInfo.fGoodsID;
                modInfo.fGoodsJM = shModInfo.fGoodsJM;
                modInfo.fGoodsName = shModInfo.fGoodsName;
                modInfo.fGoodsNb = shModInfo.fGoodsNb;
                modInfo.fGoodsPhoto = shModInfo.fGoodsPhoto;
                modInfo.fGoodsTypeID = shModInfo.fGoodsTypeID;
                modInfo.fGTListID = shModInfo.fGTListID;
                modInfo.fIsCheck = shModInfo.fIsCheck;
                modInfo.fIsNumberErr = shModInfo.fIsNumberErr;
                modInfo.fIsUpdate = shModInfo.fIsUpdate;
                modInfo.fLevelListID = shModInfo.fLevelListID;
                modInfo.fLevelListName = shModInfo.fLevelListName;
                modInfo.fNumberMax = shModInfo.fNumberMax;
                modInfo.fNumberMin = shModInfo.fNumberMin;
                modInfo.fOfferID = shModInfo.fOfferID;
                modInfo.fOfferName = shModInfo.fOfferName;
                modInfo.fPersonID = shModInfo.fPersonID;
                modInfo.fPersonName = shModInfo.fPersonName;
                modInfo.fPinPaiListID = shModInfo.fPinPaiListID;
                modInfo.fPinPaiListName = shModInfo.fPinPaiListName;
                modInfo.fPrice = shModInfo.fPrice;
                modInfo.fPriceCost = shModInfo.fPriceCost;
                modInfo.fPricePrj = shModInfo.fPricePrj;
                modInfo.fPriXS = shModInfo.fPriXS;
                modInfo.fPrjXS = shModInfo.fPrjXS;
                modInfo.fProductAreaListID = shModInfo.fProductAreaListID;
                modInfo.fProductAreaListName = shModInfo.fProductAreaListName;
                modInfo.fSort = shModInfo.fSort;
                modInfo.fSpec = shModInfo.fSpec;
                modInfo.fState = shModInfo.fState;
                modInfo.fSubmitTime = shModInfo.fSubmitTime;
                modInfo.fTxt = shModInfo.fTxt;
                modInfo.fUnit = shModInfo.fUnit;
                modInfo.fWriteTime = Utils.GetDateTimeF();
                modInfo.fWriteUserID = shModInfo.fCLTJUserID;
                bool bResult = tdb.bllGoodsInfo.Update(modInfo);
                if (bResult)
                {
                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 不通过 退回
        /// </summary>
        public void CencelGoodsInfo()
        {
            // Stamps the same reviewer, time, opinion and state fields as SHPass, but does not
            // touch the goods record. Unlike SHPass, it rethrows exceptions to the click handler.
            try
            {
                // 审核人ID
                shModInfo.fCLSHUserID = loginInfo.loginUserInfo.fUserID;
                // 审核人
                shModInfo.fCLSHUserName = loginInfo.loginUserInfo.fUserName;
                // 审核时间
                shModInfo.fCLSHTime = tdb.dbSQLRemote.getDBDateTime();
                // 审核意见
                shModInfo.fBYOne = txtSHYJ.Text.Trim();
                // 已处理
                shModInfo.fCLSHState = "0";
                // 更新 审核材料
                bool bResult = tdb.bllSHGoodsInfo.Update(shModInfo);
                if (bResult)
                {
                    // 发送退回信息
                    string lxname = PrjGTlistName(shModInfo.fGTListID);
                    // The message goes to the submitter's ID and name. Its body holds the
                    // category, number and name, the opinion, the reviewer and the local time, and
                    // "SMSSend19" is passed through unchanged as the last argument.
                    tdb.bllMsgMgr.SendEMail(shModInfo.fCLTJUserID,
                        shModInfo.fCLTJUserName,
                        "材料信息修改",
                        lxname + " " + shModInfo.fGoodsNb + " " + shModInfo.fGoodsName + " 退回："
                        + shModInfo.fBYOne + "\r\n退回人：" + loginInfo.loginUserInfo.fUserName + "\r\n时间："
                         + Utils.GetDateTime(),
                        loginInfo.loginUserInfo,
                        "", "SMSSend19");

                    tMessage.ShowMsg("退回成功");
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("退回失败");
                    Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Passing 1 means only the 25-character limit applies, so the opinion may be empty on
        /// approval.
        /// </summary>
        private void btnOK_Click_1(object sender, EventArgs e)
        {
            if (!PrjSHYJYZ(1))//验证
                return;

            SHPass();
        }

        private void btnCencel_Click(object sender, EventArgs e)
        {
            // Passing -1 also requires a non-empty opinion. Focus moves to the opinion box
            // whichever check failed.
            if (!PrjSHYJYZ(-1))//验证
            {
                txtSHYJ.Focus();
                return;
            }
            CencelGoodsInfo();
        }

        /// <summary>
        /// 查看图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                if (pirOldPIC.Image == null)
                {
                    tMessage.MsgTip(pirOldPIC, "当前没有可预览图片。");
                    return;
                }

                // The viewer is shown only when LoadPhoto_Image reports success. Otherwise a tip
                // is attached to the picture box.
                frmShowPicture frmPhoto = new frmShowPicture();
                frmPhoto.Icon = this.Icon;
                if (frmPhoto.LoadPhoto_Image(pirOldPIC.Image))
                {
                    frmPhoto.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(pirOldPIC, "加载预览图片失败。");
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 查看新图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Works the same way as btnViewPhoto_Click, but for the proposed photo on the right.
            try
            {
                if (picGoodsPhoto.Image == null)
                {
                    tMessage.MsgTip(picGoodsPhoto, "当前没有可预览图片。");
                    return;
                }

                frmShowPicture frmPhoto = new frmShowPicture();
                frmPhoto.Icon = this.Icon;
                if (frmPhoto.LoadPhoto_Image(picGoodsPhoto.Image))
                {
                    frmPhoto.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picGoodsPhoto, "加载预览图片失败。");
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 验证审核意见
        /// </summary>
        /// <param name="_zt"></param>
        /// <returns></returns>
        private bool PrjSHYJYZ(int _zt)
        {
            // Both checks run, so an input can trigger two messages in a row. The length counts
            // characters after Trim: 26 characters fail, 25 pass. An empty opinion fails only when
            // _zt is -1.
            bool bResult = true;
            try
            {
                //审核意见
                if (txtSHYJ.Text.Trim().Length > 25)
                {
                    tMessage.ShowMsg_Exclamation("审核意见限制25个字以内");
                    bResult = false;
                }

                if (_zt.Equals(-1) && txtSHYJ.Text.Trim().Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("退回时 审核意见不能为空");
                    bResult = false;
                }
            }
            catch
            { }

            return bResult;
        }
        /// <summary>
        /// 返回类别名词
        /// </summary>
        /// <param name="_tfgtlistid"></param>
        /// <returns></returns>
        private string PrjGTlistName(string _tfgtlistid)
        {
            string lxName = "";
            try
            {
                // Comparisons are exact and case-sensitive. A null ID throws inside Equals, the
                // catch swallows it, and "" is returned.
                if (_tfgtlistid.Equals("GOODS_TYPE_01"))
                {
                    lxName = "主材";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_02"))
                {
                    lxName = "辅材";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_03"))
                {
                    lxName = "软装";
                }
                else if (_tfgtlistid.Equals("GOODS_TYPE_04"))
                {
                    lxName = "用品";
                }
                else
                {
                    lxName = "";
                }

            }
            catch
            { }
            return lxName;
        }
        private string SelGoodsID(string goodTypeID)
        {
            try
            {
                // Looks up the type name only within the GOODS_TYPE list, for rows with fUserID
                // '1000' and fSyncRecordStatus above -1. It returns "" when there is no match or
                // on any error, which blanks the caller's category box.
                if (GOODS_TYPE != "")
                {
                    string sql = "select fGoodsTypeID,fGoodsTypeName from tblGoodsType where fGTListID = '" + SqlValue(GOODS_TYPE) + "' and fSyncRecordStatus > -1 and fUserID = '1000'  and fGoodsTypeID = '" + SqlValue(goodTypeID) + "'";
                    //根据职位 过滤材料
                    if (!loginInfo.PartTypeID.Equals("000','default"))
                    {
                        // Unless PartTypeID equals the literal above, results are limited to types
                        // with no writer, or with a writer whose department is among the IDs
                        // returned by UF_GetChildPart for the login's PartTypeID.
                        sql = sql + @" and (tblGoodsType.fWriteUserID ='' or tblGoodsType.fWriteUserID is null or tblGoodsType.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                                                    (select id from UF_GetChildPart('"+loginInfo.PartTypeID+"')))) ";
                    }

                    DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.Rows[0]["fGoodsTypeName"].ToString();
                    }
                }

                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. A null input returns null, and string concatenation
            // then inserts nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
