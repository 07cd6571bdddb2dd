/*
 * Declares native entry points: readData and writeData move the stored code through readlic.dll,
 * and GetPhyNumData fills the buffer RegSN hashes.
 */
using System.Runtime.InteropServices;

namespace BELVATRA.BLL.TLib.Server.certification
{
    public class datali
    {
        [DllImport("readlic.dll", EntryPoint = "readData")]
        public static extern bool readData(byte[] bytes);

        [DllImport("readlic.dll", EntryPoint = "writeData")]
        public static extern bool writeData(string str);

        [DllImport("GetPhyNum.dll", EntryPoint = "GetPhyNumData")]
        public static extern bool GetPhyNumData(byte[] bytes);
    }
}
