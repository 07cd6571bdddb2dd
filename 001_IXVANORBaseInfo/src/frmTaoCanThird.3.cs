/*
 * Lets the user build a package's material and work lists by double-clicking. A double click
 * copies the current row of dgDataGoodsBX or dgDataWorkBX into dgDataGoods or dgDataWork, and a
 * double click in those target grids hides that row again. Adding and removing act only when mType
 * is "seeTC", and adding also needs a concrete house, which CheckHouseSelected tests against
 * strDefaultHouseID. A source row's 独立ID is stored in fGLGoods or fGLWork and is the key that
 * stops the same source row being added twice. Every handler swallows any exception it meets.
 */
using System;
using System.Windows.Forms; 
using DevComponents.DotNetBar;
using IXVANOR.BLL;
using BELVATRA.Common;

namespace IXVANOR.BaseInfo
{
    public partial class frmTaoCanThird : Office2007Form
    {
        /// <summary>
        /// Copies the current row of dgDataGoodsBX, not the clicked cell, into dgDataGoods; the
        /// event arguments are not used.
        /// </summary>
        private void dgDataGoodsYS_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Because || short-circuits, CheckHouseSelected runs only when a current row
                // exists; when it returns false it has already shown its warning, so the handler
                // just exits.
                if (dgDataGoodsBX.CurrentRow == null || !CheckHouseSelected())
                {
                    return;
                }
                string szGLGoods = "";
                szGLGoods = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["独立ID"].Value, "");

