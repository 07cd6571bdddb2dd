/*
 * Holds the fields of one socket message and fills them by parsing an XML string whose paths start
 * at /ixvanor. LoadDataC2S reads the user id and the client-to-server option. LoadDataS2C reads
 * the user id, the server-to-client option, the id list, title, text, message id and sender
 * details. Fields start as empty strings and are overwritten only when the matching element has a
 * child node, so a reused instance keeps values from an earlier message. Both methods return false
 * on a parse failure and leave any fields already assigned in place.
 */
using System;
using BELVATRA.DBUtility;
using System.Xml;

using System.Net.Sockets;  //套接字类
using System.Threading;    //线程类

namespace BELVATRA.BLL.tSocket
{
   public class MsgBody
   {
        #region 基础属性
        public string User_ID = "";

        /// <summary>
        /// Within this class, only LoadDataC2S assigns this field.
        /// </summary>
        public string msgC2S_Option = "";

        /// <summary>
        /// Within this class, the msgS2C_ fields are assigned only by LoadDataS2C.
        /// </summary>
        public string msgS2C_Option = "";
        public string msgS2C_idList = "";
        public string msgS2C_Title = "";
        public string msgS2C_Txt="";
        public string msgS2C_msgID = "";
        public string msgS2C_msgSendUserID = "";
        public string msgS2C_msgSendUserName = "";
        public string msgS2C_msgSendUserTime = "";
        #endregion

        #region 基础方法
        /// <summary>
        /// 解析XML文件格式方法(定向该socket程序设计)--LoadDataC2S
        /// </summary>
        public Boolean LoadDataC2S(String _msg)
        {
            Boolean blnOk = false;
            try
            {
                XmlDocument doc = new XmlDocument();
                // With a null XmlResolver, loading does not fetch external entities or DTDs.
                doc.XmlResolver = null;
                doc.LoadXml(_msg);

                XmlNode xn1;
                
                xn1 = doc.SelectSingleNode("/ixvanor/user/id");
                // There is no null check on the node here. A missing element throws, the catch
                // returns false, and the option element is never read. If the first child is an
                // element rather than text, Value is null and the field becomes null.
                if (xn1.FirstChild != null)
                {
                    this.User_ID = xn1.FirstChild.Value;
                }
                
                xn1 = doc.SelectSingleNode("/ixvanor/msgC2S/option");
                if (xn1.FirstChild != null)
                {
                    this.msgC2S_Option = xn1.FirstChild.Value;
                }

                blnOk = true;
            }
            catch
            { }
            return blnOk;
        }
        /// <summary>
        /// 解析XML文件格式方法(定向该socket程序设计)--载入服务端发送的信的基础信息
        /// </summary>
        public Boolean LoadDataS2C(String _msg)
        {
            Boolean blnOk = false;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(_msg);

                XmlNode xn1;

                xn1 = doc.SelectSingleNode("/ixvanor/user/id");
                // Here each element is optional: a missing or empty element leaves the field's
                // previous value.
                if (xn1 != null&&xn1.FirstChild != null)
                {
                    this.User_ID = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/option");
                if (xn1 != null&&xn1.FirstChild != null)
                {
                    this.msgS2C_Option = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/idList");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_idList = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/title");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_Title = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/txt");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_Txt = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/msgID");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_msgID = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/msgSendUserID");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_msgSendUserID = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/msgSendUserName");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_msgSendUserName = xn1.FirstChild.Value;
                }
                xn1 = doc.SelectSingleNode("/ixvanor/msgS2C/msgSendUserTime");
                if (xn1 != null && xn1.FirstChild != null)
                {
                    this.msgS2C_msgSendUserTime = xn1.FirstChild.Value;
                }
                
                // True means the XML parsed, not that any of the elements was found.
                blnOk = true;
            }
            catch
            { }
            return blnOk;
        }
        #endregion
   }
}
