/*
 * Holds one registration record's fields, which RegSN writes to and reads from a '|'-separated
 * code in a fixed order; the class is marked Serializable.
 */
using System;

namespace BELVATRA.BLL.TLib.Server.certification
{
    [Serializable]
    public class RegInfo
    {
        public string RegSN;

        public string CfgID = "";

        public string ClientNb = "";

        public string ClientName = "";

        public string RegType = "";

        public string ReqSN = "";

        public string RegDate = "";

        public string EndDate = "";

        public bool blnEnabled = false;

        public string ProductName = "大禹装饰企业ERP管理系统";

        public string VersionType = "";

        public string VersionNum = "";

        public string MenuNbList = "";

        public string Mero = "";

        /// <summary>
        /// Parsing starts MaxUser at 0, and encoding clamps negatives such as this -1 to 0.
        /// </summary>
        public int MaxUser = -1;

        /// <summary>
        /// 注册码数据项个数。
        /// </summary>
        public int len = 15;

        public  RegInfo() { }
    }
}
