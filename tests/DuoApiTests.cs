/*
 * Tests DuoApi.ApiCall against an in-process HttpListener that serves one canned reply and records
 * the Authorization header it received, and tests the static conversion helpers on fixed inputs.
 * CallServer runs each ApiCall case and then confirms that ApiCall closed the response it read.
 * The cases cover a success status, an error status that must come back as a body instead of an
 * exception, and a port with no server, where the exception must propagate.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Duo;
using Xunit;

namespace Security.Tests
{
    /// <summary>An HttpListener on 127.0.0.1, at a free port, that answers one request.</summary>
    sealed class OneReplyServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Task<string> served;
        /// <summary>
        /// The field initializer runs before the constructor, so Prefix already holds the port when
        /// it is added to the listener.
        /// </summary>
        public readonly string Prefix = "http://127.0.0.1:" + FreePort() + "/";

        public OneReplyServer(int status, string description, string body)
        {
            listener.Prefixes.Add(Prefix);
            listener.Start();
            // GetContext blocks until a request arrives, so it runs on a task and the constructor
            // returns at once; the task serves exactly one request.
            served = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                context.Response.StatusCode = status;
                context.Response.StatusDescription = description;
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                // Returning the header through the task lets a test read it after the reply has
                // been sent.
                return context.Request.Headers["Authorization"];
            });
        }

        /// <summary>The Authorization header of the request served.</summary>
        public string Authorization { get { return served.Result; } }

        public static int FreePort()
        {
            // Port 0 makes the system choose a free port, which is read back after Start and then
            // released.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            // If no request ever came, closing the listener ends the waiting GetContext with an
            // exception inside the task, which surfaces only if Authorization is read.
            listener.Close();
        }
    }

    public class DuoApiCallTests
    {
        static string CallServer(int status, string description, string body, out HttpStatusCode statusCode, out string statusDescription)
        {
            using (var server = new OneReplyServer(status, description, body))
            {
                var request = (HttpWebRequest)WebRequest.Create(server.Prefix + "auth/v2/check");
                string reply = DuoApi.ApiCall(request, out statusCode, out statusDescription);
                // Checked inside the using block, while the server still exists.
                AssertReplyClosed(request);
                return reply;
            }
        }

        /// <summary>A reply left open holds its connection, and later calls stall once the pool is used up.</summary>
        static void AssertReplyClosed(HttpWebRequest request)
        {
            WebResponse response;
            try
            {
                // A second GetResponse returns the response this request already got, or for an
                // error status the WebException carrying it, without sending again; the one-shot
                // server could not answer a new request.
                response = request.GetResponse();
            }
            catch (WebException ex)
            {
                response = ex.Response;
            }
            // A closed response throws on GetResponseStream, so this fails if ApiCall left the
            // stream open.
            Assert.Throws<ObjectDisposedException>(() => response.GetResponseStream());
        }

        [Fact]
        public void ReturnsBodyAndStatusOfASuccessfulReply()
        {
            HttpStatusCode code;
            string description;
            string body = CallServer(200, "OK", "{\"stat\": \"OK\"}", out code, out description);
            Assert.Equal("{\"stat\": \"OK\"}", body);
            Assert.Equal(HttpStatusCode.OK, code);
            Assert.Equal("OK", description);
        }

        [Fact]
        public void ReturnsBodyAndStatusOfAnErrorReplyWithoutThrowing()
        {
            HttpStatusCode code;
            string description;
            // HttpWebRequest throws on a 404, so this passes only if ApiCall takes the body and
            // status from the exception's response.
            string body = CallServer(404, "Not Found", "no such path", out code, out description);
            Assert.Equal("no such path", body);
            Assert.Equal(HttpStatusCode.NotFound, code);
            Assert.Equal("Not Found", description);
        }

        [Fact]
        public void RethrowsWhenNoReplyCame()
        {
            // Nothing listens on this port, so the connection fails and no response exists for
            // ApiCall to read.
            var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + OneReplyServer.FreePort() + "/");
            HttpStatusCode code;
            string description;
            var thrown = Assert.Throws<WebException>(() => DuoApi.ApiCall(request, out code, out description));
            Assert.Null(thrown.Response);
        }
    }

    public class DuoApiConvertTests
    {
        [Fact]
        public void HmacAsBase64MatchesThePublishedHmacSha1Vector()
        {
            // RFC 2202, test case 2.
            Assert.Equal("7/zfauXrL6LSdBbV8YTfnCWafHk=", DuoApi.HmacAsBase64("Jefe", "what do ya want for nothing?"));
        }

        [Fact]
        public void HexToBase64ConvertsPairsAndRejectsAnOddLength()
        {
            // The hex pairs 0a and ff become bytes 10 and 255, which are then written as Base64.
            Assert.Equal("Cv8=", DuoApi.HexToBase64("0aff"));
            // ThrowsAny accepts any ArgumentException subtype for the unpaired final digit.
            Assert.ThrowsAny<ArgumentException>(() => DuoApi.HexToBase64("0af"));
        }

        [Fact]
        public void Encode64AndDecode64AreInverseForAscii()
        {
            Assert.Equal("aWtleTpzaWc=", DuoApi.Encode64("ikey:sig"));
            Assert.Equal("ikey:sig", DuoApi.Decode64(DuoApi.Encode64("ikey:sig")));
        }

        [Fact]
        public void Encode64TurnsACharacterAbove127IntoQuestionMark()
        {
            // The character above 127 is lost in encoding, so decoding cannot restore it.
            Assert.Equal("caf?", DuoApi.Decode64(DuoApi.Encode64("caf\u00e9")));
        }

        [Fact]
        public void Decode64RejectsTextThatIsNotBase64()
        {
            Assert.Throws<FormatException>(() => DuoApi.Decode64("not base64!"));
        }
    }
}
