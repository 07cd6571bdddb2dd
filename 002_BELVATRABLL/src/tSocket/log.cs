/*
 * Stores text messages as separate files in folders below the application's startup folder and
 * reads them back for one user at a time. WriteData saves each text to a new GUID-named file;
 * ReadDataS2C scans files with a given extension, keeps the first message of each file whose user
 * ID matches, deletes that file and writes any later messages to a new file; DeleteDataS2C removes
 * every file with the extension. All three use the extension dat when none is given, and they
 * catch every exception and return normally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace BELVATRA.BLL.tSocket
{
    public class log
    {
        /// <summary>
        /// GPS日志数据路径
        /// </summary>
        public static string LogDir = Application.StartupPath + "\\log";

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="_Directory">路径</param>
        /// <param name="text">数据</param>
        /// <param name="_Ext">扩展名</param>
        public void WriteData(string _Directory, string text, string _Ext)
        {
            try
            {
                if (_Ext == null || _Ext.Trim().Length < 1)
                {
                    _Ext = "dat";
                }
                string strPath = Application.StartupPath + "\\" + _Directory;
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
                // A new GUID name means every call writes a separate file, so two writes never
                // overwrite each other.
                FileStream fs = new FileStream(strPath + "\\" + Guid.NewGuid().ToString() + "." + _Ext, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                sw.Write(text);
                sw.Close();
                fs.Close();
                fs.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 以字符串形式读取GPRS终端数据
        /// lstText为返回数据字符串列表，lstMsgBody为返回数据对象列表
        /// </summary>
        /// <param name="_Directory">读取数据的文件</param>
        /// <param name="_ReadCount">读取条数（<=0时，读取全部文件）</param>
        public void ReadDataS2C(string _Directory,ref List<string> lstText, ref List<MsgBody> lstMsgBodyS2C,
            int _ReadCount, string _UserID, string _Ext)
        {
            try
            {
                // lstText is always replaced with a new list, while lstMsgBodyS2C keeps its
                // contents and only gains matching messages.
                lstText = new List<string>();

                string strPath = Application.StartupPath + "\\" + _Directory;
                if (Directory.Exists(strPath))
                {
                    DirectoryInfo folder = new DirectoryInfo(strPath);

                    if (_Ext == null || _Ext.Trim().Length < 1)
                    {
                        _Ext = "dat";
                    }
                    FileInfo[] files = folder.GetFiles("*." + _Ext);

                    // Clamps the limit: with 5 files, 0 or 9 becomes 5, while 2 stays 2.
                    if (_ReadCount <= 0 || _ReadCount > files.Length)
                    {
                        _ReadCount = files.Length;
                    }
                    // f walks every file but iCount counts only files consumed for this user, so
                    // with _ReadCount 2 the loop stops after the second match or when the files
                    // run out. GetFiles does not promise any order.
                    for (int iCount = 0, f = 0; f < files.Length && iCount < _ReadCount; f++)
                    {
                        FileInfo file = files[f];

                        string strDataNew = "";
                        string strDataOld = "";
                        StreamReader sr = file.OpenText();
                        string strLine = sr.ReadLine();
                        int intIXVANORCount = 0;
                        while (strLine != null)
                        {
                            // Lines up to the one before the second "<ixvanor>" form the first message
                            // and are joined without line breaks. Later lines are kept, each
                            // prefixed with "\n". For example, "<ixvanor>a","x","<ixvanor>b" gives new
                            // "<ixvanor>ax" and old "\n<ixvanor>b".
                            if (strLine.IndexOf("<ixvanor>") >= 0)
                            {
                                intIXVANORCount++;
                            }

                            if (intIXVANORCount <= 1)
                            {
                                strDataNew = strDataNew + strLine;
                            }
                            else
                            {
                                strDataOld = strDataOld + "\n" + strLine;
                            }
                            strLine = sr.ReadLine();
                        }
                        // The user ID comes from the first message only; a null or blank _UserID
                        // matches nothing, so no file is touched.
                        MsgBody msbd = new MsgBody();
                        msbd.LoadDataS2C(strDataNew);
                        if (_UserID != null && _UserID.Trim().Length > 0 && _UserID.Equals(msbd.User_ID))
                        {
                            if (lstMsgBodyS2C != null)
                            {
                                lstMsgBodyS2C.Add(msbd);
                            }
                            if (lstText != null)
                            {
                                lstText.Add(strDataNew);
                            }

                            // The reader is closed before Delete because its open handle would
                            // otherwise keep the file in use.
                            sr.Close();
                            file.Delete();

                            // The file array was read before the loop, so this new file is left
                            // for a later call. Its leading "\n" reads back as an empty first
                            // line, so "\n<ixvanor>b" later yields the message "<ixvanor>b".
                            if (intIXVANORCount > 1 && strDataOld != null && strDataOld.Trim().Length > 0)
                            {
                                WriteData(_Directory, strDataOld, _Ext);
                            }
                            iCount++;
                        }
                        else
                        {
                            // Files for other users are closed and left on disk.
                            sr.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 读取GPRS终端数据
        /// </summary>
        public void ReadDataS2C(string _Directory, ref List<MsgBody> lstMsgBody,
            int _ReadCount, string _UserID, string _Ext)
        {
            try
            {
                // Only the message objects reach the caller; the text list is a local that is
                // dropped.
                lstMsgBody = new List<MsgBody>();
                List<string> lstText = new List<string>();
                ReadDataS2C(_Directory, ref lstText, ref lstMsgBody, _ReadCount,_UserID,_Ext);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清空所有数据
        /// </summary>
        public void DeleteDataS2C(string _Directory, string _Ext)
        {
            try
            {
                string strPath = Application.StartupPath + "\\" + _Directory;
                if (Directory.Exists(strPath))
                {
                    DirectoryInfo folder = new DirectoryInfo(strPath);

                    if (_Ext == null || _Ext.Trim().Length < 1)
                    {
                        _Ext = "dat";
                    }
                    FileInfo[] files = folder.GetFiles("*." + _Ext);

                    // Each delete has its own try, so a file that cannot be deleted does not stop
                    // the rest; subfolders are not searched.
                    for (int f = 0; f < files.Length; f++ )
                    {
                        try
                        {
                            files[f].Delete();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