                // An empty 独立ID skips the copy entirely, so a source row without that key can
                // never be added.
                if (mType.Equals("seeTC") && !szGLGoods.Equals(""))
                {
                    String szfGLGoods = "";
                    // Scans every target row, hidden ones included; removed rows had fGLGoods
                    // blanked, so they no longer match and that material can be added again.
                    for (int i = 0; i < dgDataGoods.Rows.Count; i++)
                    {
                        szfGLGoods = Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fGLGoods"].Value, "");
                        if (szGLGoods.Equals(szfGLGoods))
                        {
                            tMessage.MsgTip(this.dgDataGoodsBX, "该材料在已选材料中。");
                            return;
                        }
                    }
                    dgDataGoods.Rows.Add();
                    // Index taken from the count after Add: with 3 rows before, Count becomes 4
                    // and the values are written to index 3.
                    int curRow = dgDataGoods.Rows.Count - 1;

                    // Each added row gets a fresh GUID as its ID.
                    dgDataGoods["ID", curRow].Value = Utils.getGUID();
                    dgDataGoods["fGoodsID", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["材料ID"].Value, "");

                    dgDataGoods["fGTListID", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["材料类型ID"].Value, "");
                    dgDataGoods["fGTListName", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["费用类型"].Value, "");
                    dgDataGoods["fGoodsName", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["材料名称"].Value, "");
                    dgDataGoods["fPinPai", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["品牌"].Value, "");
                    dgDataGoods["fUnit", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["单位"].Value, "");
                    dgDataGoods["fSpec", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["规格"].Value, "");
                    // Numeric columns go through ObjToDecimal with 0 as the default, text columns
                    // through ObjToStr with an empty string.
                    dgDataGoods["fNumber", curRow].Value = Utils.ObjToDecimal(dgDataGoodsBX.CurrentRow.Cells["用量"].Value, 0);
                    dgDataGoods["fCostPriceAvg", curRow].Value = Utils.ObjToDecimal(dgDataGoodsBX.CurrentRow.Cells["成本单价"].Value, 0);
                    dgDataGoods["fCostPrice", curRow].Value = Utils.ObjToDecimal(dgDataGoodsBX.CurrentRow.Cells["成本价"].Value, 0);
                    dgDataGoods["fPriceAvg", curRow].Value = Utils.ObjToDecimal(dgDataGoodsBX.CurrentRow.Cells["材料单价"].Value, 0);
                    dgDataGoods["fPrice", curRow].Value = Utils.ObjToDecimal(dgDataGoodsBX.CurrentRow.Cells["材料价格"].Value, 0);
                    dgDataGoods["fCostPriceAvg", curRow].Value = Utils.ObjToDecimal(dgDataGoodsBX.CurrentRow.Cells["成本单价"].Value, 0);
                    dgDataGoods["fTxt", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["备注"].Value, "");
                    dgDataGoods["fDJ", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["等级"].Value, "");
                    dgDataGoods["fCZ", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["材质"].Value, "");
                    dgDataGoods["fGLGoods", curRow].Value = Utils.ObjToStr(dgDataGoodsBX.CurrentRow.Cells["独立ID"].Value, "");
                    // 0 in fYSSJ marks a row added here; the goods removal handler sets it to "3".
                    dgDataGoods["fYSSJ", curRow].Value = 0;
                    dgDataGoods.Update();

                }
            }
            catch
            { }

        }


        /// <summary>
        /// Work counterpart of the goods handler: copies the current row of dgDataWorkBX into
        /// dgDataWork, keyed by 独立ID in fGLWork, with the same guards and duplicate check.
        /// </summary>
        private void dgDataWorkYS_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgDataWorkBX.CurrentRow == null || !CheckHouseSelected())
                {
                    return;
                }
                string szGLWork = "";
                szGLWork = Utils.ObjToStr(dgDataWorkBX.CurrentRow.Cells["独立ID"].Value, "");
                
                if (mType.Equals("seeTC") && !szGLWork.Equals(""))
                {
                    String szfGLWork = "";
                    for (int i = 0; i < dgDataWork.Rows.Count; i++)
                    {
                        szfGLWork = Utils.ObjToStr(dgDataWork.Rows[i].Cells["fGLWork"].Value, "");
                        if (szGLWork.Equals(szfGLWork))
                        {
                            tMessage.MsgTip(this.dgDataWorkBX, "该工作内容在已选工作内容中。");
                            return;
                        }
                    }
                    dgDataWork.Rows.Add();
                    // Here the index is Count - 2: with 3 rows before Add, Count becomes 4 and the
                    // values go to index 2.
                    int curRow = dgDataWork.Rows.Count - 2;

                    dgDataWork["ID", curRow].Value = Utils.getGUID();
                    dgDataWork["fWorkTxt", curRow].Value = Utils.ObjToStr(dgDataWorkBX.CurrentRow.Cells["工作内容"].Value, "");
                    dgDataWork["fUnit", curRow].Value = Utils.ObjToStr(dgDataWorkBX.CurrentRow.Cells["单位"].Value, "");
                    dgDataWork["fRGCost", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["人工成本"].Value, 0);
                    dgDataWork["fRG", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["人工单价"].Value, 0);
                    dgDataWork["fFCCost", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["辅材成本"].Value, 0);
                    dgDataWork["fFC", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["辅材单价"].Value, 0);
                    dgDataWork["fJXCost", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["机械成本"].Value, 0);
                    dgDataWork["fJX", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["机械单价"].Value, 0);
                    dgDataWork["fSHCost", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["损耗成本"].Value, 0);
                    dgDataWork["fSH", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["损耗单价"].Value, 0);
                    dgDataWork["fPriceCost", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["成本合计"].Value, 0);
                    dgDataWork["fPrice", curRow].Value = Utils.ObjToDecimal(dgDataWorkBX.CurrentRow.Cells["单价"].Value, 0);
                    // Storing 独立ID in fGLWork is what the duplicate scan above compares on the
                    // next add.
                    dgDataWork["fGLWork", curRow].Value = Utils.ObjToStr(dgDataWorkBX.CurrentRow.Cells["独立ID"].Value, "");
                    dgDataWork["fYSSJ", curRow].Value = 0;
                    dgDataWork.Update();

                }
            }
            catch
            { }
        }


        /// <summary>
        /// Removes a material from dgDataGoods by hiding the current row rather than deleting it.
        /// </summary>
        private void dgDataGoods_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               
                if (dgDataGoods.CurrentRow == null) 
                {
                    return;
                }

                // Acts only in "seeTC" mode while IsChange is the empty string; otherwise the
                // double click does nothing.
                if (mType.Equals("seeTC") && IsChange.Equals(""))
                {
                    // The hidden row stays in the grid with fYSSJ set to "3"; blanking fGLGoods
                    // lets the add handler accept that material again.
                    dgDataGoods.CurrentRow.Cells["fYSSJ"].Value ="3";
                    dgDataGoods.CurrentRow.Cells["fGLGoods"].Value = "";
                    dgDataGoods.CurrentRow.Visible = false;
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Removes a work item from dgDataWork by hiding it; unlike the goods removal, fYSSJ is
        /// left as it was.
        /// </summary>
        private void dgDataWork_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
              
                if (dgDataWork.CurrentRow == null)
                {
                    return;
                }
                if (mType.Equals("seeTC") && IsChange.Equals(""))
                {
                    // Text, unit and fGLWork are blanked, which frees the 独立ID for re-adding
                    // through the work add handler.
                    dgDataWork.CurrentRow.Cells["fWorkTxt"].Value = "";
                    dgDataWork.CurrentRow.Cells["fUnit"].Value = "";
                    dgDataWork.CurrentRow.Cells["fGLWork"].Value = "";
                    dgDataWork.CurrentRow.Visible = false;
                }
            }
            catch
            { }

        }

        /// <summary>
        /// Gate used by both add handlers: returns false and warns the user when strDefaultHouseID
        /// is "ALL", and true otherwise.
        /// </summary>
        private bool CheckHouseSelected()
        {
            bool bl = true;
            try
            {
                // "ALL" stands for no single house chosen; if this comparison throws, the catch
                // leaves bl true, so adding goes ahead.
                if (strDefaultHouseID.Equals("ALL"))
                {
                    tMessage.ShowMsg_Exclamation("请选择具体房间再进行项目具体内容的选择！");
                    bl = false;

                }
            }
            catch
            {

            }
            return bl;
        }
    }
}
