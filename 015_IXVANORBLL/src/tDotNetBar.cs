/*
 * Static helpers for DotNetBar controls: they read the selected tree node's name, find a combo-box
 * item by name or text, and build a tab whose panel is styled, linked to its tab item and
 * optionally filled with a read-only grid. Every method catches all exceptions. It then returns an
 * empty string or null, or leaves the controls as far as setup got.
 */
using System;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.Editors;

namespace IXVANOR.BLL
{
  public static class tDotNetBar
  {
    #region AdvTree类控件操作
    /// <summary>
    /// 获取树型结构选定项
    /// </summary>
    /// <param name="_AdvTree">树型结构控件</param>
    /// <returns>树型结构选定项</returns>
    public static string getAdvTreeSelectedName(DevComponents.AdvTree.AdvTree _AdvTree)
    {
      // The result is "" when nothing is selected, when the node name is null, or when any
      // exception occurs, so callers never receive null.
      string ret = "";
      try
      {
        if (_AdvTree.SelectedNode != null)
        {
          ret = _AdvTree.SelectedNode.Name;
          if (ret == null)
            ret = "";
          ret = ret.Trim();
        }
      }
      catch (Exception)
      {
        ret = "";
      }
      return ret;
    }
    #endregion

    #region 下拉列表框操作
    /// <summary>
    /// Null arguments become "", and the length checks stop an empty argument from matching. With
    /// _ID "" and _Text "abc", only an item whose Text is "abc" can be returned, and the first
    /// match in list order wins. A null control, or an item that is not a ComboBoxItem, raises an
    /// exception that is swallowed and gives null.
    /// </summary>
    public static ComboBoxItem CmbSelect(ComboBoxEx cmb, string _ID, string _Text)
    {
      try
      {
        if (_ID == null)
          _ID = "";
        if (_Text == null)
          _Text = "";
        foreach (ComboBoxItem Item in cmb.Items)
        {
          if (Item.Name.Equals(_ID) && _ID.Length > 0 ||Item.Text.Equals(_Text) && _Text.Length > 0)
            return Item;
        }
      }
      catch
      {
      }
      return null;
    }
    /// <summary>
    /// This is the same lookup as CmbSelect, except that both arguments are compared with the
    /// item's Text and never with its Name.
    /// </summary>
    public static ComboBoxItem CmbSelectName(ComboBoxEx cmb, string _ID, string _Text)
    {
      try
      {
        if (_ID == null)
          _ID = "";
        if (_Text == null)
          _Text = "";
        foreach (ComboBoxItem Item in cmb.Items)
        {
          if (Item.Text.Equals(_ID) && _ID.Length > 0 || Item.Text.Equals(_Text) && _Text.Length > 0)
            return Item;
        }
      }
      catch
      {
      }
      return null;
    }
    #endregion

    #region 树型显示对话框界面创建
    /// <summary>
    /// tab页界面初始化1
    /// </summary>
    /// <param name="aTabItem">选项卡</param>
    /// <param name="aTabControlPanel">选项卡内panel</param>
    /// <param name="tabMain">选项卡主panel</param>
    public static void LoadTabPanInit(ref TabItem aTabItem, ref TabControlPanel aTabControlPanel, ref DevComponents.DotNetBar.TabControl tabMain)
    {
      try
      {
        // Dock Fill makes the panel follow the tab control's client area, so the fixed Location
        // and Size hold only until layout runs.
        aTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        aTabControlPanel.Location = new System.Drawing.Point(0, 0);
        aTabControlPanel.Padding = new System.Windows.Forms.Padding(1);
        aTabControlPanel.Size = new System.Drawing.Size(778, 289);
        aTabControlPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(241)))));
        aTabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(231)))), ((int)(((byte)(227)))));
        aTabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        aTabControlPanel.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDarkDark;
        aTabControlPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
        aTabControlPanel.Style.GradientAngle = -90;
        aTabControlPanel.TabIndex = 1;
        // The panel and the tab item point at each other before they are added, so selecting the
        // tab shows this panel.
        aTabControlPanel.TabItem = aTabItem;
        aTabItem.AttachedControl = aTabControlPanel;
        tabMain.Controls.Add(aTabControlPanel);
        tabMain.Tabs.Add(aTabItem);
        tabMain.Refresh();
      }
      catch
      {
      }
    }

    /// <summary>
    /// 用于一个tab页对应一个主显示区域
    /// </summary>
    /// <param name="aTabItem">选项卡</param>
    /// <param name="aTabControlPanel">选项卡内panel</param>
    /// <param name="tabMain">选项卡主panel</param>
    /// <param name="dgData">生成的表格</param>
    public static void LoadTabPanInit(ref TabItem aTabItem, ref TabControlPanel aTabControlPanel, ref DevComponents.DotNetBar.TabControl tabMain, ref DataGridViewX dgData)
    {
      try
      {
        // Location and Size are set before Dock Fill, which then sizes the grid to the panel.
        dgData.AllowUserToAddRows = false;
        dgData.AllowUserToDeleteRows = false;
        dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
        dgData.Location = new System.Drawing.Point(100, 20);
        dgData.ReadOnly = true;
        dgData.RowTemplate.Height = 23;
        dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dgData.Size = new System.Drawing.Size(574, 131);
        dgData.TabIndex = 1;
        dgData.Dock = System.Windows.Forms.DockStyle.Fill;
        // The panel is set up and added to the tab control first, and the grid is placed inside it
        // afterwards. An exception in either step is swallowed and can leave the tab without its
        // grid.
        LoadTabPanInit(ref aTabItem, ref aTabControlPanel, ref tabMain);
        aTabControlPanel.Controls.Add(dgData);
      }
      catch
      {
      }
    }
    #endregion
  }
}
