using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELVATRA.Common;
using BELVATRA.Model;
using DevComponents.DotNetBar;
using IXVANOR.BLL;

namespace IXVANOR.Material
{
    /// <summary>
    /// 入库单（工作流 storage_in）：制单（add）录入供应商、仓库、材料明细并提交审核；审核（check）通过或退回；
    /// 入库（storage_in）把明细记入库存 tblGoodStorage 和出入库流水 tblStorageInOut；汇总（sum）只查看。
    /// 入库退货单 frmStorageInTui 用同一窗体（工作流 storage_intui，入库一步改为退货出库）。
    /// </summary>
    public partial class frmStorageIn : Office2007Form
    {
        /// <summary>add/edit/view</summary>
        public string mType = "";
        /// <summary>当前步骤的操作（add/check/storage_in/storage_intui/sum）</summary>
        public string strWfOper = "";
        /// <summary>当前步骤</summary>
        public string strCurrentStep = "";
        /// <summary>入库单（修改、审核、入库时由列表传入）</summary>
        public tblStorageIn modInfo = null;

        /// <summary>工作流名</summary>
        protected string strWfName = "storage_in";
        /// <summary>是否入库退货单</summary>
        protected bool IsTui = false;

        public frmStorageIn()
        {
            InitializeComponent();
        }

        private static string CellStr(DataGridViewRow _row, string _col)
        {
            return Utils.ObjToStr(_row.Cells[_col].Value, "");
        }

        /// <summary>
        /// 入库单的明细（按 fSort）
        /// </summary>
        private static List<tblStorageInList> Lines(string _StorageInID)
        {
            List<tblStorageInList> lines = tdb.bllStorageInList.GetModelList(" fSyncRecordStatus>=0 order by fSort").FindAll(m => m.fStorageInID == _StorageInID);
            return lines;
        }

        private void LoadGridStyle()
        {
            dgGrid.Columns.Clear();
            dgGrid.Columns.AddRange(new DataGridViewColumn[] {
                tGrid.getDgCol_TextBox("fID", "fID", true, false),
                tGrid.getDgCol_TextBox("fGoodsID", "fGoodsID", true, false),
                tGrid.getDgCol_TextBox("fGoodsNb", "材料编号", true, true, 90),
                tGrid.getDgCol_TextBox("fGoodsName", "材料名称", true, true, 140),
                tGrid.getDgCol_TextBox("fGoodsSpec", "规格/型号", true, true, 90),
                tGrid.getDgCol_TextBox("fGoodsBrand", "品牌", true, true, 80),
                tGrid.getDgCol_TextBox("fGoodsUnit", "单位", true, true, 50),
                tGrid.getDgCol_DoubleInput("fNumber", "数量", false, 70),
                tGrid.getDgCol_DoubleInput("fAvgPrice", "单价", false, 70),
                tGrid.getDgCol_DoubleInput("fSumPrice", "金额", true, 80),
                tGrid.getDgCol_TextBox("fTxt", "备注", false, true, 120)});
        }

