/*
 * Runs the example program's entry point in process against a one-reply server, capturing console
 * output, and checks the exit code, the printed status and body, and the Authorization header the
 * server received.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Security.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void DuoApiExampleSignsTheRequestAndPrintsStatusThenBody()
        {
            // Loading by name requires the example assembly beside the tests; its entry point is
            // the static Main.
            MethodInfo main = Assembly.Load("DuoApiExample").EntryPoint;
            using (var server = new OneReplyServer(200, "OK", "{\"stat\": \"OK\"}"))
            {
                var output = new StringWriter();
                TextWriter console = Console.Out;
                Console.SetOut(output);
                object exit;
                try
                {
                    // Invoke takes the parameter list, so the string array is wrapped as its
                    // single element.
                    exit = main.Invoke(null, new object[] { new[] { server.Prefix + "auth/v2/check", "DIKEY", "skey" } });
                }
                finally
                {
                    // Restored in finally so a throwing Main does not leave the console redirected
                    // for later tests.
                    Console.SetOut(console);
                }
                Assert.Equal(0, exit);
                Assert.Equal("200 OK" + Environment.NewLine + "{\"stat\": \"OK\"}" + Environment.NewLine, output.ToString());
                // Base64 of "DIKEY:" + HMAC-SHA1("skey", "GET\n127.0.0.1\n/auth/v2/check") as Base64.
                Assert.Equal("Basic RElLRVk6eU43M2FXcnVJUTNnTXhLT2JpdjZGemJZZHQ0PQ==", server.Authorization);
            }
        }
    }
}
