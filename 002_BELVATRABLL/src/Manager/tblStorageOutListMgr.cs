/*
 * Lists stock records by joining tblGoodStorage to its goods row and goods-type row. Only rows
 * whose three fSyncRecordStatus values are 0 or above are kept. The query returns the first table,
 * or null on any failure.
 */
using System;
using System.Data;
using BELVATRA.Common;
using System.Data.SqlClient;
namespace BELVATRA.BLL.Manager
{
    public class tblStorageOutListMgr : MarshalByRefObject 
    {
        private tblGoodStorage bll = new tblGoodStorage();
        
       
        public tblStorageOutListMgr() { }

        /// <summary>
        /// 获取材料出库
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getStorageOutList(string _SqlWhere)
        {
            string sql = "";
            DataTable _DataSource = null;
            try
            {
                // The total column is the stored fMoney on the storage row and is not computed
                // from quantity and cost price. The inner joins drop stock whose goods or goods
                // type row is missing.
                sql = @"SELECT  [fID] AS ID
                  ,tblGoodStorage.[fGoodsID] AS GoodsID
                  ,tblGoodsInfo.fGoodsNb as 材料编号
                  ,tblGoodsInfo.fGoodsName as 材料名称
                  ,tblGoodsType.fGoodsTypeName AS 材料类别
                  ,tblGoodsInfo.fPinPaiListName AS 品牌
                  ,tblGoodsInfo.fUnit AS 单位
                  ,tblGoodsInfo.fSpec AS 规格
                  ,tblGoodStorage.[fWareHouseID] AS 库位号
                  ,tblGoodStorage.[fNumber] AS 库存数量
                  ,tblGoodsInfo.fPriceCost AS 成本价 
                  ,tblGoodStorage.[fMoney] AS 总额
                  FROM [tblGoodStorage] inner join tblGoodsInfo on tblGoodStorage.fGoodsID=tblGoodsInfo.fGoodsID
                 inner join tblGoodsType on tblGoodsType.fGoodsTypeID=tblGoodsInfo.fGoodsTypeID
                  where tblGoodStorage.fSyncRecordStatus>=0 and tblGoodsInfo.fSyncRecordStatus>=0 and
                        tblGoodsType.fSyncRecordStatus>=0";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // No ORDER BY is added, so _SqlWhere may end with its own ordering clause;
                    // without one the row order is not defined.
                    sql += _SqlWhere;
                }
                DataSet MyDataSet = BELVATRA.DBUtility.DbHelperSQL.Query(sql);
                _DataSource = MyDataSet.Tables[0];
            }
            catch
            {
                // Any failure returns null instead of an empty table.
                _DataSource = null;
            }
            return _DataSource;
        }
    }
}
