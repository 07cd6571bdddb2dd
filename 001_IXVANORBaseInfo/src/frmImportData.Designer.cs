using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVANOR.BLL;
namespace IXVANOR.BaseInfo
{
    public partial class frmImportData : DevComponents.DotNetBar.Office2007Form
    {
        #region 初始化

        public frmImportData()
        {
            InitializeComponent();
        }

        private void frmImportData_Load(object sender, EventArgs e)
        {
            try
            {
                Load_Init();
            }
            catch
            {
            }
        }
        public void Load_Init()
        {
            try
            {
                labMsg.Text = "";
                btnImport.Enabled = false;
                btnImportGoods.Enabled = false;
                btnImportItem.Enabled = false;
                tUtils.LoadStyle_grid(ref dgData);
                tUtils.LoadStyle_grid(ref dgDataGoods);
                tUtils.LoadStyle_grid(ref dgDataItem);
                tUtils.LoadStyle_grid(ref dgOffer);

                modMenu = IXVANOR.BLL.tdb.bllMenu.GetModel(Tag.ToString());
                if (modMenu != null)
                {
                    this.Text = modMenu.fMenuName;
                }
                if (sTitleName != null && sTitleName.Trim().Length > 0)
                {
                    this.Text = sTitleName;
                    this.labTitle.Text = this.Text;
                }
                tabClientPrj.Visible = false;
            }
            catch
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 导入
        /// <summary>
        /// 数据模板->检查数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            try
            {
                dt = null;
                bool flag = false;
                btnImport.Enabled = flag;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtFile.Text = openFileDialog1.FileName;
                    string ss = "";
                    dt = BELVATRA.DBUtility.DbHelperOffice.importExcelToDataTable(this.txtFile.Text, ref ss);
                    if (dt == null || dt.Rows == null)
                    {
                        tMessage.ShowMsg_Exclamation("导入文件错误，加载数据失败，请确认数据文件是以导入模板为基础。\n" + ss);
                    }
                    else if (dt.Rows.Count == 0)
                    {
                        tMessage.ShowMsg_Exclamation("导入文件中未找到相关数据。");
                    }
                    else
                    {
                        this.dgData.DataSource = dt;
                        try
                        {
                            for (int rr = 0; rr < this.dgData.Rows.Count; rr++)
                            {
                                this.labMsg.Text = "正在验证数据：" + (rr + 1) + "/" + dgData.Rows.Count;
                                Application.DoEvents();
                                if (this.dgData.Rows[rr].Cells["日期"].Value != null) //日期格式整理
                                {
                                    this.dgData.Rows[rr].Cells["日期"].Value = BELVATRA.Common.Utils.GetDate(this.dgData.Rows[rr].Cells["日期"].Value.ToString(), "");
                                }

                                if (this.dgData.Rows[rr].Cells["客户名称"].Value != null && this.dgData.Rows[rr].Cells["客户名称"].Value.ToString().Trim().Length > 0
                                    && this.dgData.Rows[rr].Cells["称呼"].Value != null && this.dgData.Rows[rr].Cells["称呼"].Value.ToString().Trim().Length > 0
                                    && this.dgData.Rows[rr].Cells["联系电话"].Value != null && this.dgData.Rows[rr].Cells["联系电话"].Value.ToString().Trim().Length > 0
                                    && this.dgData.Rows[rr].Cells["日期"].Value != null && this.dgData.Rows[rr].Cells["日期"].Value.ToString().Trim().Length > 0
                                    && this.dgData.Rows[rr].Cells["客户类别"].Value != null && this.dgData.Rows[rr].Cells["客户类别"].Value.ToString().Trim().Length > 0
                                    && this.dgData.Rows[rr].Cells["客户来源"].Value != null && this.dgData.Rows[rr].Cells["客户来源"].Value.ToString().Trim().Length > 0
                                    && this.dgData.Rows[rr].Cells["客户状态"].Value != null && this.dgData.Rows[rr].Cells["客户状态"].Value.ToString().Trim().Length > 0)
                                {
                                    if (this.dgData.Rows[rr].Cells["工程名称"].Value != null && this.dgData.Rows[rr].Cells["工程名称"].Value.ToString().Trim().Length > 0
                                        && this.dgData.Rows[rr].Cells["工艺标准"].Value != null && this.dgData.Rows[rr].Cells["工艺标准"].Value.ToString().Trim().Length > 0
                                        && this.dgData.Rows[rr].Cells["承包方式"].Value != null && this.dgData.Rows[rr].Cells["承包方式"].Value.ToString().Trim().Length > 0)
                                    {
                                        this.dgData.Rows[rr].DefaultCellStyle.BackColor = Color.GreenYellow;
                                    }
                                    else
                                    {
                                        this.dgData.Rows[rr].DefaultCellStyle.BackColor = Color.Yellow;
                                    }

                                    //客户是否重复
                                    List<BELVATRA.Model.tblClientInfo> ls = IXVANOR.BLL.tdb.bllClientInfo.GetModelList(" fClientName='" + SqlText(this.dgData.Rows[rr].Cells["客户名称"].Value.ToString().Trim()) + "' and (fMobile like '%" + SqlText(this.dgData.Rows[rr].Cells["联系电话"].Value.ToString().Trim()) + "%' or fTel like '%" + SqlText(this.dgData.Rows[rr].Cells["联系电话"].Value.ToString().Trim()) + "%' or fFax like '%" + SqlText(this.dgData.Rows[rr].Cells["联系电话"].Value.ToString().Trim()) + "%')");
                                    if (ls != null && ls.Count > 0)
                                    {
                                        this.dgData.Rows[rr].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                    flag = true;
                                }
                            }
                        }
                        catch
                        {
                            dt = null;
                            this.dgData.DataSource = dt;
                            tMessage.ShowMsg_Exclamation("检查数据错误，请确认数据文件是以导入模板为基础。");
                        }
                    }
                }
                btnImport.Enabled = flag;
            }
            catch (Exception ex)
            {
                dt = null;
                this.dgData.DataSource = null;
                tMessage.ShowMsg_Exclamation("失败。" + ex.Message);
            }
            labMsg.Text = "";
        }
        //数据模板->导入
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                this.TabControl.Enabled = false;
                btnImport.Enabled = false;
                btnFile.Enabled = false;
                if (dgData.DataSource != null && dgData.Rows != null && dgData.Rows.Count > 0)
                {
                    if (chkImportCF.Checked)
                    {
                        if (tMessage.ShowMsg_Question("您选择了导入重复数据，确定要导入重复数据吗？") != DialogResult.Yes)
                        {
                            btnImport.Enabled = true;
                            btnFile.Enabled = true;
                            this.TabControl.Enabled = true;
                            return;
                        }
                    }
                    string _msg = "";
                    if (ImportPrjInfo(dgData, ref _msg))
                    {
                        this.txtFile.Text = "";
                        this.dgData.DataSource = null;
                        tMessage.ShowMsg("导入成功。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("导入失败。" + _msg);
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("没有要导入的数据。");
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("导入失败。" + ex.Message);
            }
            btnImport.Enabled = true;
            btnFile.Enabled = true;
            this.TabControl.Enabled = true;
        }

        private bool ImportPrjInfo(DevComponents.DotNetBar.Controls.DataGridViewX _dg, ref string _msg)//启用导入，通过数据文件依次导入数据
        {
            bool flag = false;
            _msg = "";
            try
            {
                if (_dg == null || _dg.DataSource == null || _dg.Rows == null || _dg.Rows.Count < 1)
                {
                    _msg = "没有要导入的数据。";
                    this.labMsg.Text = "";
                    return flag;
                }
                List<string> _listSql = new List<string>();
                string sql = "";
                string nowdate = IXVANOR.BLL.tdb.dbSQLRemote.getDBDateTime();

                for (int i = 0; i < _dg.Rows.Count; i++)
                {
                    this.labMsg.Text = "正在检查数据：" + (i + 1) + "/" + _dg.Rows.Count;
                    Application.DoEvents();
                    if (_dg.Rows[i].Cells["日期"].Value != null) //日期格式整理
                    {
                        _dg.Rows[i].Cells["日期"].Value = BELVATRA.Common.Utils.GetDate(_dg.Rows[i].Cells["日期"].Value.ToString(), "");
                    }
                    if (_dg.Rows[i].Cells["客户名称"].Value != null && _dg.Rows[i].Cells["客户名称"].Value.ToString().Trim().Length > 0
                        && _dg.Rows[i].Cells["称呼"].Value != null && _dg.Rows[i].Cells["称呼"].Value.ToString().Trim().Length > 0
                        && _dg.Rows[i].Cells["联系电话"].Value != null && _dg.Rows[i].Cells["联系电话"].Value.ToString().Trim().Length > 0
                        && _dg.Rows[i].Cells["日期"].Value != null && _dg.Rows[i].Cells["日期"].Value.ToString().Trim().Length > 0
                        && _dg.Rows[i].Cells["客户类别"].Value != null && _dg.Rows[i].Cells["客户类别"].Value.ToString().Trim().Length > 0
                        && _dg.Rows[i].Cells["客户来源"].Value != null && _dg.Rows[i].Cells["客户来源"].Value.ToString().Trim().Length > 0
                         && _dg.Rows[i].Cells["客户状态"].Value != null && _dg.Rows[i].Cells["客户状态"].Value.ToString().Trim().Length > 0)
                    {
                        //客户是否重复
                        bool flag2 = chkImportCF.Checked;
                        if (!flag2)
                        {
                            List<BELVATRA.Model.tblClientInfo> ls = IXVANOR.BLL.tdb.bllClientInfo.GetModelList(" fClientName='" + SqlText(dgData.Rows[i].Cells["客户名称"].Value.ToString().Trim()) + "' and (fMobile like '%" + SqlText(dgData.Rows[i].Cells["联系电话"].Value.ToString().Trim()) + "%' or fTel like '%" + SqlText(dgData.Rows[i].Cells["联系电话"].Value.ToString().Trim()) + "%' or fFax like '%" + SqlText(dgData.Rows[i].Cells["联系电话"].Value.ToString().Trim()) + "%')");
                            if (ls == null || ls.Count <= 0)
                            {
                                flag2 = true;
                            }
                        }

                        if (flag2)//导入客户信息
                        {
                            BELVATRA.Model.tblList _md = IXVANOR.BLL.tUtils.getListModel("143", _dg.Rows[i].Cells["称呼"].Value.ToString().Trim(), true);
                            BELVATRA.Model.tblList _md0 = IXVANOR.BLL.tUtils.getListModel("120", _dg.Rows[i].Cells["客户来源"].Value.ToString().Trim(), true);
                            BELVATRA.Model.tblList _md1 = IXVANOR.BLL.tUtils.getListModel("144", _dg.Rows[i].Cells["客户状态"].Value.ToString().Trim(), true);
                            BELVATRA.Model.tblClientType _model2 = null;
                            List<BELVATRA.Model.tblClientType> _model2s = IXVANOR.BLL.tdb.bllClientType.GetModelList(" fClientTypeName ='" + SqlText(_dg.Rows[i].Cells["客户类别"].Value.ToString().Trim()) + "' ");
                            if (_model2s == null || _model2s.Count < 1)
                            {
                                _model2 = new BELVATRA.Model.tblClientType();
                                _model2.fClientTypeID = BELVATRA.Common.Utils.getGUID();
                                _model2.fClientTypeName = _dg.Rows[i].Cells["客户类别"].Value.ToString().Trim();
                                _model2.fPClientTypeID = "0";
                                _model2.fSort = 100;
                                IXVANOR.BLL.tdb.bllClientType.Add(_model2);
                            }
                            else
                            {
                                _model2 = _model2s[0];
                            }

                            string fClientID = BELVATRA.Common.Utils.getGUID();
                            sql = "insert into tblClientInfo(fClientID,fClientName,fJM,fDate,fClientTypeID,fSexListID,fSex,fMobile,fAdd,fClientStateListID,fClientStateListName\r\n" +
                                    "," +
                                        "fClientFromListID,fClientFromListName,fMgrUserListID,fMgrUserID,fMgrUserName,fWriteUserID,fWriteUserName,fWriteTime,fUpdateTime,fTxt,fSyncLastModifyDate,fSyncRecordStatus) values('" + fClientID + "'\r\n" +
                                            ",'" + SqlText(_dg.Rows[i].Cells["客户名称"].Value.ToString().Trim()) + "','" + SqlText(BELVATRA.Common.Utils.GetChinesePinYinCode(_dg.Rows[i].Cells["客户名称"].Value.ToString().Trim())) + "'" +
                                            "\r\n" +
                                            ",'" + SqlText(BELVATRA.Common.Utils.GetDate(_dg.Rows[i].Cells["日期"].Value.ToString().Trim())) + "','" + _model2.fClientTypeID + "','" + _md.fListID + "','" + SqlText(_md.fName) + "'" +
                                            "\r\n" +
                                            ",'" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["联系电话"].Value.ToString().Trim(), "")) + "','" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["地址"].Value.ToString().Trim(), "")) + "'" +
                                            "\r\n" +
                                            ",'" + _md1.fListID + "','" + SqlText(_md1.fName) + "'" +
                                            "\r\n" +
                                            ",'" + _md0.fListID + "','" + SqlText(_md0.fName) + "'" +
                                            "\r\n" +
                                            ",'," + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + ",'" +
                                            "\r\n" +
                                            ",'" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "'" +
                                            "\r\n" +
                                            ",'" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "','" + SqlText(nowdate) + "','" + SqlText(nowdate) + "'" +
                                            "\r\n" +
                                            ",'" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["备注"].Value.ToString().Trim(), "")) + "'" +
                                            "\r\n" +
                                            ",'" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                            _listSql.Add(sql);

