using System.Web;

namespace Common
{
    /// <summary>
    /// 淘宝采集功能接口
    /// </summary>
    public class Server
    {
        /// <summary>
        /// 通过网址采集网页
        /// </summary>
        public static string Gethtml(string url, ref string cookie)
        {
            string result = null;
            return result;
        }

        /// <summary>
        /// 通过网址采集网页
        /// </summary>
        public static string PostData(string url, string data, ref string cookie)
        {
            string result = null;
            return result;
        }
    }
}
