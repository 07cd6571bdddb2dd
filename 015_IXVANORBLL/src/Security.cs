/*
 * Turns a string into Base64 text of its DES-encrypted bytes and back. Both directions build the
 * key and IV from the same two constants, so Decode recovers only what Encode produced with those
 * values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.IO;
namespace IXVANOR.BLL
{
	///<summary>
	/// 加密解密类
	///</summary>
  public class Security
	{
    #region 加密解密
    /// <summary>
    /// Field Key_64，密钥
    /// </summary>
    private const string KEY_64 = "CHANGEME";
    /// <summary>
    /// Field IV_64，初始化向量
    /// </summary>
    private const string IV_64 = "CHANGEME";

		#region 构造函数
		/// <summary>
		/// <para>功能描述：构造函数</para> 
		/// </summary>
		public Security()
		{
    }
    #endregion

    /// <summary>
    /// <para>功能描述：加密字符串 </para>
    /// <para>返回：加密后的字符串</para>
    /// </summary>
    /// <param name="data">原始数据</param>
    /// <returns>加密后的字符串</returns>
    public static string Encode(string data)
    {
      // DES needs an 8-byte key and IV, so the ASCII encoding of each constant must be exactly
      // eight bytes or CreateEncryptor throws.
      byte[] byKey = System.Text.Encoding.ASCII.GetBytes(KEY_64);
      byte[] byIV = System.Text.Encoding.ASCII.GetBytes(IV_64);

      DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
      int i = cryptoProvider.KeySize;
      MemoryStream ms = new MemoryStream();

      CryptoStream cst = new CryptoStream(ms,
           cryptoProvider.CreateEncryptor(byKey, byIV),
           CryptoStreamMode.Write);

      StreamWriter sw = new StreamWriter(cst);
      sw.Write(data);
      sw.Flush();
      // Flush pushes the writer's buffered text into the crypto stream, and FlushFinalBlock then
      // pads and encrypts the last block. A five-character ASCII string becomes 8 bytes and 12
      // Base64 characters, and an empty string still yields one padded 8-byte block.
      cst.FlushFinalBlock();
      sw.Flush();
      // GetBuffer can return more bytes than were written, so only the first Length bytes are
      // encoded.
      return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
    }

    /// <summary>
    /// <para>功能描述：解密字符串 </para>
    /// <para>返回：如果失败，返回NULL。</para>
    /// </summary>
    /// <param name="data">加密后的数据</param>
    /// <returns>解密后的字符串</returns>
    public static string Decode(string data)
    {
      byte[] byKey = System.Text.Encoding.ASCII.GetBytes(KEY_64);
      byte[] byIV = System.Text.Encoding.ASCII.GetBytes(IV_64);
      byte[] byEnc;
      try
      {
        // A null or malformed input makes FromBase64String throw, and that becomes a null result.
        // Errors raised while decrypting are not caught here and come out of ReadToEnd.
        byEnc = Convert.FromBase64String(data);
      }
      catch
      {
        return null;
      }
      DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
      MemoryStream ms = new MemoryStream(byEnc);
      CryptoStream cst = new CryptoStream(ms,
           cryptoProvider.CreateDecryptor(byKey, byIV),
           CryptoStreamMode.Read);

      StreamReader sr = new StreamReader(cst);

      return sr.ReadToEnd();
    }
    #endregion

  }
}
