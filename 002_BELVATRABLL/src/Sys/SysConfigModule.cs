using System;

namespace BELVATRA.BLL.Sys
{
    /// <summary>
    /// Marked serializable so the settings can be stored or copied as a whole.
    /// </summary>
    [Serializable]
    public class SysConfigModule
    {
        /// <summary>
        /// 统计预约化验统计最大天数
        /// </summary>
        public int SC_SALE_YY_MAX_DAY=18;

        /// <summary>
        /// 化验完成自动预约天数
        /// </summary>
        public int SC_SALE_AUTO_YL_DAY;

    }
}
