// Requests to the vendor's web server. The setting "VendorServer" in the program's config, when
// present, replaces the scheme and host of every request's URL (for a local server).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace clsWEB
{
    public class clsWEB
    {
        static string MapURL(string szURL)
        {
            string szServer = ConfigurationManager.AppSettings["VendorServer"];
            if (string.IsNullOrEmpty(szServer))
                return szURL;
            return szServer.TrimEnd('/') + new Uri(szURL).PathAndQuery;
        }

        /// <summary>
        /// True when the vendor's web server answers a connection within two seconds.
        /// </summary>
        public bool IsConnectedToWEB()
        {
            Uri uri = new Uri(MapURL("https://www.dalmeTix.com/"));
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(2000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts the query (name=value pairs joined by &amp;) to the URL; szResult gets the reply's
        /// body and szStatus its status or the error. True when the server answered 200.
        /// </summary>
        public bool GetDataFromWEB(string szURL, string szQuery, int nTimeout, ref string szResult, ref string szStatus)
        {
            try
            {
                StringBuilder body = new StringBuilder();
                foreach (string szPair in szQuery.Split('&'))
                {
                    int nEqual = szPair.IndexOf('=');
                    if (body.Length > 0)
                        body.Append('&');
                    body.Append(nEqual < 0 ? Uri.EscapeDataString(szPair) : Uri.EscapeDataString(szPair.Substring(0, nEqual)) + "=" + Uri.EscapeDataString(szPair.Substring(nEqual + 1)));
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(MapURL(szURL));
                request.Method = "POST";
                request.Timeout = nTimeout;
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] data = Encoding.UTF8.GetBytes(body.ToString());
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    szResult = reader.ReadToEnd();
                    szStatus = response.StatusDescription;
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {
                szStatus = ex.Message;
                return false;
            }
        }
    }
}
