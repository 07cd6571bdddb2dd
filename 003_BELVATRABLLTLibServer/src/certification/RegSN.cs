/*
 * Converts registration data between RegInfo, a '|'-separated plain code and its DES-encrypted
 * form, and keeps the encrypted code in the first tblConfig row or on a USB key. RegInfo2RegSN and
 * RegSN2RegInfo encode and parse, and the PWD variants add encryption with the shared pwd key.
 * getRegInfo reads the key first and falls back to the database only when the key read fails.
 * RegType "0" codes live in the database and must match this machine's request code, "1" codes
 * live on the key, and an enabled code found past EndDate is written back disabled. Failures
 * return false or null, with text passed out through a ref message string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Security.Cryptography;


namespace BELVATRA.BLL.TLib.Server.certification
{
    /// <summary>
    /// Derives from MarshalByRefObject, so callers in another application domain reach this
    /// instance by reference rather than receiving a copy.
    /// </summary>
    public class RegSN : System.MarshalByRefObject
    {
        /// <summary>
        /// Key passed to every DESEncrypt and DESDecrypt call in this class; stored codes were
        /// encrypted with it, so it must stay the same for them to be read back.
        /// </summary>
        private string pwd = "CHANGEME";

        /// <summary>
        /// Prefix every plain code must start with. RegInfo2RegSN writes it and RegSN2RegInfo
        /// checks it at position 0. Splitting on '|' turns it into element 0, which is why
        /// RegInfo.len counts 15 parts for 14 values.
        /// </summary>
        public string firstStr = "RENBERA|";

        private BELVATRA.BLL.TLib.Server.tblConfig bllConfig = new BELVATRA.BLL.TLib.Server.tblConfig();

        /// <summary>
        /// Read only for its len value in the constructor.
        /// </summary>
        private RegInfo regInfo = new RegInfo();

        /// <summary>
        /// Expected number of '|'-separated parts, copied from RegInfo.len (15) in the constructor.
        /// </summary>
        private int len = 0;

        public RegSN()
        {
            try
            {
                len = regInfo.len;
            }
            catch { }
        }

        /// <summary>
        /// 由注册码获得注册信息。
        /// </summary>
        /// <param name="_RegSN"></param>
        /// <param name="_reg"></param>
        /// <returns></returns>
        public bool RegSN2RegInfo(string _RegSN, ref RegInfo _reg, ref string _msg)
        {
            bool ret = false;
            try
            {
                // The input must be longer than 5 characters after trimming and begin exactly with
                // firstStr. Otherwise the parse-failure message is set and false is returned.
                if (_RegSN != null && _RegSN.Trim().Length > 5 && _RegSN.IndexOf(firstStr) == 0)
                {
                    // Example: prefix|c|n|name|0|req|d1|d2|1|p|vt|vn|m1,m2|memo|25 splits into 15
                    // parts, with the prefix text at index 0 and MaxUser at index 14. A field that
                    // itself contains '|' changes the count, and the code is then rejected.
                    string[] arrReg = _RegSN.Split('|');
                    if (arrReg != null && arrReg.Length == len)
                    {
                        // A fresh RegInfo replaces the caller's object. RegSN is not part of the
                        // code, so it stays null here, and the loaders set it afterwards.
                        _reg = new RegInfo();
                        _reg.CfgID = arrReg[1];
                        _reg.ClientNb = arrReg[2];
                        _reg.ClientName = arrReg[3];
                        _reg.RegType = arrReg[4];
                        _reg.ReqSN = arrReg[5];
                        _reg.RegDate = arrReg[6];
                        _reg.EndDate = arrReg[7];
                        // Only the exact text "1" enables the registration; "0", empty or any
                        // other text leaves it disabled.
                        if (arrReg[8].Equals("1"))
                        {
                            _reg.blnEnabled = true;
                        }
                        else
                        {
                            _reg.blnEnabled = false;
                        }

                        _reg.ProductName = arrReg[9];
                        _reg.VersionType = arrReg[10];
                        _reg.VersionNum = arrReg[11];
                        if (arrReg[12] != null)
                        {
                            // Wrapping the list in commas turns "m1,m2" into ",m1,m2,". A search
                            // for ",m1," then cannot match a longer number such as m10.
                            _reg.MenuNbList = "," + arrReg[12].Trim() + ",";
                        }
                        else
                        {
                            _reg.MenuNbList = "";
                        }

                        _reg.Mero = arrReg[13];
                        // MaxUser starts at 0 and an empty field keeps it there. A non-numeric
                        // value such as "abc" makes Convert.ToInt32 throw, the inner catch
                        // swallows the exception, and MaxUser stays 0. A value of "25" gives 25.
                        _reg.MaxUser = 0;
                        if (arrReg[14] != null && arrReg[14].Trim().Length > 0)
                        {
                            try
                            {
                                _reg.MaxUser = Convert.ToInt32(arrReg[14]);
                            }
                            catch { }
                        }
                        ret = true;
                    }
                    else
                    {
                        _msg = "注册信息内容错误。";
                    }
                }
                else
                {
                    _msg = "数据解析失败，请确定注册信息正确。";
                }
            }
            catch { }
            // Exceptions anywhere above are swallowed, leaving ret false and _msg as it was.
            return ret;
        }
        /// <summary>
        /// 由加密数据获得注册信息。
        /// </summary>
        /// <param name="_RegSN"></param>
        /// <param name="_reg"></param>
        /// <returns></returns>
        public bool RegSN2RegInfoPWD(string _RegSN, ref RegInfo _reg, ref string _msg)
        {
            bool ret = false;
            try
            {
                // An empty input returns false without setting a message. Otherwise the text is
                // decrypted with pwd and passed to RegSN2RegInfo, whose checks and messages apply
                // to the decrypted code; a decryption exception is swallowed and returns false.
                if (_RegSN != null && _RegSN.Trim().Length > 0)
                {
                    string sn = BELVATRA.Common.Encryptor.DESDecrypt(_RegSN, pwd);
                    ret = RegSN2RegInfo(sn, ref _reg, ref _msg);
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// 由注册信息获得注册码。
        /// </summary>
        /// <param name="_reg"></param>
        /// <param name="_RegSN"></param>
        /// <returns></returns>
        public bool RegInfo2RegSN(RegInfo _reg, ref string _RegSN, ref string _msg)
        {
            bool ret = false;
            try
            {
                if (_reg != null)
                {
                    // Writes the prefix and then the fields in the same order RegSN2RegInfo reads
                    // them, indices 1 through 14, so the two methods must change together.
                    _RegSN = firstStr
                               + _reg.CfgID + "|"
                               + _reg.ClientNb + "|"
                               + _reg.ClientName + "|"
                               + _reg.RegType + "|"
                               + _reg.ReqSN + "|"
                               + _reg.RegDate + "|" 
                               + _reg.EndDate + "|";
                    // Enabled is written as "1" or "0", the only distinction the parser makes.
                    if (_reg.blnEnabled)
                    {
                        _RegSN = _RegSN + "1";
                    }
                    else
                    {
                        _RegSN = _RegSN + "0";
                    }
                    _RegSN = _RegSN
                               + "|" + _reg.ProductName
                               + "|" + _reg.VersionType
                               + "|" + _reg.VersionNum
                               + "|" + _reg.MenuNbList
                               + "|" + _reg.Mero +"|";
                    // A negative MaxUser, such as the RegInfo default of -1, is set to 0 on the
                    // caller's own object, so encoding also changes the input; -1 is written as
                    // "...|0".
                    if (_reg.MaxUser < 0)
                    {
                        _reg.MaxUser = 0;
                    }
                    _RegSN = _RegSN + _reg.MaxUser.ToString();
                    ret = true;
                }
                else
                {
                    _msg = "没有数据。";
                }
            }
            catch (Exception ex)
            {
                // On an exception the output is cleared and the exception text becomes the
                // message.
                _RegSN = "";
                _msg = ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// 由注册信息获得注册码。RegSN是加密过的注册码。
        /// </summary>
        /// <param name="_reg"></param>
        /// <param name="_RegSN"></param>
        /// <returns></returns>
        public bool RegInfo2RegSNPWD(RegInfo _reg, ref string _RegSN, ref string _msg)
        {
            bool ret = false;
            try
            {
                if (_reg != null)
                {
                    // Encryption happens only after a successful plain encode. On failure false is
                    // returned and _RegSN keeps whatever the encoder left in it.
                    if (RegInfo2RegSN(_reg, ref _RegSN, ref _msg))
                    {
                        _RegSN = BELVATRA.Common.Encryptor.DESEncrypt(_RegSN, pwd);
                        ret = true;
                    }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// 得到本机申请码。
        /// </summary>
        /// <returns></returns>
        public bool getLocalReqSN(ref string _msg)
        {
            bool ret = false;
            try
            {
                // The native call fills up to 512 bytes. Its bool result is not checked, so the
                // decoded buffer alone decides success.
                byte[] data = new byte[512];
                datali.GetPhyNumData(data);
                // The whole buffer is decoded with the system default encoding. String.Trim
                // removes whitespace but not '\0', so any zero padding after the text is part of
                // the string that gets hashed.
                _msg = System.Text.Encoding.Default.GetString(data);
                if (_msg != null && _msg.Trim().Length > 0)
                {
                    _msg = _msg.Trim();
                    // The request code is the MD5 of that text from Utils.MD5, and the raw text is
                    // kept if the hash comes back empty. The result travels in _msg, which carries
                    // the code on success and error text on failure.
                    string md5_msg = BELVATRA.Common.Utils.MD5(_msg);
                    if (md5_msg != null && md5_msg.Trim().Length > 0)
                    {
                        _msg = md5_msg;
                    }
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the failure message, and false is returned.
                _msg = "获取申请码失败。" + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// 获得数据库中的注册信息。
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        private RegInfo getRegInfoFromDB(ref string _msg)
        {
            RegInfo ret = null;
            try
            {
                // An empty filter loads the config rows, but only the first row's fRegSN is used.
                List<BELVATRA.Model.tblConfig> lstCfg = bllConfig.GetModelList("");
                if (lstCfg != null && lstCfg.Count > 0)
                {
                    if (lstCfg[0].fRegSN != null && lstCfg[0].fRegSN.Trim().Length > 0)
                    {
                        // The stored value is encrypted and is decrypted with pwd before parsing;
                        // the encrypted form is what goes into RegSN below.
                        string sn = BELVATRA.Common.Encryptor.DESDecrypt(lstCfg[0].fRegSN, pwd);
                        if (RegSN2RegInfo(sn, ref ret, ref _msg))
                        {
                            // Database codes must have RegType "0"; a key-type code found here is
                            // rejected with a message.
                            if ("0".Equals(ret.RegType))
                            {
                                ret.RegSN = lstCfg[0].fRegSN;
                                string localReqSN = "";
                                if (getLocalReqSN(ref localReqSN))
                                {
                                    // The code's ReqSN must equal this machine's current request
                                    // code, which ties a database registration to the machine it
                                    // was issued for.
                                    if (localReqSN != null && localReqSN.Trim().Length > 0 && localReqSN.Equals(ret.ReqSN))
                                    {
                                        if (ret.blnEnabled)
                                        {
                                            if (ret.EndDate != null && ret.EndDate.Trim().Length > 0)
                                            {
                                                string nowDate = BELVATRA.Common.Utils.GetDate();
                                                // Both dates must be in yyyy-MM-dd form, or
                                                // ParseExact throws and the outer catch sets the
                                                // read-error message. Only a current date strictly
                                                // after EndDate expires the code, so it stays
                                                // enabled through EndDate itself.
                                                if (DateTime.ParseExact(nowDate, "yyyy-MM-dd", null) > DateTime.ParseExact(ret.EndDate, "yyyy-MM-dd", null))
                                                {
                                                    // The expired record is still returned with
                                                    // blnEnabled false, so callers must check that flag.
                                                    // The re-save result is ignored, and because _msg is
                                                    // shared with the save, it may afterwards hold the
                                                    // request code that getLocalReqSN wrote there.
                                                    ret.blnEnabled = false;
                                                    if (SaveRegInfoToDB(ret, ref _msg))
                                                    { 
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ret = null;
                                       _msg = "注册信息不正确。";
                                    }
                                }
                                else
                                {
                                    ret = null;
                                    // getLocalReqSN returns its failure text through the same
                                    // string, so that text becomes the message.
                                    _msg = localReqSN;
                                }
                            }
                            else 
                            {
                                ret = null;
                                _msg = "注册类型不正确。"; 
                            }
                        }
                        else
                        {
                            // A parse failure returns null, with whatever message RegSN2RegInfo
                            // set.
                            ret = null;
                        }
                    }
                    else
                    {
                        _msg = "无注册信息。";
                    }
                }
                else
                {
                    _msg = "未找到数据。";
                }
            }
            catch (Exception ex)
            {
                _msg = "读取数据错误。" + ex.Message;
            }
            return ret;
        }
        /// <summary>
        /// 获加密取狗中的注册信息。
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        private RegInfo getRegInfoFromUSB(ref string _msg)
        {
            RegInfo ret = null;
            try
            {
                // Reads up to 10240 bytes from the key through datali.readData.
                byte[] reg_code = new byte[10240];
                if (datali.readData(reg_code))
                {
                    string regSN = System.Text.Encoding.Default.GetString(reg_code);
                    if (regSN != null)
                    {
                        // The buffer is decoded in full, so spaces and '\0' padding are stripped
                        // before decryption.
                        regSN = regSN.Replace(" ", "");
                        regSN = regSN.Replace("\0", "");
                    }
                        
                    if (regSN != null && regSN.Trim().Length > 0)
                    {
                        string sn = BELVATRA.Common.Encryptor.DESDecrypt(regSN, pwd);
                        if (RegSN2RegInfo(sn, ref ret, ref _msg))
                        {
                            // Key codes must have RegType "1". Unlike the database path, no
                            // request-code comparison is made.
                            if ("1".Equals(ret.RegType))
                            {
                                ret.RegSN = regSN;
                                if (ret.blnEnabled)
                                {
                                    if (ret.EndDate != null && ret.EndDate.Trim().Length > 0)
                                    {
                                        string nowDate = BELVATRA.Common.Utils.GetDate();
                                        // Same expiry rule as the database path: a date strictly
                                        // after EndDate disables the code, which is then written
                                        // back to the key, and the write result is ignored.
                                        if (DateTime.ParseExact(nowDate, "yyyy-MM-dd", null) > DateTime.ParseExact(ret.EndDate, "yyyy-MM-dd", null))
                                        {
                                            ret.blnEnabled = false;
                                            if (SaveRegInfoToUSB(ret, ref _msg))
                                            { 
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ret = null;
                                _msg = "加密狗中注册数据错误。"; 
                            }
                        }
                        else
                        {
                            ret = null;
                        }
                    }
                    else
                    {
                        _msg = "加密狗中没有数据。";
                    }
                }
                else
                {
                    // "-1" marks a failed key read; getRegInfo uses exactly this value to decide
                    // whether to try the database.
                    _msg = "-1";
                }

                // This check runs after every key-read outcome. When the table has no rows, or the
                // first row has an empty fRegSN, it overwrites _msg, including the "-1" marker,
                // and getRegInfo then does not fall back to the database. A record already read
                // from the key is still returned.
                List<BELVATRA.Model.tblConfig> lstCfg = bllConfig.GetModelList("");
                if (lstCfg != null && lstCfg.Count > 0)
                { 
                    if (lstCfg[0].fRegSN != null && lstCfg[0].fRegSN.Trim().Length > 0)
                    {
                    }
                    else
                    {
                        _msg = "无注册信息。";
                    }
                }
                else
                {
                    _msg = "未找到数据。";
                }                
            }
            catch (Exception ex)
            {
                _msg = "读取数据错误。" + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// 获得注册信息。
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public RegInfo getRegInfo(ref string _msg)
        {
            RegInfo ret = null;
            try
            {
                // The key is tried first. Only a null result with _msg exactly "-1", meaning the
                // key could not be read, leads to the database. Any other null result, such as a
                // key holding no data or an invalid code, is final.
                ret = getRegInfoFromUSB(ref _msg);
                if (ret == null)
                {
                    if ("-1".Equals(_msg))
                    { 
                        ret = getRegInfoFromDB(ref _msg);
                    }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// 获得注册信息。
        /// </summary>
        /// <param name="_msg"></param>
        /// <returns></returns>
        public string getRegInfo_RegSN(ref string _msg)
        {
            string ret = null;
            try
            {
                // Returns the encrypted code as stored on the key or in the database row, or null
                // when no registration was loaded.
                RegInfo reg = getRegInfo(ref _msg);
                if (reg != null)
                { 
                    ret = reg.RegSN;
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// 将注册信息写入数据库。
        /// </summary>
        /// <param name="_reg"></param>
        /// <param name="_Msg"></param>
        /// <returns></returns>
        private bool SaveRegInfoToDB(RegInfo _reg, ref string _Msg)
        {
            bool blnRets = false;
            try
            { 
                // Only database-type codes ("0") are saved here, and their ReqSN must equal this
                // machine's request code.
                if ("0".Equals(_reg.RegType))
                { 
                    // On success getLocalReqSN puts the request code into _Msg, so it is copied
                    // out before _Msg is reused for messages.
                    if (getLocalReqSN(ref _Msg))
                    {
                        string localReqSN = _Msg;
                        if (localReqSN.Equals(_reg.ReqSN))
                        {
                            string newRegSN = "";
                            // The record is re-encoded and encrypted, so any change made to _reg,
                            // such as disabling it, is what gets stored.
                            if (RegInfo2RegSNPWD(_reg, ref newRegSN, ref _Msg))
                            {
                                blnRets = SaveRegSNToDBPWD(newRegSN, ref _Msg);
                            }
                        }
                        else
                        {
                            _Msg = "注册码与申请码不匹配。";
                        }
                    }
                }
                else
                { 
                    _Msg = "注册类型错误。";
                }
            }
            catch (Exception ex)
            {
                _Msg = ex.Message;
            }
            return blnRets;
        }


        /// <summary>
        /// 将带密码的加密后的注册码写入数据库文件中进行验证。
        /// </summary>
        /// <param name="_Msg"></param>
        /// <returns></returns>
        private bool SaveRegSNToDBPWDChk(string _RegSN, ref string _Msg)
        {
            bool blnRets = false;
            try
            {
                // Reads the local request code first; if that fails, false is returned with its
                // error text.
                if (getLocalReqSN(ref _Msg))
                {
                    string localReqSN = _Msg;
                    RegInfo reg = new RegInfo();
                    // The supplied code is decrypted and parsed only to compare its ReqSN; the
                    // encrypted text as given is what gets stored.
                    if (RegSN2RegInfoPWD(_RegSN, ref reg, ref _Msg))
                    {
                        if (localReqSN.Equals(reg.ReqSN))
                        {
                            blnRets = SaveRegSNToDBPWD(_RegSN, ref _Msg);
                        }
                        else
                        {
                            _Msg = "注册码与申请码不匹配。";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _Msg = ex.Message;
            }
            return blnRets;
        }

        /// <summary>
        /// 将带密码的加密后的注册码写入数据库文件中。
        /// </summary>
        /// <param name="_Msg"></param>
        /// <returns></returns>
        private bool SaveRegSNToDBPWD(string _RegSN, ref string _Msg)
        {
            bool blnRets = false;
            try
            {
                if (_RegSN != null && _RegSN.Trim().Length > 0)
                {
                    // Every existing config row gets the same code and a new update time. Update's
                    // result is not checked, so success only means the loop finished without an
                    // exception.
                    List<BELVATRA.Model.tblConfig> lstCfg = bllConfig.GetModelList("");
                    if (lstCfg != null && lstCfg.Count > 0)
                    {
                        foreach (BELVATRA.Model.tblConfig cfg in lstCfg)
                        {
                            cfg.fRegSN = _RegSN;
                            cfg.fUpdateTime = BELVATRA.Common.Utils.GetDateTime(); 
                            bllConfig.Update(cfg);
                        }
                    }
                    else
                    {
                        // With an empty table, a single row is created holding a new GUID id, the
                        // code, and registration and update times.
                        BELVATRA.Model.tblConfig cfg = new BELVATRA.Model.tblConfig();
                        cfg.fCfgID = BELVATRA.Common.Utils.getGUID();
                        cfg.fRegSN = _RegSN;
                        cfg.fRegDate = BELVATRA.Common.Utils.GetDateTime();
                        cfg.fUpdateTime = BELVATRA.Common.Utils.GetDateTime();
                        bllConfig.Add(cfg);
                    }
                    blnRets = true;
                }
                else
                {
                    _Msg = "没有数据。";
                }
            }
            catch (Exception ex)
            {
                _Msg = ex.Message;
            }
            return blnRets;
        }


        /// <summary>
        /// 将注册信息写入加密狗。
        /// </summary>
        /// <param name="_reg"></param>
        /// <param name="_Msg"></param>
        /// <returns></returns>
        private bool SaveRegInfoToUSB(RegInfo _reg, ref string _Msg)
        {
            bool blnRets = false;
            try
            {
                // Only key-type codes ("1") are accepted, and no request-code check is made before
                // writing to the key.
                if ("1".Equals(_reg.RegType))
                { 
                    string newRegSN = "";
                    if (RegInfo2RegSNPWD(_reg, ref newRegSN, ref _Msg))
                    {
                        blnRets = SaveRegSNToUSBPWD(newRegSN, ref _Msg);
                    }
                }
                else
                { 
                    _Msg = "注册类型错误。";
                }
            }
            catch (Exception ex)
            {
                _Msg = ex.Message;
            }
            return blnRets;
        }
        /// <summary>
        /// 保存带密码的注册信息到加密狗。
        /// </summary>
        /// <param name="_RegSN"></param>
        /// <param name="_Msg"></param>
        /// <returns></returns>
        private bool SaveRegSNToUSBPWD(string _RegSN, ref string _Msg)
        {
            bool blnRets = false;
            try
            {
                if (_RegSN != null && _RegSN.Trim().Length > 0)
                {
                    // writeData's bool result becomes the return value; false also sets the
                    // write-failure message.
                    blnRets = datali.writeData(_RegSN);
                    if (!blnRets)
                    {
                        _Msg = "写入加密狗失败。";
                    }
                }
                else
                {
                    _Msg = "没有数据。";
                }
            }
            catch (Exception ex)
            {
                _Msg = ex.Message;
            }
            return blnRets;
        }


        /// <summary>
        /// 保存注冊碼。
        /// </summary>
        /// <param name="_RegSN"></param>
        /// <param name="_Msg"></param>
        /// <returns></returns>
        public bool SaveRegSNPWDChk(string _RegSN, ref string _Msg)
        {
            bool blnRets = false;
            try
            {
                RegInfo reg = new RegInfo();
                // Parses the encrypted code once just to read RegType and choose where it goes. If
                // parsing fails, false is returned with the parser's message.
                if (RegSN2RegInfoPWD(_RegSN, ref reg, ref _Msg))
                {
                    //保存到数据库。
                    if ("0".Equals(reg.RegType))
                    {
                        // Database codes go through SaveRegSNToDBPWDChk, which decrypts the code
                        // again and requires its ReqSN to match this machine.
                        blnRets = SaveRegSNToDBPWDChk(_RegSN, ref _Msg);
                    }
                    else if ("1".Equals(reg.RegType))
                    {
                        // Key codes are written to the key as given, without a request-code check.
                        blnRets = SaveRegSNToUSBPWD(_RegSN, ref _Msg);
                    }
                    else
                    {
                        _Msg = "注册类型错误。";
                    }
                }
            }
            catch (Exception ex)
            {
                _Msg = ex.Message;
            }
            return blnRets;
        }

    }
}
