/*
 * Lets a reviewer compare a material's master record (modInfo, left side) with its edited copy
 * (modInfoTemp, right side), then approve or return the copy. On Load, LoadInit fills the two
 * category combos and sets which price inputs are enabled. LoadData then fills both sides, locks
 * most inputs and calls Comparer to mark differing fields. Approving writes the right-side prices
 * and check details to the temp record, copies it into tblGoodsInfo in one SQL transaction, and
 * sets the chosen category ID; returning only updates the temp record. On the right side, cost,
 * the two coefficients and the two prices are kept in step by the key-press handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;



namespace IXVANOR.BaseInfo
{
    public partial class frmGoodsCheckInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The caller must assign both modInfo and modInfoTemp before the form loads. LoadInit
        /// reads fields from both of them without checking for null, and it has no try/catch around
        /// those reads.
        /// </summary>
        public frmGoodsCheckInfo()
        {
            InitializeComponent();
        }

        private void frmGoodsCheckInfo_Load(object sender, EventArgs e)
        {
            // The order matters. LoadData selects categories by ID in the combos that LoadInit has
            // just filled. LoadData also changes some of the Enabled flags that LoadInit set, so
            // running LoadInit second would undo those changes.
            LoadInit();
            LoadData();
        }

        /// <summary>
        /// Builds the category trees for both sides and applies the price permission. Each combo is
        /// cleared first, so calling this again rebuilds the lists rather than adding duplicate
        /// entries.
        /// </summary>
        private void LoadInit()
        {
            //1、加载材料类别

            this.cmbGoodsType.Items.Clear();
            // The left tree starts only from top-level categories (parent '0') that belong to user
            // '1000' and share the master record's fGTListID. Text parts are escaped with SqlStr
            // before they are put into the filter.
            List<BELVATRA.Model.tblGoodsType> lstType = IXVANOR.BLL.tdb.bllGoodsType.GetModelList(" fGTListID = '" + SqlStr(modInfo.fGTListID) + "' and fPGoodsTypeID='0' and fUserID='1000'");
            foreach (BELVATRA.Model.tblGoodsType modType in lstType)
            {
                // Each item's Name holds the category ID and its Text is what the combo shows.
                // Later lookups by ID use Name, and lookups by text use Text.
                DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                item.Name = modType.fGoodsTypeID;
                item.Text = modType.fGoodsTypeName;
                this.cmbGoodsType.Items.Add(item);
                //子节点材料类别
                Load_User_List_Part(item.Name, "|--");
            }
            //1、加载材料类别

            this.cmbGoodsType1.Items.Clear();
            // The right tree's roots are both the supplier's own categories (fUserID equal to the
            // temp record's fOfferID) and the '1000' categories. Because the list is ordered by
            // fUserID and then name, the entries of each owner stay together.
            lstType = BLL.tdb.bllGoodsType.GetModelList(" fGTListID = '" + SqlStr(modInfoTemp.fGTListID) + "' and fPGoodsTypeID='0'  and (fUserID='" + SqlStr(modInfoTemp.fOfferID) + "' or fUserID='1000') order by tblGoodsType.fUserID,tblGoodsType.fGoodsTypeName");
            foreach (BELVATRA.Model.tblGoodsType modType in lstType)
            {
                DevComponents.DotNetBar.ComboBoxItem item1 = new DevComponents.DotNetBar.ComboBoxItem();
                item1.Name = modType.fGoodsTypeID;

                // Categories owned by '1000' get a trailing " *" so the reviewer can tell them
                // apart. The approve handler removes this suffix again before it looks the
                // category name up.
                if (modType.fUserID.Equals("1000"))
                {
                    item1.Text = modType.fGoodsTypeName + " *";
                }
                else
                {
                    item1.Text = modType.fGoodsTypeName;
                }
                this.cmbGoodsType1.Items.Add(item1);

                //子节点材料类别
                Load_User_List_Temp(item1.Name, "|--");
            }

            //判断是否有修改价格权限
            if (IsEditPrice == true)
            {
                // IsEditPrice is evaluated once, when the form is constructed. LoadData later sets
                // numPriceCost1 again from the same flag, but the other four right-side price
                // inputs keep the state set here.
                dobMgrXS1.Enabled = true;
                dobPriceXS1.Enabled = true;
                numPriceCost1.Enabled = true;
                numPrice1.Enabled = true;
                numPricePrj1.Enabled = true;
            }
            else
            {
                dobMgrXS1.Enabled = false;
                dobPriceXS1.Enabled = false;
                numPriceCost1.Enabled = false;
                numPrice1.Enabled = false;
                numPricePrj1.Enabled = false;
            }
            bln = true;
        }

        /// <summary>
        /// Adds every child of _pid to the left combo, depth first, directly after its parent. Each
        /// level adds "--" to the prefix: a root "A" is shown as "A", its child "B" as "|--&gt;B",
        /// and B's child "C" as "|----&gt;C". Any exception, including a failed query, silently
        /// stops that branch of the tree.
        /// </summary>
        private void Load_User_List_Part(string _pid, string _str)
        {
            try
            {
                // A null parent is turned into an empty string, so the query looks for an empty
                // parent ID instead of failing while the filter is built.
                if (_pid == null) _pid = "";

                // Child levels match fGTListID with LIKE '%…%' rather than the exact comparison
                // used for the roots. They are not filtered by user, and they are ordered by
                // fsort.
                List<BELVATRA.Model.tblGoodsType> lstType = IXVANOR.BLL.tdb.bllGoodsType.GetModelList(" fGTListID like '%" + SqlStr(modInfo.fGTListID) + "%' and fPGoodsTypeID='" + SqlStr(_pid) + "' order by fsort");

                foreach (BELVATRA.Model.tblGoodsType modType in lstType)
                {
                    DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                    // The prefix comes before the ">" marker. The approve handler depends on this:
                    // it removes everything up to the first ">" to get back the bare category
                    // name.
                    item.Name = modType.fGoodsTypeID; item.Text = _str + ">" + modType.fGoodsTypeName;
                    this.cmbGoodsType.Items.Add(item);
                    //设置递归循环
                    Load_User_List_Part(modType.fGoodsTypeID, _str + "--");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This is the right-side version of Load_User_List_Part and uses the same prefix rule. It
        /// works from the temp record's fGTListID, orders children by owner and then name, and does
        /// not filter children by user.
        /// </summary>
        private void Load_User_List_Temp(string _pid, string _str)
        {
            try
            {
                if (_pid == null)
                    _pid = "";
                List<BELVATRA.Model.tblGoodsType> lstType = IXVANOR.BLL.tdb.bllGoodsType.GetModelList(" fGTListID like '%" + SqlStr(modInfoTemp.fGTListID) + "%' and fPGoodsTypeID='" + SqlStr(_pid) + "' order by tblGoodsType.fUserID,tblGoodsType.fGoodsTypeName");
                foreach (BELVATRA.Model.tblGoodsType modType in lstType)
                {
                    DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                    item.Name = modType.fGoodsTypeID;

                    // Children owned by '1000' get the same " *" marker as the roots, so a company
                    // category can be recognised at any depth.
                    if (modType.fUserID.Equals("1000"))
                    {
                        item.Text = _str + ">" + modType.fGoodsTypeName + " *";
                    }
                    else
                    {
                        item.Text = _str + ">" + modType.fGoodsTypeName;
                    }
                    this.cmbGoodsType1.Items.Add(item);
                    //设置递归循环
                    Load_User_List_Temp(modType.fGoodsTypeID, _str + "--");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the left side from modInfo and the right side from modInfoTemp. It then locks the
        /// fields that must not change and stamps the reviewer and the current time. An exception
        /// anywhere stops the rest silently, and Comparer is then skipped as well.
        /// </summary>
        private void LoadData()
        {
            try
            {
                //左边
                if (this.modInfo != null)
                {
                    // A material code that already exists disables the box, while an empty code
                    // leaves it enabled. The box is made read-only further down in either case.
                    txtGoodsNb.Text = BELVATRA.Common.Utils.ObjToStr(modInfo.fGoodsNb, "");

                    if (txtGoodsNb.Text.Trim().Length > 0)
                    {
                        this.txtGoodsNb.Enabled = false;
                    }
                    else
                    {
                        this.txtGoodsNb.Enabled = true;
                    }
                    txtGoodsName.Text = modInfo.fGoodsName;
                    txtGoodsJM.Text = modInfo.fGoodsJM;
                    txtMero.Text = modInfo.fTxt;
                    txtSpec.Text = modInfo.fSpec;
                    txtOfferID.Text = modInfo.fOfferID;
                    txtOfferName.Text = modInfo.fOfferName;
                    //单价 项目经理价格  报价的赋值
                    if (modInfo.fPriceCost != null)
                    {
                        // A null price or coefficient shows as 0. Later, Comparer checks the cost
                        // difference by comparing the displayed text.
                        numPriceCost.Value = BELVATRA.Common.Utils.ObjToDouble(modInfo.fPriceCost, 0);
                    }
                    else
                    {
                        numPriceCost.Value = 0;
                    }
                    if (modInfo.fPricePrj != null)
                    {
                        numPricePrj.Value = BELVATRA.Common.Utils.ObjToDouble(modInfo.fPricePrj, 0);
                    }
                    else
                    {
                        numPricePrj.Value = 0;
                    }
                    if (modInfo.fPrice != null)
                    {
                        numPrice.Value = BELVATRA.Common.Utils.ObjToDouble(modInfo.fPrice, 0);
                    }
                    else
                    {
                        numPrice.Value = 0;
                    }
                    if (modInfo.fPriXS != null)
                    {
                        dobPriceXS.Value = BELVATRA.Common.Utils.ObjToDouble(modInfo.fPriXS, 0);
                    }
                    else
                    {
                        dobPriceXS.Value = 0;
                    }
                    if (modInfo.fPrjXS != null)
                    {
                        dobMgrXS.Value = BELVATRA.Common.Utils.ObjToDouble(modInfo.fPrjXS, 0);
                    }
                    else
                    {
                        dobMgrXS.Value = 0;
                    }
                    // Each call fills one combo from a list chosen by its code. Level, attribute
                    // and environmental standard also receive the record's stored list ID. The
                    // combos that receive no ID have their Text set afterwards from the stored
                    // names.
                    IXVANOR.BLL.tUtils.LoadListCmb("129", "", ref this.cmbCaiZhi);
                    IXVANOR.BLL.tUtils.LoadListCmb("134", "", ref this.cmbPinPai);
                    IXVANOR.BLL.tUtils.LoadListCmb("117", "", "", ref this.cmbUnit);
                    IXVANOR.BLL.tUtils.LoadListCmb("118", "", ref this.cmbProductArea);
                    IXVANOR.BLL.tUtils.LoadListCmb("130", modInfo.fLevelListID, ref this.cmbLevel);
                    IXVANOR.BLL.tUtils.LoadListCmb("133", modInfo.fGTListID, ref this.cmbGoodsSX);
                    IXVANOR.BLL.tUtils.LoadListCmb("131", modInfo.fEStandListID, ref this.cmbEStand);

                    // The Text values are assigned only after LoadListCmb has filled the combos.
                    // cmbUnit and cmbProductArea are not drop-down lists, so they show the stored
                    // text even when no list item matches it.
                    cmbUnit.Text = modInfo.fUnit;
                    cmbCaiZhi.Text = modInfo.fCaiZhiListName;

                    cmbPinPai.Text = modInfo.fPinPaiListName;
                    cmbProductArea.Text = modInfo.fProductAreaListName;
                    DevComponents.DotNetBar.ComboBoxItem item;
                    // This looks up the item for the record's type ID in the combo built by
                    // LoadInit. If nothing matches, the combo is left with no selection, and
                    // Comparer then treats that side's category ID as empty.
                    item = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsType, modInfo.fGoodsTypeID, "");
                    if (item != null)
                    {
                        this.cmbGoodsType.SelectedItem = item;
                    }
                    if (modInfo.fPriceCost != null)
                    {
                        numPriceCost.Text = modInfo.fPriceCost.ToString();

                    }
                    if (modInfo.fGoodsPhoto != null)
                    {
                        // The stored photo bytes are turned into an Image. When fGoodsPhoto is
                        // null, picGoodsPhoto stays empty, and the view button then reports that
                        // there is nothing to preview.
                        picGoodsPhoto.Image = IXVANOR.BLL.tUtils.ByteToPhoto(modInfo.fGoodsPhoto);
                    }
                }
                //右边
                if (modInfoTemp != null)
                {
                    // The right side is filled the same way from the temp record. There is one
                    // difference: the category combo and the lists are filled before the prices.
                    this.txtGoodsNb1.Text = BELVATRA.Common.Utils.ObjToStr(modInfoTemp.fGoodsNb, "");
                    if (txtGoodsNb1.Text.Trim().Length > 0)
                    {
                        this.txtGoodsNb1.Enabled = false;
                    }
                    else
                    {
                        this.txtGoodsNb1.Enabled = true;
                    }
                    txtGoodsName1.Text = modInfoTemp.fGoodsName;
                    txtGoodsJM1.Text = modInfoTemp.fGoodsJM;
                    txtMero1.Text = modInfoTemp.fTxt;
                    txtSpec1.Text = modInfoTemp.fSpec;
                    txtOfferName1.Text = modInfoTemp.fOfferName;

                    IXVANOR.BLL.tUtils.LoadListCmb("129", "", ref this.cmbCaiZhi1);
                    IXVANOR.BLL.tUtils.LoadListCmb("134", "", ref this.cmbPinPai1);
                    IXVANOR.BLL.tUtils.LoadListCmb("117", "", "", ref this.cmbUnit1);
                    IXVANOR.BLL.tUtils.LoadListCmb("118", "", ref this.cmbProductArea1);
                    IXVANOR.BLL.tUtils.LoadListCmb("133", modInfoTemp.fGTListID, ref this.cmbGoodsSX1);
                    IXVANOR.BLL.tUtils.LoadListCmb("130", modInfoTemp.fLevelListID, ref this.cmbLevel1);
                    IXVANOR.BLL.tUtils.LoadListCmb("131", modInfoTemp.fEStandListID, ref this.cmbEStand1);
                    cmbUnit1.Text = modInfoTemp.fUnit;
                    cmbCaiZhi1.Text = modInfoTemp.fCaiZhiListName;
                    cmbPinPai1.Text = modInfoTemp.fPinPaiListName;
                    cmbProductArea1.Text = modInfoTemp.fProductAreaListName;
                    DevComponents.DotNetBar.ComboBoxItem item1;
                    item1 = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsType1, modInfoTemp.fGoodsTypeID, "");
                    if (item1 != null)
                    {
                        this.cmbGoodsType1.SelectedItem = item1;
                    }
                    // The cost is set before the stored project-manager and quote prices. Whatever
                    // the cost's change handler works out from the current coefficients, the
                    // stored values assigned just after it take over.
                    if (modInfoTemp.fPriceCost != null)
                    {
                        numPriceCost1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPriceCost, 0);
                    }
                    else
                    {
                        numPriceCost1.Value = 0;
                    }
                    if (modInfoTemp.fPricePrj != null)
                    {
                        numPricePrj1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPricePrj, 0);
                    }
                    else
                    {
                        numPricePrj1.Value = 0;
                    }
                    if (modInfoTemp.fPrice != null)
                    {
                        numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPrice, 0);
                    }
                    else
                    {
                        numPrice1.Value = 0;
                    }
                    if (modInfoTemp.fPriXS != null)
                    {
                        dobPriceXS1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPriXS, 0);
                    }
                    else
                    {
                        dobPriceXS1.Value = 0;
                    }
                    if (modInfoTemp.fPrjXS != null)
                    {
                        dobMgrXS1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPrjXS, 0);
                    }
                    else
                    {
                        dobMgrXS1.Value = 0;
                    }
                    if (modInfoTemp.fGoodsPhoto != null)
                    {
                        picGoodsPhoto1.Image = IXVANOR.BLL.tUtils.ByteToPhoto(modInfoTemp.fGoodsPhoto);
                    }
                }

                // Everything on the left side becomes read-only or disabled, because it shows the
                // master record only for comparison.
                this.txtGoodsJM.ReadOnly = true;
                this.txtGoodsName.ReadOnly = true;
                this.txtGoodsNb.ReadOnly = true;
                this.txtMero.ReadOnly = true;
                this.txtOfferName.ReadOnly = true;
                this.txtSpec.ReadOnly = true;
                this.cmbCaiZhi.Enabled = false;
                this.cmbEStand.Enabled = false;
                this.cmbGoodsType.Enabled = false;
                this.cmbLevel.Enabled = false;
                this.cmbPinPai.Enabled = false;
                this.cmbProductArea.Enabled = false;
                this.cmbUnit.Enabled = false;
                this.cmbGoodsSX.Enabled = false;
                this.numPriceCost.Enabled = false;
                this.dobMgrXS.Enabled = false;
                this.dobPriceXS.Enabled = false;
                this.numPrice.IsInputReadOnly = true;
                this.numPricePrj.IsInputReadOnly = true;

                this.txtGoodsJM1.ReadOnly = true;
                this.txtGoodsName1.ReadOnly = true;
                this.txtGoodsNb1.ReadOnly = true;
                this.txtMero1.ReadOnly = true;
                this.txtOfferName1.ReadOnly = true;
                this.txtSpec1.ReadOnly = true;
                this.cmbCaiZhi1.Enabled = false;
                this.cmbGoodsSX1.Enabled = false;
                this.cmbEStand1.Enabled = false;
                // This runs after LoadInit, so the category choice on the right is always open and
                // the cost box follows the price permission.
                this.cmbGoodsType1.Enabled = true;
                this.cmbLevel1.Enabled = false;
                this.cmbPinPai1.Enabled = false;
                this.cmbProductArea1.Enabled = false;
                this.cmbUnit1.Enabled = false;
                this.numPriceCost1.Enabled = IsEditPrice == true;
                // The reviewer's ID box stays hidden but still holds the logged-in user's ID.
                this.txtPersonID.Visible = false;
                this.txtPersonName.ReadOnly = true;
                // The reviewer's name and ID come from the current login, not from the record. The
                // approve and return handlers read the login again when they save.
                this.txtPersonID.Text = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                this.txtPersonName.Text = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                // The date box gets yyyy-MM-dd and the time box gets HH:mm:ss.fff. Both are
                // disabled in the designer, so the check time saved later is taken from these two
                // strings.
                this.datCheck.Text = DateTime.Now.ToString("yyyy-MM-dd ");
                this.TimeCheck.Text = DateTime.Now.ToString("HH:mm:ss.fff");

                // Comparer has to run last because it reads the Text of the controls that were
                // just filled on both sides.
                Comparer();//不一样的话文字颜色显示不一样
            }
            catch
            {
            }
        }
        /// <summary>
        ///判断修改的内容是否有改变
        /// </summary>
        private void Comparer()
        {
            // For each pair of fields whose trimmed text differs, both labels are turned red.
            // Labels are never set back to their normal colour, so this is only correct when it
            // runs once on freshly built controls. An exception stops all remaining comparisons
            // silently.
            try
            {
                //判断材料名称

                if (this.txtGoodsName.Text.Trim().CompareTo(this.txtGoodsName1.Text.Trim()) != 0)
                {
                    // A changed material name also marks the short-code labels, and the short
                    // codes themselves are never compared.
                    this.labGoodsName.ForeColor = System.Drawing.Color.Red;
                    this.labGoodsName1.ForeColor = System.Drawing.Color.Red;
                    this.labGoodsJM.ForeColor = System.Drawing.Color.Red;
                    this.labGoodsJM1.ForeColor = System.Drawing.Color.Red;
                }
                //判断材料编码
                if (this.txtGoodsNb.Text.Trim().CompareTo(this.txtGoodsNb1.Text.Trim()) != 0)
                {
                    this.labGoodsNb.ForeColor = System.Drawing.Color.Red;
                    this.labGoodsNb1.ForeColor = System.Drawing.Color.Red;
                }
                //判断备注
                if (this.txtMero.Text.Trim().CompareTo(this.txtMero1.Text.Trim()) != 0)
                {
                    this.labMero.ForeColor = System.Drawing.Color.Red;
                    this.labMero1.ForeColor = System.Drawing.Color.Red;
                }
                //判断供应商单位
                if (this.txtOfferName.Text.Trim().CompareTo(this.txtOfferName1.Text.Trim()) != 0)
                {
                    this.labOfferName.ForeColor = System.Drawing.Color.Red;
                    this.labOfferName1.ForeColor = System.Drawing.Color.Red;

                }
                //规格/型号
                if (this.txtSpec.Text.Trim().CompareTo(this.txtSpec1.Text.Trim()) != 0)
                {
                    this.labSpec.ForeColor = System.Drawing.Color.Red;
                    this.labSpec1.ForeColor = System.Drawing.Color.Red;
                }
                //材质类别
                if (this.cmbCaiZhi.Text.Trim().CompareTo(this.cmbCaiZhi1.Text.Trim()) != 0)
                {
                    this.labCaiZhi.ForeColor = System.Drawing.Color.Red;
                    this.labCaiZhi1.ForeColor = System.Drawing.Color.Red;
                }
                //材料属性
                if (this.cmbGoodsSX.Text.Replace('*', ' ').Trim().CompareTo(this.cmbGoodsSX1.Text.Replace('*', ' ').Trim()) != 0)
                {
                    // Asterisks are replaced with spaces and the result is trimmed before the
                    // comparison, so a " *" marker on one side alone does not count as a change.
                    this.labGoodsSX.ForeColor = System.Drawing.Color.Red;
                    this.labGoodsSX1.ForeColor = System.Drawing.Color.Red;
                }
                //环保标准
                if (this.cmbEStand.Text.Trim().CompareTo(this.cmbEStand1.Text.Trim()) != 0)
                {
                    this.labEStand.ForeColor = System.Drawing.Color.Red;
                    this.labEStand1.ForeColor = System.Drawing.Color.Red;
                }
                //材料类别
                DevComponents.DotNetBar.ComboBoxItem item;
                string Time = "", Time2 = "";
                // Category texts differ between the sides because of prefixes and the " *" marker.
                // So the item is looked up by its displayed text, and the IDs held in Time and
                // Time2 are compared instead. An item that is missing or has an empty Name counts
                // as the ID "".
                item = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsType, "", this.cmbGoodsType.Text);
                if (item != null && !item.Name.Trim().Length.Equals(0))
                {
                    Time = item.Name.Trim();
                }
                else
                {
                    Time = "";
                }
                item = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsType1, "", this.cmbGoodsType1.Text);
                if (item != null && !item.Name.Trim().Length.Equals(0))
                {
                    Time2 = item.Name.Trim();
                }
                else
                {
                    Time2 = "";
                }
                if (Time.CompareTo(Time2) != 0)
                {
                    this.labGoodsType.ForeColor = System.Drawing.Color.Red;
                    this.labGoodsType1.ForeColor = System.Drawing.Color.Red;
                }
                //材料等级
                if (this.cmbLevel.Text.Trim().CompareTo(this.cmbLevel1.Text.Trim()) != 0)
                {
                    this.labLevel.ForeColor = System.Drawing.Color.Red;
                    this.labLevel1.ForeColor = System.Drawing.Color.Red;
                }
                //品牌
                if (this.cmbPinPai.Text.Trim().CompareTo(this.cmbPinPai1.Text.Trim()) != 0)
                {
                    this.labPinPai.ForeColor = System.Drawing.Color.Red;
                    this.labPinPai1.ForeColor = System.Drawing.Color.Red;
                }
                //产地
                if (this.cmbProductArea.Text.Trim().CompareTo(this.cmbProductArea1.Text.Trim()) != 0)
                {
                    this.labProductArea.ForeColor = System.Drawing.Color.Red;
                    this.labProductArea1.ForeColor = System.Drawing.Color.Red;
                }
                //单位
                if (this.cmbUnit.Text.Trim().CompareTo(this.cmbUnit1.Text.Trim()) != 0)
                {
                    this.labUnit.ForeColor = System.Drawing.Color.Red;
                    this.labUnit1.ForeColor = System.Drawing.Color.Red;
                }
                //单价
                if (this.numPriceCost.Text.Trim().CompareTo(this.numPriceCost1.Text.Trim()) != 0)
                {
                    // Costs are compared by their displayed text, so "10.00" against "10.0" would
                    // count as a change even though the value is the same.
                    this.labPriceCost.ForeColor = System.Drawing.Color.Red;
                    this.labPriceCost1.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only closes the form. Nothing the reviewer has typed is saved.
        /// </summary>
        private void btnQueDing_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //通过
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The approve handler. A failed validation returns without closing the form. After the
            // confirmation dialog, whatever the result, the form closes; exceptions also end in
            // closing the form after a failure message.
            try
            {
                BELVATRA.Model.tblGoodsType mTemp = new BELVATRA.Model.tblGoodsType();
                 List<BELVATRA.Model.tblGoodsType> mList;

                // A category must be selected. Its name must also belong to user '1000'; otherwise
                // approval is refused.
                if (this.cmbGoodsType1.Text == null || this.cmbGoodsType1.Text.Trim().Length < 1)
                {
                    this.cmbGoodsType1.Focus();
                    tMessage.MsgTip(this.cmbGoodsType1, "请选择材料类别。");
                    return;
                }
                string sGoodsTypeName = "", sGoodsTypeName2 = "";
                sGoodsTypeName = this.cmbGoodsType1.Text.Trim();
                // The tree prefix and the marker are removed to get the bare name. For example,
                // "|---->Tiles *" has ">" at index 5, so "|---->" is removed and "Tiles *" is
                // left; it is then cut at its first space, giving "Tiles". A top-level item has no
                // prefix and only loses its suffix.
                if (sGoodsTypeName.IndexOf(">") > 0)
                {
                    sGoodsTypeName2 = sGoodsTypeName.Substring(0, sGoodsTypeName.IndexOf(">") + 1);
                    sGoodsTypeName = sGoodsTypeName.Replace(sGoodsTypeName2, "");
                }
                if (sGoodsTypeName.IndexOf(" ") > 0)
                {
                    sGoodsTypeName = sGoodsTypeName.Substring(0, sGoodsTypeName.IndexOf(" "));
                }
                //判断本公司是否存在该材料类别
                mList = IXVANOR.BLL.tdb.bllGoodsType.GetModelList("tblGoodsType.fGoodsTypeName='" + SqlStr(sGoodsTypeName.Trim()) + "' and tblGoodsType.fUserID='1000'");
                // An empty result means no company category has that name, and the form stays open
                // for a new choice.
                if(mList.Count <= 0)
                {
                    tMessage.MsgTip(this.cmbGoodsType1, "本公司不存在该材料类别，请重新选择材料类别。");
                    return;
                }

                DevComponents.DotNetBar.ComboBoxItem item;
                // The category ID written to the master record comes from the selected text, or from
                // the company category of the same name when the selection is not a company one. If
                // no item matches, GoodsTypeID keeps its previous value.
                item = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbGoodsType1, "", this.cmbGoodsType1.Text);
                if (item != null)
                {
                    GoodsTypeID = item.Name;
                    if (!mList.Exists(m => m.fGoodsTypeID == item.Name))
                    {
                        GoodsTypeID = mList[0].fGoodsTypeID;
                    }
                }
                //单价 项目经理价格  报价的修改
                if (modInfoTemp != null)
                {
                   // The project-manager coefficient must be greater than zero. It is stored
                   // before the quote coefficient is checked, so a failure on the second check
                   // still leaves the first value changed in memory.
                   if (dobMgrXS1.Value <= 0)
                    {
                        dobMgrXS1.Focus();
                        tMessage.MsgTip(dobMgrXS1, "请输入项目经理系数。");
                        return;
                    }
                   modInfoTemp.fPrjXS = decimal.Parse(dobMgrXS1.Value.ToString());
                   if (dobPriceXS1.Value <= 0)
                   {
                       dobPriceXS1.Focus();
                       tMessage.MsgTip(dobPriceXS1, "请输入材料报价。");
                       return;
                   }
                   modInfoTemp.fPriXS = decimal.Parse(dobPriceXS1.Value.ToString());
                   // The right-side cost and the two prices are copied as they are shown; they are
                   // not worked out again here.
                   modInfoTemp.fPriceCost = decimal.Parse(this.numPriceCost1.Value.ToString());
                   modInfoTemp.fPrice = decimal.Parse(this.numPrice1.Value.ToString());
                   modInfoTemp.fPricePrj = decimal.Parse(this.numPricePrj1.Value.ToString());

                   if (datCheck.Text == null || datCheck.Text.Trim().Length < 1)
                   {
                       datCheck.Focus();
                       tMessage.MsgTip(datCheck, "请输入审核日期。");
                       return;
                   }
                   if (TimeCheck.Text == null || TimeCheck.Text.Trim().Length < 1)
                   {
                       TimeCheck.Focus();
                       tMessage.MsgTip(TimeCheck, "请输入审核时间。");
                       return;
                   }
                   // The date text, a space and the time text are joined, parsed, and saved in the
                   // format yyyy-MM-dd HH:mm:ss.fff. A string that cannot be parsed throws, and
                   // the catch reports the failure.
                   modInfoTemp.fCheckTime = Convert.ToDateTime(datCheck.Text.Trim().ToString() + " " + TimeCheck.Text.Trim().ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff");
                   modInfoTemp.fCheckSug = txtSug.Text.Trim();

                   // If the reviewer answers anything other than Yes, nothing is saved, but the
                   // form still closes below.
                   if (tMessage.ShowMsg_Question("您确定该材料审核通过吗？") == System.Windows.Forms.DialogResult.Yes)
                   {
                       // The check status and the state are set, together with the reviewer from
                       // the current login, just before the temp row is written.
                       modInfoTemp.fIsCheck = "2";
                       modInfoTemp.fState = "1";     //改成已提交并为采购员核价的状态
                       modInfoTemp.fPersonID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                       modInfoTemp.fPersonName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;

                       // The temp row is updated first, on its own. The transaction to the master
                       // table runs only if that update returns true.
                       if (IXVANOR.BLL.tdb.bllGoodsTemp.Update(modInfoTemp))
                       {
                           List<string> mysql = new List<string>();
                           string sqlstr = "";
                           // An existing master row with this fGoodsID gets fSyncRecordStatus -1
                           // before the temp row is copied in, so the old row and the new copy can
                           // be told apart.
                           if (IXVANOR.BLL.tdb.bllGoodsInfo.Exists(modInfoTemp.fGoodsID))
                           {
                               sqlstr = " update tblGoodsInfo set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where tblGoodsInfo.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                               mysql.Add(sqlstr);
                           }

                           // "select *" copies the columns by position, so tblGoodsInfo_Temp needs
                           // the same columns in the same order as tblGoodsInfo. Only temp rows
                           // with fSyncRecordStatus >= 0 are copied.
                           sqlstr = "insert into tblGoodsInfo select *  FROM  tblGoodsInfo_Temp where fSyncRecordStatus>=0 and tblGoodsInfo_Temp.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                           mysql.Add(sqlstr);
                           sqlstr = " update tblGoodsInfo_Temp set tblGoodsInfo_Temp.fIsCheck='2',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where tblGoodsInfo_Temp.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                           mysql.Add(sqlstr);
                           // This statement runs last and targets only fGoodsID. It therefore sets
                           // GoodsTypeID on the new copy and also on any row marked -1 above.
                           sqlstr = " update tblGoodsInfo set tblGoodsInfo.fGoodsTypeID='" + SqlStr(GoodsTypeID) + "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where tblGoodsInfo.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                           mysql.Add(sqlstr);
                           // All the statements run as one transaction, and a result greater than
                           // zero is treated as success.
                           if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(mysql) > 0)
                           {
                               tMessage.ShowMsg("审核通过成功。");
                           }
                           else
                           {
                               tMessage.ShowMsg_Exclamation("审核通过失败。");
                           }
                       }
                   }
                }
            }
            catch
            {
                // Any exception in validation, parsing or saving ends up here, and the form then
                // closes.
                tMessage.ShowMsg_Exclamation("审核通过失败。");
            }
            // This line is reached after a save, a refusal at the confirmation, or an exception. A
            // return from a validation check skips it, so the form stays open for corrections.
            this.Close();

        }
        //退回
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The return handler. It needs a check date, a check time and a comment. It sets the
            // temp record's fIsCheck to "3" and records the reviewer. Nothing is copied to the
            // master table.
            try
            {
                if (modInfoTemp != null)
                {
                    if (datCheck.Text == null || datCheck.Text.Trim().Length < 1)
                    {
                        datCheck.Focus();
                        tMessage.MsgTip(datCheck, "请输入审核日期。");
                        return;
                    }
                    if (TimeCheck.Text == null || TimeCheck.Text.Trim().Length < 1)
                    {
                        TimeCheck.Focus();
                        tMessage.MsgTip(TimeCheck, "请输入审核时间。");
                        return;
                    }
                    modInfoTemp.fCheckTime = Convert.ToDateTime(datCheck.Text.Trim().ToString() + " " + TimeCheck.Text.Trim().ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    // A comment is required here, but approval accepts an empty one. The check
                    // time is already stored in memory before this check runs.
                    if (txtSug.Text == null || txtSug.Text.Trim().Length < 1)
                    {
                        txtSug.Focus();
                        tMessage.MsgTip(txtSug, "请输入审核意见。");
                        return;
                    }
                    modInfoTemp.fCheckSug = txtSug.Text.Trim();

                    if (tMessage.ShowMsg_Question("您确定要退回该材料吗？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Only the temp row is written, so the master record keeps its current
                        // contents.
                        modInfoTemp.fIsCheck = "3";
                        modInfoTemp.fPersonID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                        modInfoTemp.fPersonName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;

                        if (IXVANOR.BLL.tdb.bllGoodsTemp.Update(modInfoTemp))
                        {
                            tMessage.ShowMsg("退回成功。");
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("退回失败。");
                        }
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("退回失败。");
            }
            this.Close();
        }

        #region 图片
        //浏览图片
        private void btnViewPhoto_Click(object sender, EventArgs e)
        {
            // Shows the left photo at full size in a modal viewer. It gives a tip when there is no
            // image or when LoadPhoto_Image returns false, and it ignores exceptions.
            try
            {
                if (picGoodsPhoto.Image == null)
                {
                    tMessage.MsgTip(picGoodsPhoto, "当前没有可预览图片。");
                    return;
                }
                IXVANOR.Print.frmShowPicture frm = new IXVANOR.Print.frmShowPicture();
                frm.Icon = this.Icon;
                if (frm.LoadPhoto_Image(picGoodsPhoto.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picGoodsPhoto, "加载预览图片失败。");
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 右边事件

        /// <summary>
        /// The same viewer, used for the photo on the right side.
        /// </summary>
        private void btnPhotoView1_Click(object sender, EventArgs e)
        {
            try
            {
                if (picGoodsPhoto1.Image == null)
                {
                    tMessage.MsgTip(picGoodsPhoto1, "当前没有可预览图片。");
                    return;
                }
                IXVANOR.Print.frmShowPicture frm = new IXVANOR.Print.frmShowPicture();
                frm.Icon = this.Icon;
                if (frm.LoadPhoto_Image(picGoodsPhoto1.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picGoodsPhoto1, "加载预览图片失败。");
                }
            }
            catch
            {
            }
        }
        //单价 
        private void numPriceCost1_ValueChanged(object sender, EventArgs e)
        {
            // When the cost changes, the quote is recalculated first and then the project-manager
            // price, using the coefficients as they stand. Passing null is fine because neither
            // handler reads its sender or its arguments.
            try
            {
                dobPriceXS1_KeyPress(null, null);
                dobMgrXS1_KeyPress(null, null);
            }
            catch
            {
            }
        }
        //项目经理价格 
        private void numPricePrj1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The coefficient is the project-manager price divided by the cost, and the quote
                // is then recalculated. For example, a price of 15 and a cost of 10 give 1.5, and
                // with a quote coefficient of 1.2 the quote is 1.5 × 10 × 1.2 = 18. If the cost
                // converts to zero, the decimal division throws, and the empty catch leaves both
                // values as they were.
                dobMgrXS1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(this.numPricePrj1.Value, 0) / BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 1), 0);
                numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(dobPriceXS1.Value, 0), 0);
            }
            catch
            {
            }
        }
        //材料报价
        private void numPrice1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The quote coefficient is the quote divided by the cost and then by the
                // project-manager coefficient. For example, 18 ÷ 10 ÷ 1.5 = 1.2. A zero divisor
                // throws, and the empty catch leaves the value as it was.
                dobPriceXS1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(this.numPrice1.Value, 0) / BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 1) / BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 1), 0);
            }
            catch
            {
            }
        }
        //报价系数 
        private void dobPriceXS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The quote is the project-manager coefficient × cost × quote coefficient. For
                // example, 1.5 × 10 × 1.2 = 18.
                numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(dobPriceXS1.Value, 0), 0);
            }
            catch
            {
            }
        }
        //项目经理系数
        private void dobMgrXS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The project-manager price is the coefficient × cost, for example 1.5 × 10 = 15.
                // The quote is then worked out again from the new coefficient.
                numPricePrj1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0), 0);
                numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(dobPriceXS1.Value, 0), 0);
            }
            catch
            {
            }
        }
        #endregion

        //SQL 字符串转义
        private static string SqlStr(string value)
        {
            // Doubles every single quote so the value can sit inside a SQL string literal; for
            // example, a'b becomes a''b. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
