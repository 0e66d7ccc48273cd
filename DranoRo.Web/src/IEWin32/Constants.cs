/*
 * Static interop values: two integer result codes and one interface GUID, all writable fields, not
 * constants.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace DranoRo.Web.IEWin32
{
    public class Constants
    {
        public static int E_NOINTERFACE = -2146697199;
        public static int S_OK = 0;
        public static Guid IID_IDownloadManager = new Guid("988934A4-064B-11D3-BB80-00104B35E7F9");
        public Constants()
        {

        }
    }
}
