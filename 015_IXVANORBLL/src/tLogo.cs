/*
 * Custom logos have their file names kept in the DiyLogo section of config.ini and their image
 * files in the data folder under the startup path. getLogoImg and getLogoIco read a name from the
 * ini and load that file. UpdataLogo asks tdb.bllclsFile.getLogo for new names and data, writes
 * accepted files into the folder and records their names back in the ini. The desktop logo also
 * becomes the icon of a desktop shortcut made by CreateShortcut. Failures are swallowed, giving
 * null or stopping an update at the failing step.
 */
using System;
using System.Drawing;
using System.IO;
using BELVATRA.Common;

namespace IXVANOR.BLL
{
  public static class tLogo
  {
    /// <summary>
    /// Both paths are fixed once, when the class is first used. strLogoPath ends in a backslash, so
    /// file names are appended to it directly.
    /// </summary>
    public static IniFiles configIni = new IniFiles(System.Windows.Forms.Application.StartupPath + @"\config.ini");
    public static string strLogoPath = System.Windows.Forms.Application.StartupPath + @"\data\";

    #region 界面中的LOGO显示
    /// <summary>
    /// 获取登陆界面等LOGO
    /// </summary>
    /// <param name="_Nb">标识，登陆界面为login，引用界面为span，关于界面为about</param>
    /// <returns>显示的图片</returns>
    public static Image getLogoImg(string _Nb)
    {
      Image img = null;
      try
      {
        // The ini key is the _Nb value, for example login. An empty or missing entry, an absent
        // file or any load error gives null.
        string fileName = configIni.ReadValue("DiyLogo", _Nb);
        if (fileName != null && fileName.Trim().Length > 0)
        {
          fileName = strLogoPath + fileName;
          if (System.IO.File.Exists(fileName))
          {
            byte[] byData = BELVATRA.Common.Utils.PhotoToByte(fileName);
            img = BELVATRA.Common.Utils.ByteToPhoto(byData);
          }
        }
      }
      catch (Exception)
      {
      }

      return img;
    }
    /// <summary>
    /// 获取登陆界面等LOGO(图标文件ico)
    /// </summary>
    /// <param name="_Nb">标识，登陆界面为login，引用界面为span，关于界面为about</param>
    /// <returns>显示的图片</returns>
    public static Icon getLogoIco(string _Nb)
    {
      Icon ico = null;
      try
      {
        string fileName = configIni.ReadValue("DiyLogo", _Nb);
        if (fileName != null && fileName.Trim().Length > 0)
        {
          fileName = strLogoPath + fileName;
          if (System.IO.File.Exists(fileName))
          {
            ico = new Icon(fileName);
          }
        }
      }
      catch (Exception)
      {
      }

      return ico;
    }
    /// <summary>
    /// 更新客户自己的LOGO文件【联网更新】
    /// </summary>
    public static void UpdataLogo()
    {
      try
      {
        #region "更新客户自己的LOGO文件"
        string logoLogin = configIni.ReadValue("DiyLogo", "login");
        string logoSpan = configIni.ReadValue("DiyLogo", "span");
        string logoAbout = configIni.ReadValue("DiyLogo", "about");
        string logoDesktop = configIni.ReadValue("DiyLogo", "desktop");

        Image imgSpan = null;
        Image imgAbout = null;
        Image imgLogin = null;
        byte[] aLogoSpan = null;
        byte[] aLogoAbout = null;
        byte[] aLogoLogin = null;

        BELVATRA.Common.IconDir hDesktop = null;
        // The four names go in with their current ini values, and getLogo may replace them along
        // with the byte arrays and the desktop icon data. Nothing changes unless it returns true.
        if (tdb.bllclsFile.getLogo(ref logoSpan, ref logoAbout, ref logoLogin, ref logoDesktop, ref aLogoSpan, ref aLogoAbout, ref aLogoLogin, ref hDesktop))
        {
          if (!System.IO.Directory.Exists(strLogoPath))
          {
            System.IO.Directory.CreateDirectory(strLogoPath);
          }
          // Each logo follows the same rule. An empty name or "0" leaves it alone, and "-1" clears
          // its ini entry without deleting the file. Any other name is saved and recorded only
          // when data arrived and the name stays inside the data folder.
          if (logoSpan != null && logoSpan.Trim().Length > 0 && !"0".Equals(logoSpan))
          {
            if ("-1".Equals(logoSpan))
            {
              configIni.WriteValue("DiyLogo", "span", "");
            }
            else if (aLogoSpan != null && IsInLogoFolder(logoSpan))
            {
              imgSpan = BELVATRA.Common.Utils.ByteToPhoto(aLogoSpan);
              if (imgSpan != null)
              {
                // The ini entry is written only after Save returns. An exception here ends the
                // whole update, so logos later in the order span, login, about, desktop are
                // skipped.
                imgSpan.Save(strLogoPath + logoSpan);
                configIni.WriteValue("DiyLogo", "span", logoSpan);
              }
            }
          }
          if (logoLogin != null && logoLogin.Trim().Length > 0 && !"0".Equals(logoLogin))
          {
            if ("-1".Equals(logoLogin))
            {
              configIni.WriteValue("DiyLogo", "login", "");
            }
            else if (aLogoLogin != null && IsInLogoFolder(logoLogin))
            {
              imgLogin = BELVATRA.Common.Utils.ByteToPhoto(aLogoLogin);
              if (imgLogin != null)
              {
                imgLogin.Save(strLogoPath + logoLogin);
                configIni.WriteValue("DiyLogo", "login", logoLogin);
              }
            }
          }
          if (logoAbout != null && logoAbout.Trim().Length > 0 && !"0".Equals(logoAbout))
          {
            if ("-1".Equals(logoAbout))
            {
              configIni.WriteValue("DiyLogo", "about", "");
            }
            else if (aLogoAbout != null && IsInLogoFolder(logoAbout))
            {
              imgAbout = BELVATRA.Common.Utils.ByteToPhoto(aLogoAbout);
              if (imgAbout != null)
              {
                imgAbout.Save(strLogoPath + logoAbout);
                configIni.WriteValue("DiyLogo", "about", logoAbout);
              }
            }
          }
          if (logoDesktop != null && logoDesktop.Trim().Length > 0 && !"0".Equals(logoDesktop))
          {
            if ("-1".Equals(logoDesktop))
            {
              configIni.WriteValue("DiyLogo", "desktop", "");
            }
            else if (hDesktop != null && IsInLogoFolder(logoDesktop))
            {
              hDesktop.SaveData(strLogoPath + logoDesktop);
              configIni.WriteValue("DiyLogo", "desktop", logoDesktop);
              // The empty shortcut name makes CreateShortcut fall back to the client name.
              CreateShortcut(logoDesktop, "");
            }
          }
        }
        #endregion
      }
      catch
      {
      }
    }

