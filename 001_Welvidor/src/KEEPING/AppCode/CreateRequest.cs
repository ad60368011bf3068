/*
 * Sends JSON HTTP requests and returns the response body as a string, plus UTF-8 Base64 helpers.
 * Fixed service addresses are rerouted to App.config's ServiceHost, and mail clients to SmtpHost,
 * when those are set. webRequest maps the URL through ToServiceHost, writes any body, installs the
 * certificate callback through InitiateSSLTrust, then reads the whole response.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.IO;
using System.Net.Security;
namespace KEEPING.AppCode
{
    public class CreateRequest
    {
        public const string Url_Marketing = "https://api.market.example/api/";
        /// <summary>
        /// App.config's ServiceHost (e.g. http://127.0.0.1:8090), when set, takes the place of the
        /// scheme and host of the code's fixed service addresses; unset, they are used as written.
        /// </summary>
        public static string ServiceHost = System.Configuration.ConfigurationManager.AppSettings["ServiceHost"];
        /// <summary>
        /// App.config's SmtpHost ("host:port"), when set, takes the place of the mail server the
        /// code names, without SSL.
        /// </summary>
        public static string SmtpHost = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"];

        /// <summary>
        /// Keeps only the path and query of pzUrl and puts them after ServiceHost with its trailing
        /// slashes trimmed. For example, a ServiceHost ending in "/" plus path "/Service.svc/X?a=1"
        /// gives that host followed by "/Service.svc/X?a=1". pzUrl must be absolute, or new Uri
        /// throws.
        /// </summary>
        public static string ToServiceHost(string pzUrl)
        {
            if (string.IsNullOrEmpty(ServiceHost))
                return pzUrl;
            return ServiceHost.TrimEnd('/') + new Uri(pzUrl).PathAndQuery;
        }

        /// <summary>
        /// Splits on ':' and uses the first part as host and the second, if any, as port.
        /// "mail:2525" sets port 2525; "mail" leaves the client's port unchanged. A non-numeric
        /// port makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static void ToSmtpHost(System.Net.Mail.SmtpClient pzClient)
        {
            if (string.IsNullOrEmpty(SmtpHost))
                return;
            string[] lzHost = SmtpHost.Split(':');
            pzClient.Host = lzHost[0];
            if (lzHost.Length > 1)
                pzClient.Port = Convert.ToInt32(lzHost[1]);
            pzClient.EnableSsl = false;
        }

        /// <summary>
        /// Nothing is caught here, so network failures and non-success statuses surface as the
        /// WebException from GetResponse. The body is written only when pzData is non-empty, so a
        /// call without data never opens the request stream.
        /// </summary>
        public static string webRequest(string pzUrl, string pzData, string pzAuthorization, string pzMethod)
        {
            string pzContentType = "application/json; charset=utf-8";
            HttpWebRequest lzHttpWebRequest = (HttpWebRequest)WebRequest.Create(ToServiceHost(pzUrl));
            lzHttpWebRequest.ContentType = pzContentType;
            lzHttpWebRequest.Method = pzMethod;
            // An Authorization value also gives the request a new WebProxy with no address, so it
            // does not use the default proxy.
            if (!String.IsNullOrEmpty(pzAuthorization))
            {
                lzHttpWebRequest.Proxy = new WebProxy();
                lzHttpWebRequest.Headers[HttpRequestHeader.Authorization] = pzAuthorization;
            }

            if (!String.IsNullOrEmpty(pzData))
            {
                using (StreamWriter streamWriter = new StreamWriter(lzHttpWebRequest.GetRequestStream()))
                {
                    string json = pzData;

                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
            }

            InitiateSSLTrust();
            HttpWebResponse lzHttpWebResponse = (HttpWebResponse)lzHttpWebRequest.GetResponse();
            string result = string.Empty;
            using (StreamReader sr = new StreamReader(lzHttpWebResponse.GetResponseStream()))
            {
                result = sr.ReadToEnd();
            }
            return result;

        }
        /// <summary>
        /// Sets a process-wide ServicePointManager callback that accepts a server certificate only
        /// when there are no SSL policy errors. It affects every later HTTPS request in the
        /// process, not just this one.
        /// </summary>
        public static void InitiateSSLTrust()
        {
            try
            {
                //Accept only certificates that pass the standard checks

                ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback(
                        delegate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                        { return sslPolicyErrors == SslPolicyErrors.None; }
                    );
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Empty or whitespace-only text gives an empty string; other text is encoded from its
        /// UTF-8 bytes, so "ab" becomes "YWI=". Null input throws on Trim.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            if (plainText.Trim().Length == 0)
                return string.Empty;
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Whitespace-only input returns empty; malformed Base64 throws FormatException from
        /// Convert.FromBase64String.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            if (base64EncodedData.Trim().Length == 0)
                return string.Empty;
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

    }
}
