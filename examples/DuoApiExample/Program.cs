/*
 * Takes a URL, an IKEY and an SKEY from the command line, signs a GET for that URL keyed with the
 * SKEY, sends it and prints the numeric status with its description, then the body.
 */
using System;
using System.Net;
using Duo;

namespace DuoApiExample
{
    /// <summary>
    /// Signs one GET request with DuoApi, sends it with DuoApi.ApiCall and prints the reply.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: DuoApiExample URL IKEY SKEY");
                return 2;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(args[0]);
            Uri uri = request.RequestUri;
            // The signed text is method, host and path joined by newlines, so port and query
            // string do not affect the signature.
            string signature = DuoApi.HmacAsBase64(args[2], request.Method + "\n" + uri.Host + "\n" + uri.AbsolutePath);
            request.Headers.Add("Authorization", "Basic " + DuoApi.Encode64(args[1] + ":" + signature));

            HttpStatusCode statusCode;
            string statusDescription;
            string body = DuoApi.ApiCall(request, out statusCode, out statusDescription);
            Console.WriteLine((int)statusCode + " " + statusDescription);
            Console.WriteLine(body);
            // Returns 0 for error statuses too, since ApiCall hands those back as a body instead
            // of throwing.
            return 0;
        }
    }
}
