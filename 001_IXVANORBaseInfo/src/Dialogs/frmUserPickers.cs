using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELVATRA.Model;
using IXVANOR.BLL;

namespace IXVANOR.BaseInfo
{
    /// <summary>
    /// Staff picker: lists users (optionally of one role and one department tree) and hands back the chosen one
    /// as modUser (an empty user when the dialog is cancelled).
    /// </summary>
    public class frmUserInfo : frmSelectBase
    {
        public TWFUserInfo modUser = new TWFUserInfo();
        /// <summary>Set by the callers that open it as a picker (the only way it is opened).</summary>
        public bool isSelect = true;
        /// <summary>Role filter (TWFUserRole.fRoleID); empty = all users.</summary>
        protected string strRoleID = "";
        /// <summary>Department filter: users of this part and its child parts; empty = all.</summary>
        protected string strPartID = "";

        public frmUserInfo()
        {
            this.Text = "选择人员";
        }

        protected override DataTable LoadData(string _key)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            string sql = "select TWFUserInfo.fUserID as ID, TWFUserInfo.fUserNb as 工号, TWFUserInfo.fUserName as 姓名, TWFPart.fPartName as 部门, TWFUserInfo.fMobile as 手机"
                + " from TWFUserInfo left join TWFPart on TWFPart.fPartID = TWFUserInfo.fPartID"
                + " where TWFUserInfo.fSyncRecordStatus>=0";
            if (strRoleID != null && strRoleID.Trim().Length > 0)
            {
                sql += " and TWFUserInfo.fUserID in (select fUserID from TWFUserRole where fSyncRecordStatus>=0 and fRoleID=@fRoleID)";
                parms["fRoleID"] = strRoleID;
            }
            if (strPartID != null && strPartID.Trim().Length > 0)
            {
                sql += " and TWFUserInfo.fPartID in (select id from UF_GetChildPart(@fPartID))";
                parms["fPartID"] = strPartID;
            }
            if (_key.Length > 0)
            {
                sql += " and (TWFUserInfo.fUserName like @key or TWFUserInfo.fUserNb like @key)";
                parms["key"] = "%" + _key + "%";
            }
            sql += " order by TWFUserInfo.fUserName";
            return tdb.dbSQLRemote.Query_dt(sql, parms);
        }

        /// <summary>The user whose fUserID is _UserID (GetModel is keyed by the user number).</summary>
        protected static TWFUserInfo UserByID(string _UserID)
        {
            List<TWFUserInfo> lst = tdb.bllUserInfo.GetModelList(" fUserID='" + SqlText(_UserID) + "'");
            return (lst != null && lst.Count > 0) ? lst[0] : null;
        }

        protected override bool Pick(List<DataGridViewRow> _rows)
        {
            modUser = UserByID(CellText(_rows[0], "ID"));
            return modUser != null;
        }
    }

    /// <summary>
    /// Picks the staff member (salesman, designer ...) a client is handed to: users of role Role in department Part.
    /// ClientIDList, LoadYWCount, IsShow and m_mrjl describe the callers' assignment and are kept for them.
    /// </summary>
    public class frmClientUser : frmUserInfo
    {
        public string Role = "";
        public string Part = "";
        public string ClientIDList = "";
        public string LoadYWCount = "";
        public bool IsShow = true;
        public string m_mrjl = "";

        protected override DataTable LoadData(string _key)
        {
            strRoleID = Role;
            strPartID = Part;
            return base.LoadData(_key);
        }
    }

    /// <summary>
    /// Picks a manager of role RoleID; the scope is all users (IsAll), the login user's department tree (IsPart)
    /// or the login user's own department (IsStore); with none of them only the login user's department.
    /// </summary>
    public class frmPrjMgrSelect : frmUserInfo
    {
        public string RoleID = "";
        public bool IsAll = false;
        public bool IsPart = false;
        public bool IsStore = false;

        protected override DataTable LoadData(string _key)
        {
            strRoleID = RoleID;
            strPartID = IsAll ? "" : loginInfo.loginUserInfo.fPartID;
            DataTable dt = base.LoadData(_key);
            if (dt != null && !IsAll && !IsPart)
            {
                // Own department only: the child departments drop out.
                DataTable dtOwn = dt.Clone();
                foreach (DataRow dr in dt.Rows)
                {
                    TWFUserInfo modInfo = UserByID(dr["ID"].ToString());
                    if (modInfo != null && modInfo.fPartID == loginInfo.loginUserInfo.fPartID)
                    {
                        dtOwn.ImportRow(dr);
                    }
                }
                dt = dtOwn;
            }
            return dt;
        }
    }

    /// <summary>Picks a role (frmTask: the role that handles a workflow step).</summary>
    public class frmChoiceRole : frmSelectBase
    {
        public string _roleid = "";
        public string _rolename = "";

        public frmChoiceRole()
        {
            this.Text = "选择角色";
        }

        protected override DataTable LoadData(string _key)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            string sql = "select fRoleID as ID, fRoleName as 角色名称, fMero as 备注 from TWFRole where fSyncRecordStatus>=0";
            if (_key.Length > 0)
            {
                sql += " and fRoleName like @key";
                parms["key"] = "%" + _key + "%";
            }
            return tdb.dbSQLRemote.Query_dt(sql + " order by fSort", parms);
        }

        protected override bool Pick(List<DataGridViewRow> _rows)
        {
            _roleid = CellText(_rows[0], "ID");
            _rolename = CellText(_rows[0], "角色名称");
            return true;
        }
    }

    /// <summary>Picks a supplier (tblOffer) into modInfo; frmGoodsDDInfo reads fOfferID/fOfferName.</summary>
    public class frmOfferList : frmSelectBase
    {
        public tblOffer modInfo = null;
        public bool IsSelect = true;

        public frmOfferList()
        {
            this.Text = "选择供货商";
        }

        protected override DataTable LoadData(string _key)
        {
            Dictionary<string, object> parms = new Dictionary<string, object>();
            string sql = "select fOfferID as ID, fOfferNb as 编号, fOfferName as 供货商名称, fLinkman as 联系人, fTel as 电话, fAdd as 地址 from tblOffer where fSyncRecordStatus>=0";
            if (_key.Length > 0)
            {
                sql += " and (fOfferName like @key or fJM like @key)";
                parms["key"] = "%" + _key + "%";
            }
            return tdb.dbSQLRemote.Query_dt(sql + " order by fSort,fOfferName", parms);
        }

        protected override bool Pick(List<DataGridViewRow> _rows)
        {
            modInfo = tdb.bllOffer.GetModel(CellText(_rows[0], "ID"));
            return modInfo != null;
        }
    }
}
