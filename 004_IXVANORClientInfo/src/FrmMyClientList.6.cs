/*
 * Fills the cmbbm combo box with departments by walking the department tree depth-first from a
 * parent id, and disposes the form's components when the form is released.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;

namespace IXVANOR.ClientInfo
{
    public partial class frmMyClientList : Office2007Form
    {
        private void Load_User_List_Part(string _pid, ref ComboBoxItem nodeMain)
        {
            try
            {
                if (_pid == null)
                {
                    // A null parent id is treated as an empty string, which selects the rows whose
                    // fPID is empty.
                    _pid = "";
                }

                // Single quotes are doubled before the id goes into the filter text, and siblings
                // come back in fSort order.
                var item = tdb.bllPart.GetModelList("  fPID='" + _pid.Replace("'", "''") + "'  order by fSort ");

                ComboBoxItem nSecond;
                foreach (var model in item)
                {
                    nSecond = new ComboBoxItem();
                    nSecond.Name = model.fPartID;
                    // Type codes 002 and 003 append a suffix to the name; any other type shows the
                    // plain name.
                    if (model.fPartTypeID == "002")
                        nSecond.Text = model.fPartName + "(分公司)";
                    else if (model.fPartTypeID == "003")
                        nSecond.Text = model.fPartName + "(门店)";
                    else
                        nSecond.Text = model.fPartName;
                    cmbbm.Items.Add(nSecond);

                    // Each child is added right after its parent, so the flat list reads in tree
                    // order.
                    Load_User_List_Part(model.fPartID, ref nSecond);
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