    /// <summary>
    /// GetFullPath resolves segments such as "..". "logo.png" gives ...\data\logo.png and passes,
    /// while "..\config.ini" resolves outside the folder and fails. Because basePath ends in a
    /// separator, a sibling folder such as data2 cannot pass. An empty name resolves to the folder
    /// itself and fails the length check, and invalid characters throw and give false.
    /// </summary>
    private static bool IsInLogoFolder(string fileName)
    {
      try
      {
        string basePath = Path.GetFullPath(strLogoPath);
        string fullPath = Path.GetFullPath(strLogoPath + fileName);
        return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// 创建桌面快捷方式
    /// </summary>
    /// <param name="_IcoFile">图标文件</param>
    /// <param name="_shortcutName">图标名称</param>
    public static void CreateShortcut(string _IcoFile, string _shortcutName)
    {
      try
      {
        if (_shortcutName == null || _shortcutName.Trim().Length < 1)
          _shortcutName = loginInfo.loginRegInfo.ClientName;
        IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
        // The .lnk goes on the current user's desktop and starts this executable in its startup
        // directory. WindowStyle 1 requests a normal window, and the icon comes from the data
        // folder.
        IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + ("//" + _shortcutName + ".lnk"));
        shortcut.TargetPath = System.Windows.Forms.Application.ExecutablePath;
        shortcut.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
        shortcut.WindowStyle = 1;
        shortcut.Description = "";
        shortcut.IconLocation = System.Windows.Forms.Application.StartupPath + @"\data\" + _IcoFile;
        shortcut.Save();
      }
      catch
      {
      }
      
    }
    #endregion
  }
}
