/*
 * Fetches a page over HTTP and carries cookies between calls as one header-style string passed by
 * reference. Both public methods go through Request, where a null body means GET and any other
 * body means a UTF-8 form POST. Request loads the string into a container for the URL's host, then
 * overwrites it with that container's cookies once the response arrives.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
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
            return Request(url, null, ref cookie);
        }

        /// <summary>
        /// 通过网址采集网页
        /// </summary>
        public static string PostData(string url, string data, ref string cookie)
        {
            return Request(url, data, ref cookie);
        }

        private static string Request(string url, string data, ref string cookie)
        {
            Uri uri = new Uri(url);
            CookieContainer container = new CookieContainer();
            foreach (string pair in (cookie ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                // Splitting into at most two parts keeps any later '=' in the value, so "a=b=c"
                // gives name a and value b=c. A pair with no '=' makes nameValue[1] throw.
                string[] nameValue = pair.Trim().Split('=', 2);
                container.Add(new Cookie(nameValue[0], nameValue[1], "/", uri.Host));
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.CookieContainer = container;
            if (data != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // Read after GetResponse so that cookies set by the response are included. If
                // GetResponse throws, the caller's string is left unchanged.
                cookie = container.GetCookieHeader(uri);
                return reader.ReadToEnd();
            }
        }
    }
}
