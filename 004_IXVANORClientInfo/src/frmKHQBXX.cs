/*
 * Customer details form whose panel, labels and exit button are all built in InitializeComponent.
 */
using DevComponents.DotNetBar;

namespace IXVANOR.ClientInfo
{
    public partial class frmKHQBXX : Office2007Form
    {
        public frmKHQBXX()
        {
            // Creates every control field; until it runs they are all null.
            InitializeComponent();
        }
    }
}
