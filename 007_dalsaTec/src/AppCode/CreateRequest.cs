/*
 * Sends JSON HTTP requests and redirects addresses from configuration. webRequest passes the URL
 * through ToServiceHost, writes the body, sets a certificate-validation callback and returns the
 * response body as a string. ToSmtpHost redirects an SmtpClient in the same way, and the Base64
 * helpers convert UTF-8 text to and from Base64.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace dalsaTec.AppCode
{
    public class CreateRequest
    {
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

        public static string ToServiceHost(string pzUrl)
        {
            if (string.IsNullOrEmpty(ServiceHost))
                return pzUrl;
            return ServiceHost.TrimEnd('/') + new Uri(pzUrl).PathAndQuery;
        }

        public static void ToSmtpHost(System.Net.Mail.SmtpClient pzClient)
        {
            if (string.IsNullOrEmpty(SmtpHost))
                return;
            // With "host" alone the client keeps its port; with "host:port" both are set. A
            // non-numeric port makes Convert.ToInt32 throw FormatException.
            string[] lzHost = SmtpHost.Split(':');
            pzClient.Host = lzHost[0];
            if (lzHost.Length > 1)
                pzClient.Port = Convert.ToInt32(lzHost[1]);
            pzClient.EnableSsl = false;
        }

        public static string webRequest(string pzUrl, string pzData, string pzAuthorization, string pzMethod)
        {
            string lzContentType = "application/json; charset=utf-8";
            HttpWebRequest lpReq = (HttpWebRequest)WebRequest.Create(ToServiceHost(pzUrl));
            lpReq.ContentType = lzContentType;
            lpReq.Method = pzMethod;

            // Only requests that carry an Authorization value get a WebProxy with no address,
            // which replaces the default proxy and sends the request directly.
            if (!string.IsNullOrEmpty(pzAuthorization))
            {
                lpReq.Proxy = new WebProxy();
                lpReq.Headers[HttpRequestHeader.Authorization] = pzAuthorization;
            }

            // A body is written only for non-empty data, so a GET with empty data never opens the
            // request stream.
            if (!string.IsNullOrEmpty(pzData))
            {
                using (StreamWriter sw = new StreamWriter(lpReq.GetRequestStream()))
                {
                    string data = pzData;
                    sw.Write(data);
                    sw.Flush();
                    sw.Close();
                }
            }

            // Sets the process-wide ServicePointManager callback on every call, which affects
            // every HTTPS connection in the application.
            InitiateSSLTrust();

            // Non-success HTTP statuses make GetResponse throw WebException, so error responses
            // reach the caller as exceptions rather than as returned text.
            HttpWebResponse lpResp = (HttpWebResponse)lpReq.GetResponse();
            string lzResDt = string.Empty;
            using (var reader = new StreamReader(lpResp.GetResponseStream()))
            {
                lzResDt = reader.ReadToEnd();
            }
            return lzResDt;
        }

        public static void InitiateSSLTrust()
        {
            try
            {
                //Accept only certificates that pass the standard checks
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(
                        (sender, certificate, chain, sslPolicyErrors) =>
                        { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }
                );
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empty or whitespace-only input returns an empty string, and null throws on Trim. For
        /// example, "ab" encodes to "YWI=".
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            if (plainText.Trim().Length == 0)
                return string.Empty;

            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Input must be valid Base64, or FromBase64String throws FormatException; the decoded
        /// bytes are read as UTF-8.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            if (base64EncodedData.Trim().Length == 0)
                return string.Empty;

            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

    }
}
