/*
 * Plain holder for one online client: its id and IP address, its creation, modification and alert
 * times kept as strings, and the Socket it communicates over.
 */
using System.Net.Sockets;

namespace BELVATRA.BLL.tSocket
{
    /// <summary>
    /// 在线用户设置类
    /// </summary>
    public class OnlineMsgModule
    {
      public string id;
      public string ip;
      public string CreateTime;
      public string ModifyTime;
      public string AlertCreateTime;
      public Socket socket;

      public OnlineMsgModule()
      {

      }
    }
}
