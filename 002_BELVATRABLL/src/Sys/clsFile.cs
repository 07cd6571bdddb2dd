/*
 * Server-side file services exposed over .NET Remoting: byte-array upload and download under
 * server folders, a daily client log, an upgrade switch read from ServerConfig.ini, and custom
 * logo delivery gated by registration info. Every path built from caller input passes through
 * CombineInFolder, which resolves it and refuses anything outside the given folder. The
 * shared-file methods also require that folder to lie under the image or attachment root from
 * GetServerImgLocation or GetServerAttachLocation. Those root methods read TblSysConfig, create
 * their directories on demand and can rewrite the configured path. Public methods swallow
 * exceptions and report failure as false, null, an empty string or a marker value.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BELVATRA.Common;
using BELVATRA.BLL.TLib.Server;
using BELVATRA.BLL.TLib.Server.certification;

namespace BELVATRA.BLL.Sys
{
    /// <summary>
    /// 文件基类<br />
    /// 包括上传本地文件及读配置文件的方法及对象<br />
    /// 这个类继承自MarshalByRefObject<br />
    /// 继承自MarshalByRefObject的类表明，它能处理远程调用,这也是用于连接.NET Remoting应用程序的所有类基类。
    /// </summary>
    public class clsFile : MarshalByRefObject
    {
        /// <summary> 
        ///  ini对象 
        /// </summary> 
        public IniFiles inif = new IniFiles(Application.StartupPath + "\\ServerConfig.ini");

        /// <summary>
        /// 企业图片路径
        /// </summary>
        private string strLogoPath = Application.StartupPath + "\\data\\";
        /// <summary>
        /// 日志文件的上传目录
        /// </summary>
        public string LogDir = Application.StartupPath + "\\client";

        /// <summary> 
        /// 构造 
        /// </summary> 
        public clsFile()
        {
        }

        /// <summary>
        /// 拼接服务器路径与文件名，并确认结果位于服务器路径所在目录之内
        /// </summary>
        private static string CombineInFolder(string serverPath, string name)
        {
            // Appending "x" makes GetDirectoryName return serverPath itself when it ends with a
            // separator: "D:\data\" becomes "D:\data\x" and yields "D:\data". Without a trailing
            // separator, "D:\data" becomes "D:\datax" and the base is "D:\".
            string baseDir = Path.GetDirectoryName(Path.GetFullPath(serverPath + "x"));
            // The trailing separator stops a sibling such as D:\data2 from passing the prefix test
            // for D:\data.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves any ".." in name. For example, "..\x" under D:\data\ becomes
            // D:\x.data, fails the prefix check and throws UnauthorizedAccessException, which the
            // callers' catch blocks turn into false or null.
            string full = Path.GetFullPath(serverPath + name);
            if (!full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException();
            }
            return full;
        }

        /// <summary>
        /// 确认服务器路径位于服务器图片或附件存放目录之内
        /// </summary>
        private bool InServerFolder(string serverPath)
        {
            // Uses the same "x" trick as CombineInFolder to get serverPath's own directory; a null
            // result counts as outside both roots.
            string dir = Path.GetDirectoryName(Path.GetFullPath(serverPath + "x"));
            if (dir == null)
            {
                return false;
            }
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                dir += Path.DirectorySeparatorChar;
            }
            // Both root methods query TblSysConfig and may create their folders on each call.
            // Their results end in a backslash, so the prefix test matches whole folder names. An
            // empty root, which they return after a failure, is skipped.
            foreach (string root in new string[] { GetServerImgLocation(), GetServerAttachLocation() })
            {
                if (root.Length > 0 && dir.StartsWith(Path.GetFullPath(root), StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 上传文件到服务器
        /// </summary>
        /// <param name="serverPath">服务器上文件的路径</param>
        /// <param name="fileName">服务器上文件的名称</param>
        /// <param name="fileArray">文件字节数组</param>
        /// <returns>上传成功返回true，否则返回false。</returns>
        public bool UpLoadFile(string serverPath, string fileName, byte[] fileArray)
        {
            bool fRst = false;
            string fFile = "";
            try
            {
                // A blank serverPath falls back to the root of drive D.
                if (serverPath == null || serverPath.Trim().Length < 1)
                {
                    serverPath = "D:\\";
                }

                if (fileName != null && !fileName.Equals(""))
                {
                    // Uploaded files always get a ".data" suffix, matching what DownLoadFile
                    // appends when reading them back.
                    fFile = CombineInFolder(serverPath, fileName + ".data");
                }
                else
                {
                    fRst = false;
                }

                // With a blank fileName, fFile is still empty, so this constructor throws and the
                // catch returns false. CreateNew also fails when the file already exists, so an
                // upload never overwrites a file.
                FileStream fstrem = new FileStream(fFile, FileMode.CreateNew, FileAccess.Write);
                fstrem.Write(fileArray, 0, fileArray.Length);
                fstrem.Close();
                fstrem.Dispose();
                fRst = true;
            }
            catch (System.Exception)
            {
                fRst = false;
            }
            return fRst;
        }

        /// <summary>
        /// 写入日志文件信息
        /// </summary>
        /// <param name="text"></param>
        public void WriteTxt(string text)
        {
            try
            {
                // Writes one log file per day, named by the current date under LogDir. Append
                // creates the file when it is missing, but if the client folder is missing the
                // open fails and the catch drops the entry silently.
                FileStream fstrem = new FileStream(LogDir + "\\db_client_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt", FileMode.Append);
                StreamWriter writer = new StreamWriter(fstrem, System.Text.Encoding.Default);
                // Each entry starts on a new line with the local timestamp and a tab before the
                // text.
                writer.Write("\r\n" + DateTime.Now + " \t " + text);
                writer.Close();
                fstrem.Close();
                fstrem.Dispose();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 读取配置文件判断是否允许升级。值为-1时禁止，其余允许。
        /// </summary>
        /// <returns></returns>
        public bool IsUpdatePass()
        {
            bool result = true;
            try
            {
                // A missing key defaults to "0". Only the exact value "-1" disables upgrades, and
                // a read failure leaves them allowed.
                string isupdate = inif.ReadValue("ServerDB", "IsUpdatePass", "0");
                if (isupdate.Equals("-1"))
                {
                    result = false;
                }
            }
            catch
            {
            }
            return result;

        }

        /// <summary>
        /// 从服务器下载文件
        /// </summary>
        /// <param name="serverPath">服务器上文件的路径</param>
        /// <param name="fileName">服务器上文件的名称</param>
        /// <returns>文件的字节数组。</returns>
        public byte[] DownLoadFile(string serverPath, string fileName)
        {
            byte[] bytes = null;
            string fFile = "";
            string[] fileNames;
            string filenams = "";
            string sMac = "";
            try
            {

                if (serverPath == null || serverPath.Trim().Length < 1)
                {
                    serverPath = "D:\\";
                }

                if (fileName != null && !fileName.Equals(""))
                {
                    // fileName carries two comma-separated parts, and only the first names the
                    // file. Without a comma, fileNames[1] throws and the method returns null.
                    fileNames = fileName.Split(',');
                    filenams = fileNames[0].Trim().ToString();
                    sMac = fileNames[1].Trim().ToString();
                    fFile = CombineInFolder(serverPath, filenams + ".data");
                }
                else
                {
                    // A null or empty fileName returns null before any file access.
                    return null;
                }
                // Reads the whole file in one call. Because the length is cast to int for
                // ReadBytes, files of 2 GB or more cannot be read this way.
                FileStream fstrem = new FileStream(fFile, FileMode.Open, FileAccess.Read);
                System.IO.BinaryReader binary = new System.IO.BinaryReader(fstrem);
                bytes = binary.ReadBytes((int)(fstrem.Length));
                fstrem.Close();

            }
            catch (System.Exception)
            {
                // A missing file, a path outside serverPath or a malformed name all end here as
                // null, so callers cannot tell the causes apart.
                return null;
            }
            return bytes;
        }

        /// <summary>
        /// 下载共享文件为提供给桌面应用下载
        /// </summary>
        /// <param name="serverPath">文件存放目录</param>
        /// <param name="fileName">文件名称</param>
        /// <returns></returns>
        public byte[] DownLoadFileS(string serverPath, string fileName)
        {
            byte[] bytes = null;
            string fFile = "";
            try
            {

                if (serverPath == null || serverPath.Trim().Length < 1)
                {
                    serverPath = "D:\\";
                }

                if (fileName != null && !fileName.Equals(""))
                {
                    // Unlike DownLoadFile, this shared variant also requires serverPath to lie
                    // inside the image or attachment root. It uses fileName as given, with no
                    // ".data" suffix.
                    if (!InServerFolder(serverPath))
                    {
                        return null;
                    }
                    fFile = CombineInFolder(serverPath, fileName);
                }
                else
                {
                    return null;
                }
                FileStream fstrem = new FileStream(fFile, FileMode.Open, FileAccess.Read);
                System.IO.BinaryReader binary = new System.IO.BinaryReader(fstrem);
                bytes = binary.ReadBytes((int)(fstrem.Length));
                fstrem.Close();
            }
            catch (System.Exception)
            {
                return null;
            }
            return bytes;
        }

        /// <summary>
        /// 上传共享文件
        /// </summary>
        /// <param name="serverPath"></param>
        /// <param name="fileName"></param>
        /// <param name="fileArray"></param>
        /// <returns></returns>
        public bool UpLoadFileS(string serverPath, string fileName, byte[] fileArray)
        {
            bool fRst = false;
            string fFile = "";
            try
            {
                if (serverPath == null || serverPath.Trim().Length < 1)
                {
                    serverPath = "D:\\";
                }

                if (fileName != null && !fileName.Equals(""))
                {
                    // Shared uploads must target a folder under the image or attachment root, and
                    // the file name keeps its own extension.
                    if (!InServerFolder(serverPath))
                    {
                        return false;
                    }
                    fFile = CombineInFolder(serverPath, fileName);
                }
                else
                {
                    fRst = false;
                }

                // CreateNew makes the upload fail when a file of that name exists. An empty fFile
                // from a blank name also throws into the catch.
                FileStream fstrem = new FileStream(fFile, FileMode.CreateNew, FileAccess.Write);

                fstrem.Write(fileArray, 0, fileArray.Length);
                fstrem.Close();
                fstrem.Dispose();

                fRst = true;
            }
            catch (System.Exception)
            {
                fRst = false;
            }
            return fRst;
        }


        /// <summary>
        /// 桌面启动显示的图片logo
        /// <param name="_NameSpan">登录界面logo显示的名称</param>
        /// <param name="_NameAbout">关于界面LOGO显示的名称</param>
        /// <param name="_NameLogin">登录面板LOGO显示的名称</param>
        /// <param name="_NameDesktop">桌面右键LOGO显示的名称</param>
        /// <param name="_bytSpan">登录界面logo的图片字节</param>
        /// <param name="_bytAbout">关于界面LOGO的图片字节</param>
        /// <param name="_bytLogin">登录面板LOGO的图片字节</param>
        /// <param name="_iconDesktop">桌面右键LOGO显示的图片字节</param>
        /// </summary>
        public bool getLogo(ref string _NameSpan,
                            ref string _NameAbout,
                            ref string _NameLogin,
                            ref string _NameDesktop,
                            ref byte[] _bytSpan,
                            ref byte[] _bytAbout,
                            ref byte[] _bytLogin,
                            ref IconDir _iconDesktop)
        {
            bool rtn = false;
            try
            {
                //--检查是否有权使用定制桌面
                BELVATRA.BLL.TLib.Server.certification.RegSN regSN = new BELVATRA.BLL.TLib.Server.certification.RegSN();
                string msg = "";
                RegInfo info = regSN.getRegInfo(ref msg);
                // Custom logos need menu code 9001 in the registration list. It is searched with
                // its surrounding commas, so a code such as 19001 does not match. Without it,
                // every name is set to "-1" and every image to null.
                if (info == null || info.MenuNbList == null || info.MenuNbList.IndexOf(",9001,") < 0)
                {
                    _NameSpan = "-1";
                    _bytSpan = null;
                    _NameDesktop = "-1";
                    _iconDesktop = null;
                    _NameAbout = "-1";
                    _bytAbout = null;
                    _NameLogin = "-1";
                    _bytLogin = null;
                }
                else
                {
                    // The four logo file names come from the DiyLogo section of ServerConfig.ini
                    // and are looked up under the data folder beside the executable.
                    string fLoginLogo = inif.ReadValue("DiyLogo", "login"); //获取登录界面配置
                    string fSpanLogo = inif.ReadValue("DiyLogo", "span"); //获取启动界面配置
                    string fAboutLogo = inif.ReadValue("DiyLogo", "about"); //获取关于界面配置
                    string fDesktopLogo = inif.ReadValue("DiyLogo", "desktop"); //获取桌面右键图标

                    // Each logo follows one protocol based on the name the caller already holds. A
                    // different configured name whose file exists returns that name with its
                    // bytes. A configured name equal to the caller's returns "0" with no bytes,
                    // and anything else returns "-1". For example, a caller holding "a.png" while
                    // the config says "b.png" gets "b.png" and the bytes of data\b.png.
                    if (fSpanLogo != null && fSpanLogo.Trim().Length > 0 && !fSpanLogo.Equals(_NameSpan) && File.Exists(strLogoPath + fSpanLogo))
                    {
                        _bytSpan = Utils.PhotoToByte(strLogoPath + fSpanLogo);
                        _NameSpan = fSpanLogo;
                    }
                    else if (fSpanLogo.Equals(_NameSpan))
                    {
                        _NameSpan = "0";
                        _bytSpan = null;
                    }
                    else
                    {
                        _NameSpan = "-1";
                        _bytSpan = null;
                    }

                    if (fAboutLogo != null && fAboutLogo.Trim().Length > 0 && !fAboutLogo.Equals(_NameAbout) && File.Exists(strLogoPath + fAboutLogo))
                    {
                        _bytAbout = Utils.PhotoToByte(strLogoPath + fAboutLogo);
                        _NameAbout = fAboutLogo;
                    }
                    else if (fAboutLogo.Equals(_NameAbout))
                    {
                        _NameAbout = "0";
                        _bytAbout = null;
                    }
                    else
                    {
                        _NameAbout = "-1";
                        _bytAbout = null;
                    }

                    if (fLoginLogo != null && fLoginLogo.Trim().Length > 0 && !fLoginLogo.Equals(_NameLogin) && File.Exists(strLogoPath + fLoginLogo))
                    {
                        _bytLogin = Utils.PhotoToByte(strLogoPath + fLoginLogo);
                        _NameLogin = fLoginLogo;
                    }
                    else if (fLoginLogo.Equals(_NameLogin))
                    {
                        _NameLogin = "0";
                        _bytLogin = null;
                    }
                    else
                    {
                        _NameLogin = "-1";
                        _bytLogin = null;
                    }

                    if (fDesktopLogo != null && fDesktopLogo.Trim().Length > 0 && !fDesktopLogo.Equals(_NameDesktop) && File.Exists(strLogoPath + fDesktopLogo))
                    {
                        // The desktop icon is added to the caller's IconDir, or to a new one when
                        // the caller passed null.
                        if (_iconDesktop == null)
                        {
                            _iconDesktop = new IconDir();
                        }
                        _iconDesktop.AddIcon(strLogoPath + fDesktopLogo);
                        _NameDesktop = fDesktopLogo;
                    }
                    else if (fDesktopLogo.Equals(_NameDesktop))
                    {
                        _NameDesktop = "0";
                        _iconDesktop = null;
                    }
                    else
                    {
                        _NameDesktop = "-1";
                        _iconDesktop = null;
                    }
                }
                // True means the ref values were set, including the unlicensed case where all are
                // "-1". False comes only from an exception, after which the ref values may be
                // partly updated.
                rtn = true;
            }
            catch (System.Exception)
            {
                rtn = false;
            }
            return rtn;
        }

        /// <summary>
        /// 获取图片的本地存放目录
        /// </summary>
        /// <returns></returns>
        public string GetServerImgLocation()
        {
            string location = "";
            try
            {
                // The base folder comes from the TblSysConfig row for the server file storage
                // path. A missing row or empty value falls back to the executable's folder.
                string strSql = "select fValue from TblSysConfig where ftype='服务器文件存放路径'";
                DataTable dt = BELVATRA.DBUtility.DbHelperSQL.Query(strSql).Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["fValue"] != null && !dt.Rows[0]["fValue"].ToString().Equals(""))
                    {
                        location = dt.Rows[0]["fValue"].ToString();
                    }
                    else
                    {
                        location = Application.StartupPath;
                    }
                }
                else
                {
                    location = Application.StartupPath;
                }

                // ServerImg is added below the chosen base; for example, a stored E:\files gives
                // E:\files\ServerImg\.
                location = location + "\\ServerImg";
                if (!Directory.Exists(location))
                {
                    try
                    {
                        // If the folder cannot be created under the configured base, it is created
                        // beside the executable instead. The config row is then rewritten to that
                        // local base so later calls use it, but only when the local folder did not
                        // exist yet.
                        DirectoryInfo dif = Directory.CreateDirectory(location);
                    }
                    catch
                    {
                        string localDir = Application.StartupPath;
                        location = localDir + "\\ServerImg";
                        if (!Directory.Exists(location))
                        {
                            DirectoryInfo dif = Directory.CreateDirectory(location);
                            strSql = "update TblSysConfig set fValue='" + localDir.Replace("'", "''") + "' where ftype='服务器文件存放路径'";
                            BELVATRA.DBUtility.DbHelperSQL.ExecuteSql(strSql);
                        }
                    }
                }
                // The trailing backslash lets callers append a file name directly. An exception
                // anywhere returns "" instead.
                location = location + "\\";
            }
            catch
            { }
            return location;
        }

        /// <summary>
        /// 获取附件的本地存放目录
        /// </summary>
        /// <returns></returns>
        public string GetServerAttachLocation()
        {
            string location = "";
            try
            {
                // Mirrors GetServerImgLocation for attachments, with the same fallback to the
                // executable's folder but its own TblSysConfig row and a ServerAttach subfolder.
                string strSql = "select fValue from TblSysConfig where ftype='服务器附件存放路径'";
                DataTable dt = BELVATRA.DBUtility.DbHelperSQL.Query(strSql).Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["fValue"] != null && !dt.Rows[0]["fValue"].ToString().Equals(""))
                    {
                        location = dt.Rows[0]["fValue"].ToString();
                    }
                    else
                    {
                        location = Application.StartupPath;
                    }
                }
                else
                {
                    location = Application.StartupPath;
                }

                location = location + "\\ServerAttach";
                if (!Directory.Exists(location))
                {
                    try
                    {
                        DirectoryInfo dif = Directory.CreateDirectory(location);
                    }
                    catch
                    {
                        string localDir = Application.StartupPath;
                        location = localDir + "\\ServerAttach";
                        if (!Directory.Exists(location))
                        {
                            DirectoryInfo dif = Directory.CreateDirectory(location);
                            // As for images, a failed create under the configured base rewrites
                            // the attachment path row to the executable's folder, but only when
                            // the local ServerAttach folder is newly created.
                            strSql = "update TblSysConfig set fValue='" + localDir.Replace("'", "''") + "' where ftype='服务器附件存放路径'";
                            BELVATRA.DBUtility.DbHelperSQL.ExecuteSql(strSql);
                        }
                    }
                }
                // Returned with a trailing backslash, or as "" after any exception, which
                // InServerFolder then skips.
                location = location + "\\";
            }
            catch
            { }
            return location;
        }
    }
}
