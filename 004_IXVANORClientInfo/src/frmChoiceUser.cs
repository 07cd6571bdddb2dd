namespace IXVANOR.ClientInfo
{
    /// <summary>
    /// 选择处理人: the staff picker of frmClientBillInfo; the chosen user comes back in modUser (null when cancelled).
    /// </summary>
    public class frmChoiceUser : IXVANOR.BaseInfo.frmUserInfo
    {
        public frmChoiceUser()
        {
            this.Text = "选择处理人";
            modUser = null;
        }
    }
}
