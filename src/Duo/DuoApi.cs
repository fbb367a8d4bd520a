/*
 * Static helpers for HTTP calls and encodings. ApiCall sends a prepared request and returns the
 * body with its status. The converters turn hex into base64, compute a base64 HMAC-SHA1, and move
 * ASCII text to and from base64.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Script.Serialization;


namespace Duo
{
    public static class DuoApi
    {
        #region Web
        public static string ApiCall(HttpWebRequest request, out HttpStatusCode statusCode, out string StatusDescription)
        {
            HttpWebResponse response;
            try
            {
                // GetResponse throws WebException for error status codes, so the catch recovers
                // the response and its body can still be read.
                response = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException ex)
            {
                response = ex.Response as HttpWebResponse;
                // No response means the request failed before any reply arrived, such as on a
                // connection error, so the original exception is rethrown.
                if (response == null)
                    throw;
            }

            // Disposing the response releases the connection even when the body is an error
            // message.
            using (response)
            // Get the stream containing content returned by the server.
            using (Stream dataStream = response.GetResponseStream())
            // Open the stream using a StreamReader for easy access.
            using (StreamReader reader = new StreamReader(dataStream))
            {
                // Read the content.
                statusCode = response.StatusCode;
                StatusDescription = response.StatusDescription;
                string responseFromServer = reader.ReadToEnd();
                return responseFromServer;
            }
        }
        #endregion
        #region Convert
        public static string HexToBase64(string data)
        {
            List<Byte> hexBytes = new List<byte>();
            // Reads two hex digits per byte, so "0aff" gives 0x0A and 0xFF and then "Cv8=". An odd
            // length makes Substring throw.
            for (int i = 0; i < data.Length; i += 2)
            {
                hexBytes.Add(Convert.ToByte(data.Substring(i, 2), 16));
            }
            return Convert.ToBase64String(hexBytes.ToArray());
        }
        public static string HmacAsBase64(string key, string data)
        {
            string result = String.Empty;
            // The key and data are ASCII-encoded, so non-ASCII characters become '?' before
            // hashing.
            using (HMACSHA1 myhmacsha1 = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
            {
                byte[] byteArray = Encoding.ASCII.GetBytes(data);
                myhmacsha1.ComputeHash(byteArray);
                // Hash holds the 20-byte SHA-1 MAC, so the result is always 28 base64 characters.
                result = Convert.ToBase64String(myhmacsha1.Hash);
            }
            return result;
        }
        public static string Encode64(string plaintext)
        {
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(plaintext));
        }
        public static string Decode64(string plaintext)
        {
            byte[] b = Convert.FromBase64String(plaintext);
            // Bytes above 127 decode as '?', so non-ASCII content does not round-trip.
            return Encoding.ASCII.GetString(b);
        }
        #endregion
    }
}
