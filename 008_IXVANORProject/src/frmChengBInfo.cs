/*
 * A Windows form whose controls and layout all come from InitializeComponent.
 */
using System.Windows.Forms;

namespace IXVANOR.Project
{
    public partial class frmChengBInfo : Form
    {
        public frmChengBInfo()
        {
            // Every designer control field stays null until this call returns.
            InitializeComponent();
        }
    }
}