        private void frmStorageIn_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_grid(ref dgGrid);
                LoadGridStyle();
                tUtils.LoadListCmb("GOODS_WAREHOUSE", "", ref cmbWh);
                if (IsTui)
                {
                    this.Text = "入库退货单";
                    labTitle.Text = "入库退货单";
                    tToolBar161.btnStorageInText = "退货";
                }
                if (modInfo == null)
                {
                    txtNb.Text = "";
                    dtDate.Value = DateTime.Now;
                    txtWriteUserName.Text = loginInfo.loginUserInfo.fUserName;
                    if (cmbWh.Items.Count > 0)
                    {
                        cmbWh.SelectedIndex = 0;
                    }
                }
                else
                {
                    LoadData();
                }
                LoadVisible();
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("加载错误。" + ex.Message);
            }
        }

        /// <summary>
        /// 显示入库单和明细
        /// </summary>
        private void LoadData()
        {
            txtNb.Text = modInfo.fStorageNb;
            DateTime dDate;
            dtDate.Value = DateTime.TryParse(modInfo.fDate, out dDate) ? dDate : DateTime.Now;
            txtOfferID.Text = modInfo.fOfferID;
            txtOfferName.Text = modInfo.fOfferName;
            txtInvoiceNb.Text = modInfo.fInvoiceNb;
            txtStockUserID.Text = modInfo.fStockUserID;
            txtStockUserName.Text = modInfo.fStockUserName;
            txtTxt.Text = modInfo.fTxt;
            txtWriteUserName.Text = modInfo.fWriteUserName;
            txtSumMoney.Text = Utils.ObjToDecimal(modInfo.fSumMoney, 0).ToString("F2");
            for (int i = 0; i < cmbWh.Items.Count; i++)
            {
                if (((ComboBoxItem)cmbWh.Items[i]).Name == modInfo.fWareHouseID)
                {
                    cmbWh.SelectedIndex = i;
                }
            }
            List<tblStorageInList> lines = Lines(modInfo.fStorageInID);
            dgGrid.Rows.Clear();
            foreach (tblStorageInList m in lines)
            {
                dgGrid.Rows.Add(m.fID, m.fGoodsID, m.fGoodsNb, m.fGoodsName, m.fGoodsSpec, m.fGoodsBrand, m.fGoodsUnit, m.fNumber, m.fAvgPrice, m.fSumPrice, m.fTxt);
            }
        }

        /// <summary>
        /// 按当前步骤的操作设置按钮和可编辑性
        /// </summary>
        private void LoadVisible()
        {
            bool blnEdit = strWfOper.Equals("add");
            tToolBar161.btnSaveVisible = blnEdit;
            tToolBar161.btnAddVisible = blnEdit;
            tToolBar161.btnDelVisible = blnEdit;
            tToolBar161.btnPassVisible = blnEdit || strWfOper.Equals("check");
            tToolBar161.btnPassText = blnEdit ? "提交审核" : "审核通过";
            tToolBar161.btnReturnVisible = strWfOper.Equals("check");
            tToolBar161.btnStorageInVisible = strWfOper.Equals("storage_in") || strWfOper.Equals("storage_intui");
            tToolBar161.btnQueryVisible = modInfo != null;
            dtDate.Enabled = blnEdit;
            cmbWh.Enabled = blnEdit;
            txtOfferName.ReadOnly = !blnEdit;
            txtInvoiceNb.ReadOnly = !blnEdit;
            txtStockUserName.ReadOnly = !blnEdit;
            txtTxt.ReadOnly = !blnEdit;
            dgGrid.ReadOnly = !blnEdit;
            if (blnEdit)
            {
                dgGrid.Columns["fSumPrice"].ReadOnly = true;
            }
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        private decimal SumMoney()
        {
            decimal sum = 0;
            foreach (DataGridViewRow row in dgGrid.Rows)
            {
                sum += Utils.ObjToDecimal(row.Cells["fSumPrice"].Value, 0);
            }
            txtSumMoney.Text = sum.ToString("F2");
            return sum;
        }

        private void dgGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            string col = dgGrid.Columns[e.ColumnIndex].Name;
            if (col.Equals("fNumber") || col.Equals("fAvgPrice"))
            {
                DataGridViewRow row = dgGrid.Rows[e.RowIndex];
                row.Cells["fSumPrice"].Value = Math.Round(Utils.ObjToDecimal(row.Cells["fNumber"].Value, 0) * Utils.ObjToDecimal(row.Cells["fAvgPrice"].Value, 0), 2);
                SumMoney();
            }
        }

        private void dgGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        private void txtOfferName_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtOfferName.ReadOnly)
            {
                return;
            }
            IXVANOR.BaseInfo.frmOfferList frm = new IXVANOR.BaseInfo.frmOfferList();
            frm.Icon = this.Icon;
            frm.ShowDialog();
            if (frm.modInfo != null)
            {
                txtOfferID.Text = frm.modInfo.fOfferID;
                txtOfferName.Text = frm.modInfo.fOfferName;
            }
        }

        /// <summary>
        /// 选择采购人
        /// </summary>
        private void txtStockUserName_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtStockUserName.ReadOnly)
            {
                return;
            }
            IXVANOR.BaseInfo.frmUserInfo frm = new IXVANOR.BaseInfo.frmUserInfo();
            frm.Icon = this.Icon;
            frm.ShowDialog();
            if (frm.modUser != null && !string.IsNullOrEmpty(frm.modUser.fUserID))
            {
                txtStockUserID.Text = frm.modUser.fUserID;
                txtStockUserName.Text = frm.modUser.fUserName;
            }
        }

        /// <summary>
        /// 添加材料
        /// </summary>
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Selected.frmSelectedGoods frm = new IXVANOR.Selected.frmSelectedGoods();
                frm.Icon = this.Icon;
                frm.ShowDialog();
                foreach (tblGoodsInfo goods in frm.modelList)
                {
                    bool blnHave = false;
                    foreach (DataGridViewRow row in dgGrid.Rows)
                    {
                        if (CellStr(row, "fGoodsID") == goods.fGoodsID)
                        {
                            blnHave = true;
                        }
                    }
                    if (!blnHave)
                    {
                        dgGrid.Rows.Add("", goods.fGoodsID, goods.fGoodsNb, goods.fGoodsName, goods.fSpec, goods.fPinPaiListName, goods.fUnit, 1m, goods.fPrice, goods.fPrice, "");
                    }
                }
                SumMoney();
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// 删除材料
        /// </summary>
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            if (dgGrid.CurrentRow == null)
            {
                tMessage.MsgTip(dgGrid, "请选择要删除的材料。");
                return;
            }
            dgGrid.Rows.Remove(dgGrid.CurrentRow);
            SumMoney();
        }

        /// <summary>
        /// 保存：新单据同时建立工作流任务
        /// </summary>
        private bool Save()
        {
            dgGrid.EndEdit();
            ComboBoxItem itemWh = cmbWh.SelectedItem as ComboBoxItem;
            if (itemWh == null)
            {
                tMessage.MsgTip(cmbWh, "请选择仓库。");
                return false;
            }
            if (txtOfferName.Text.Trim().Length < 1)
            {
                tMessage.MsgTip(txtOfferName, "请选择供应商。");
                return false;
            }
            if (dgGrid.Rows.Count < 1)
            {
                tMessage.MsgTip(dgGrid, "请添加材料。");
                return false;
            }
            foreach (DataGridViewRow row in dgGrid.Rows)
            {
                if (Utils.ObjToDecimal(row.Cells["fNumber"].Value, 0) <= 0)
                {
                    tMessage.MsgTip(dgGrid, "第" + (row.Index + 1) + "行的数量应大于0。");
                    return false;
                }
            }
            bool blnNew = modInfo == null;
            tblStorageIn m = blnNew ? new tblStorageIn() : modInfo;
            if (blnNew)
            {
                m.fStorageInID = Utils.getGUID();
                m.fStorageNb = tdb.bllAutoNb.getBillNb_StorageIn(IsTui ? "RT" : "", loginInfo.loginPart == null ? "" : loginInfo.loginPart.fPartID);
                m.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                m.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                m.fWriteTime = Utils.GetDateTime();
                m.fIsTui = IsTui ? "1" : "0";
                m.fSort = 100;
            }
            m.fDate = dtDate.Value.ToString("yyyy-MM-dd");
            m.fOfferID = txtOfferID.Text;
            m.fOfferName = txtOfferName.Text.Trim();
            m.fInvoiceNb = txtInvoiceNb.Text.Trim();
            m.fStockUserID = txtStockUserID.Text;
            m.fStockUserName = txtStockUserName.Text.Trim();
            m.fTxt = txtTxt.Text.Trim();
            m.fWareHouseID = itemWh.Name;
            m.fSumMoney = SumMoney();
            m.fIsUpdate = "1";
            m.fSyncLastModifyDate = Utils.GetDateTimeF();
            if (!(blnNew ? tdb.bllStorageIn.Add(m) : tdb.bllStorageIn.Update(m)))
            {
                tMessage.ShowMsg_Exclamation("保存失败。");
                return false;
            }

            // 明细：删除已去掉的行，其余新增或修改
            List<string> keep = new List<string>();
            int sort = 0;
            foreach (DataGridViewRow row in dgGrid.Rows)
            {
                string id = CellStr(row, "fID");
                tblStorageInList line = id.Length > 0 ? tdb.bllStorageInList.GetModel(id) : null;
                bool blnNewLine = line == null;
                if (blnNewLine)
                {
                    line = new tblStorageInList();
                    line.fID = Utils.getGUID();
                    line.fStorageInID = m.fStorageInID;
                    line.fIsRK = "0";
                    row.Cells["fID"].Value = line.fID;
                }
                line.fGoodsID = CellStr(row, "fGoodsID");
                line.fGoodsNb = CellStr(row, "fGoodsNb");
                line.fGoodsName = CellStr(row, "fGoodsName");
                line.fGoodsSpec = CellStr(row, "fGoodsSpec");
                line.fGoodsBrand = CellStr(row, "fGoodsBrand");
                line.fGoodsUnit = CellStr(row, "fGoodsUnit");
                line.fApplyNumber = Utils.ObjToDecimal(row.Cells["fNumber"].Value, 0);
                line.fNumber = line.fApplyNumber;
                line.fAvgPrice = Utils.ObjToDecimal(row.Cells["fAvgPrice"].Value, 0);
                line.fApplySumPrice = Utils.ObjToDecimal(row.Cells["fSumPrice"].Value, 0);
                line.fSumPrice = line.fApplySumPrice;
                line.fWareHouseID = m.fWareHouseID;
                line.fTxt = CellStr(row, "fTxt");
                line.fIsUpdate = "1";
                line.fSort = sort++;
                line.fSyncLastModifyDate = Utils.GetDateTimeF();
                if (blnNewLine) tdb.bllStorageInList.Add(line); else tdb.bllStorageInList.Update(line);
                keep.Add(line.fID);
            }
            if (!blnNew)
            {
                foreach (tblStorageInList old in Lines(m.fStorageInID))
                {
                    if (!keep.Contains(old.fID))
                    {
                        tdb.bllStorageInList.Delete(old.fID);
                    }
                }
            }
            if (blnNew)
            {
                string strMsg = "";
                if (!tdb.bllWF.TaskAdd(strWfName, m.fStorageInID, loginInfo.loginUserInfo, null, ref strMsg))
                {
                    tdb.bllStorageIn.Delete(m.fStorageInID);
                    tMessage.ShowMsg_Exclamation("建立工作流失败。" + strMsg);
                    return false;
                }
            }
            modInfo = m;
            txtNb.Text = m.fStorageNb;
            mType = "edit";
            return true;
        }

        private void tToolBar161_OnSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (Save())
                {
                    tMessage.ShowMsg("保存成功。");
                    LoadVisible();
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("保存失败。" + ex.Message);
            }
        }

        /// <summary>
        /// 提交审核（制单）或审核通过（审核）
        /// </summary>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (strWfOper.Equals("add") && !Save())
                {
                    return;
                }
                if (modInfo == null)
                {
                    return;
                }
                string strDeal = strWfOper.Equals("add") ? "提交审核" : "同意";
                if (tMessage.ShowMsg_Question("确定要" + (strWfOper.Equals("add") ? "提交审核" : "审核通过") + "吗？") != DialogResult.Yes)
                {
                    return;
                }
                string strMsg = "";
                if (tdb.bllWF.TaskPass(strWfName, modInfo.fStorageInID, strCurrentStep, strDeal, loginInfo.loginUserInfo, null, ref strMsg))
                {
                    tMessage.ShowMsg("操作成功。");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("操作失败。" + strMsg);
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// 退回
        /// </summary>
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (modInfo == null || tMessage.ShowMsg_Question("确定要退回吗？") != DialogResult.Yes)
                {
                    return;
                }
                string strMsg = "";
                if (tdb.bllWF.TaskReturn(strWfName, modInfo.fStorageInID, strCurrentStep, "不同意", loginInfo.loginUserInfo, null, ref strMsg))
                {
                    tMessage.ShowMsg("已退回。");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("退回失败。" + strMsg);
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// 入库（退货单为退货出库）：逐行记入库存和出入库流水，然后通过工作流
        /// </summary>
        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (modInfo == null)
                {
                    return;
                }
                if (tMessage.ShowMsg_Question("确定要" + (IsTui ? "退货" : "入库") + "吗？") != DialogResult.Yes)
                {
                    return;
                }
                string strMsg = "";
                if (!StorageIn(ref strMsg))
                {
                    tMessage.ShowMsg_Exclamation((IsTui ? "退货" : "入库") + "失败。" + strMsg);
                    return;
                }
                if (tdb.bllWF.TaskPass(strWfName, modInfo.fStorageInID, strCurrentStep, IsTui ? "退货" : "入库", loginInfo.loginUserInfo, null, ref strMsg))
                {
                    tMessage.ShowMsg((IsTui ? "退货" : "入库") + "成功。");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("工作流提交失败。" + strMsg);
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// 库存记账：入库按移动加权平均计价；退货按当前平均价出库，库存不足时不退
        /// </summary>
        public bool StorageIn(ref string _msg)
        {
            List<tblStorageInList> lines = Lines(modInfo.fStorageInID);
            if (lines.Count < 1)
            {
                _msg = "没有要入库的材料。";
                return false;
            }
            List<tblGoodStorage> stock = tdb.bllGoodStorage.GetModelList(" fSyncRecordStatus>=0");
            if (IsTui)
            {
                foreach (tblStorageInList line in lines)
                {
                    tblGoodStorage gs = stock.Find(s => s.fGoodsID == line.fGoodsID && s.fWareHouseID == modInfo.fWareHouseID);
                    if (gs == null || gs.fNumber < line.fNumber)
                    {
                        _msg = "材料“" + line.fGoodsName + "”库存不足。";
                        return false;
                    }
                }
            }
            string strNow = Utils.GetDateTime();
            foreach (tblStorageInList line in lines)
            {
                if ("1".Equals(line.fIsRK))
                {
                    continue;
                }
                tblGoodStorage gs = stock.Find(s => s.fGoodsID == line.fGoodsID && s.fWareHouseID == modInfo.fWareHouseID);
                bool blnNew = gs == null;
                if (blnNew)
                {
                    gs = new tblGoodStorage();
                    gs.fID = Utils.getGUID();
                    gs.fGoodsID = line.fGoodsID;
                    gs.fWareHouseID = modInfo.fWareHouseID;
                    gs.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    gs.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    gs.fWriteTime = strNow;
                    stock.Add(gs);
                }
                tblStorageInOut io = new tblStorageInOut();
                io.fID = Utils.getGUID();
                io.fGoodsID = line.fGoodsID;
                io.fBillID = modInfo.fStorageInID;
                io.fBillNb = modInfo.fStorageNb;
                io.fClientID = modInfo.fOfferID;
                io.fClientName = modInfo.fOfferName;
                io.fInOutType = IsTui ? "退货" : "入库";
                io.fBeforeNum = gs.fNumber;
                io.fBeforeAvg = gs.fAvgPrice;
                io.fBeforeMoney = gs.fMoney;
                if (IsTui)
                {
                    decimal outMoney = Math.Round(line.fNumber * gs.fAvgPrice, 2);
                    io.fOutNum = line.fNumber;
                    io.fOutAvg = gs.fAvgPrice;
                    io.fOutMoney = outMoney;
                    gs.fNumber = gs.fNumber - line.fNumber;
                    gs.fMoney = gs.fNumber == 0 ? 0 : gs.fMoney - outMoney;
                }
                else
                {
                    io.fInNum = line.fNumber;
                    io.fInAvg = line.fAvgPrice;
                    io.fInMoney = line.fSumPrice;
                    gs.fNumber = gs.fNumber + line.fNumber;
                    gs.fMoney = gs.fMoney + line.fSumPrice;
                    gs.fLastInDate = strNow;
                    gs.fLastInAvgPrice = line.fAvgPrice;
                    if (gs.fNumber != 0 && gs.fMoney / gs.fNumber > 0)
                    {
                        gs.fAvgPrice = Math.Round(gs.fMoney / gs.fNumber, 2);
                    }
                    else
                    {
                        gs.fAvgPrice = line.fAvgPrice;
                    }
                }
                gs.fDoNumber = gs.fNumber;
                gs.fLastDate = strNow;
                gs.fIsUpdate = "1";
                gs.fSyncLastModifyDate = Utils.GetDateTimeF();
                io.fSinceNum = gs.fNumber;
                io.fSinceAvg = gs.fAvgPrice;
                io.fSinceMoney = gs.fMoney;
                io.fInOutDate = loginInfo.DateToday;
                io.fWareHouseID = modInfo.fWareHouseID;
                io.fIsZha = "0";
                io.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                io.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                io.fWriteUserTime = strNow;
                io.fIsUpdate = "1";
                if (!(blnNew ? tdb.bllGoodStorage.Add(gs) : tdb.bllGoodStorage.Update(gs)) || !tdb.bllStorageInOut.Add(io))
                {
                    _msg = "材料“" + line.fGoodsName + "”记账失败。";
                    return false;
                }
                //更新材料成本价（出库按它计价）
                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms["fPriceCost"] = gs.fAvgPrice;
                parms["fSyncLastModifyDate"] = Utils.GetDateTimeF();
                parms["fGoodsID"] = line.fGoodsID;
                tdb.dbSQLRemote.ExecuteSql("update tblGoodsInfo set fPriceCost=@fPriceCost, fSyncLastModifyDate=@fSyncLastModifyDate where fGoodsID=@fGoodsID", parms);
                line.fIsRK = "1";
                line.fRKUserID = loginInfo.loginUserInfo.fUserID;
                line.fRKUserName = loginInfo.loginUserInfo.fUserName;
                line.fRKTime = strNow;
                line.fStorageInOutID = io.fID;
                tdb.bllStorageInList.Update(line);
            }
            return true;
        }

        /// <summary>
        /// 查看流程
        /// </summary>
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            if (modInfo == null)
            {
                return;
            }
            IXVANOR.BaseInfo.frmWFStepView frm = new IXVANOR.BaseInfo.frmWFStepView();
            frm.strTaskNb = modInfo.fStorageInID;
            frm.strWFName = strWfName;
            frm.strTitle = this.Text;
            frm.Icon = this.Icon;
            frm.ShowDialog();
        }

        private void tToolBar161_OnExitButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