                            if (_dg.Rows[i].Cells["工程名称"].Value != null && _dg.Rows[i].Cells["工程名称"].Value.ToString().Trim().Length > 0
                                && _dg.Rows[i].Cells["工艺标准"].Value != null && _dg.Rows[i].Cells["工艺标准"].Value.ToString().Trim().Length > 0
                                && _dg.Rows[i].Cells["承包方式"].Value != null && _dg.Rows[i].Cells["承包方式"].Value.ToString().Trim().Length > 0)
                            {
                                BELVATRA.Model.tblList _md4 = IXVANOR.BLL.tUtils.getListModel("135", _dg.Rows[i].Cells["工艺标准"].Value.ToString().Trim(), true);
                                BELVATRA.Model.tblList _md5 = IXVANOR.BLL.tUtils.getListModel("124", _dg.Rows[i].Cells["承包方式"].Value.ToString().Trim(), true);
                                BELVATRA.Model.tblList _md4_1 = IXVANOR.BLL.tUtils.getListModel("124", _dg.Rows[i].Cells["色彩"].Value.ToString().Trim(), true);
                                BELVATRA.Model.tblList _md4_2 = IXVANOR.BLL.tUtils.getListModel("124", _dg.Rows[i].Cells["装饰风格"].Value.ToString().Trim(), true);
                                if (_md4_1 == null)
                                {
                                    _md4_1 = new BELVATRA.Model.tblList();
                                    _md4_1.fName = "";
                                    _md4_1.fListID = "";
                                }
                                if (_md4_2 == null)
                                {
                                    _md4_2 = new BELVATRA.Model.tblList();
                                    _md4_2.fName = "";
                                    _md4_2.fListID = "";
                                }
                                BELVATRA.Model.TWFUserInfo _md2 = tUtils.getUserModel("001", _dg.Rows[i].Cells["设计师"].Value.ToString().Trim());
                                BELVATRA.Model.TWFUserInfo _md3 = tUtils.getUserModel("002", _dg.Rows[i].Cells["设计助理"].Value.ToString().Trim());
                                BELVATRA.Model.TWFUserInfo _md4_0 = tUtils.getUserModel("003", _dg.Rows[i].Cells["业务员"].Value.ToString().Trim());
                                if (_md2 == null)
                                {
                                    _md2 = new BELVATRA.Model.TWFUserInfo();
                                    _md2.fUserID = "";
                                    _md2.fUserName = "";
                                }
                                if (_md3 == null)
                                {
                                    _md3 = new BELVATRA.Model.TWFUserInfo();
                                    _md3.fUserID = "";
                                    _md3.fUserName = "";
                                }
                                if (_md4_0 == null)
                                {
                                    _md4_0 = new BELVATRA.Model.TWFUserInfo();
                                    _md4_0.fUserID = "";
                                    _md4_0.fUserName = "";
                                }
                                string fPrjID = BELVATRA.Common.Utils.getGUID();

                                sql = "insert into tblPrjInfo(fPrjID,fPrjName,fClientID,fClientName,fSexListID,fSexListName,fClientTypeID,fClientTypeName,fTel\r\n" +
                                        "," +
                                            "fClientFromListID,fClientFrom,fLPName,fHXName,fArea,fAdd,fColorListID,fColor,fZSFGListID,fZSFG,fGongYiListID,fGongYi,fCBFSListID,fCBFS,fYWUserID,fYWUserName\r\n" +
                                            "," +
                                                "fSJSUserID,fSJSUserName,fSJZLUserID,fSJZLUserName,fWriteUserID,fWriteUserName,fWriteTime,fSyncLastModifyDate,fSyncRecordStatus) values('" + fPrjID + "'\r\n" +
                                                ",'" + SqlText(_dg.Rows[i].Cells["工程名称"].Value.ToString().Trim()) + "','" + fClientID + "','" + SqlText(_dg.Rows[i].Cells["客户名称"].Value.ToString().Trim()) + "'\r\n" +
                                                ",'" + _md.fListID + "','" + SqlText(_md.fName) + "','" + _model2.fClientTypeID + "','" + SqlText(_model2.fClientTypeName) + "'\r\n" +
                                                ",'" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["联系电话"].Value.ToString().Trim(), "")) + "','" + _md0.fListID + "','" + SqlText(_md0.fName) + "'\r\n" +
                                                ",'" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["楼盘"].Value.ToString().Trim(), "")) + "','" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["户型"].Value.ToString().Trim(), "")) + "'\r\n" +
                                                ",'" + BELVATRA.Common.Utils.ObjToDecimal(_dg.Rows[i].Cells["面积"].Value.ToString().Trim(), 0) + "','" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["地址"].Value.ToString().Trim(), "")) + "'\r\n" +
                                                ",'" + _md4_1.fListID + "','" + SqlText(_md4_1.fName) + "','" + _md4_2.fListID + "','" + SqlText(_md4_2.fName) + "','" + _md4.fListID + "','" + SqlText(_md4.fName) + "','" + _md5.fListID + "','" + SqlText(_md5.fName) + "'\r\n" +
                                                ",'" + _md4_0.fUserID + "','" + SqlText(_md4_0.fUserName) + "','" + _md2.fUserID + "','" + SqlText(_md2.fUserName) + "','" + _md3.fUserID + "','" + SqlText(_md3.fUserName) + "'\r\n" +
                                                ",'" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "','" + SqlText(nowdate) + "','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                                _listSql.Add(sql);


                                sql = "insert into tblPrjQuote( fPrjQuoteID, fPrjID, fQuoteName, fQuoteTypeID, fQuoteDate, fYWStateListID, fYWState, fSumPrice\r\n" +
                                        ", fQDDate, fQDMoney, fTxt, fWriteUserID, fWriteUserName, fWriteTime,fSyncLastModifyDate,fSyncRecordStatus)values('" + BELVATRA.Common.Utils.getGUID() + "'\r\n" +
                                            ",'" + fPrjID + "','" + SqlText(_dg.Rows[i].Cells["工程名称"].Value.ToString().Trim()) + "','item','" + SqlText(BELVATRA.Common.Utils.GetDate(_dg.Rows[i].Cells["日期"].Value.ToString().Trim())) + "'\r\n" +
                                            ",'" + _md1.fListID + "','" + SqlText(_md1.fName) + "','" + BELVATRA.Common.Utils.ObjToDecimal(_dg.Rows[i].Cells["报价"].Value.ToString().Trim(), 0) + "'\r\n" +
                                            ",'" + SqlText(BELVATRA.Common.Utils.GetDate(_dg.Rows[i].Cells["签单日期"].Value.ToString().Trim(), "2011-01-01")) + "','" + BELVATRA.Common.Utils.ObjToDecimal(_dg.Rows[i].Cells["签单金额"].Value.ToString().Trim(), 0) + "'\r\n" +
                                            ",'" + SqlText(BELVATRA.Common.Utils.ObjToStr(_dg.Rows[i].Cells["备注"].Value.ToString().Trim(), "")) + "'\r\n" +
                                            ",'" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "','" + SqlText(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "','" + SqlText(nowdate) + "','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                                _listSql.Add(sql);
                            }
                        }
                    }
                }
                if (_listSql.Count > 0)
                {
                    this.labMsg.Text = "正在更新数据...";
                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(_listSql) > 0)
                    {
                        flag = true;
                    }
                    else
                    {
                        _msg = "更新数据库失败。";
                    }
                }
                else
                {
                    _msg = "没有要导入的数据。";
                }
            }
            catch (Exception ex)
            {
                _msg = ex.Message;
            }
            this.labMsg.Text = "";
            return flag;
        }

        #endregion

        public string sTitleName = "";

    }
}
