/*
 * Captures standard output around a single Debug.Log call and checks that it printed exactly the
 * result's ToString, with the status, error code and message inside.
 */
using System;
using System.IO;
using BackEnd;
using Xunit;

namespace BackendClient.Tests
{
    /// <summary>
    /// Job 17: Debug.Log writes to standard output.
    /// </summary>
    public class DebugTests
    {
        [Fact]
        public void LogWritesTheResult()
        {
            BackendReturnObject bro = new BackendReturnObject();
            bro.SetStatusCode(404);
            bro.SetErrorCode("NotFoundException");
            bro.SetMessage("no such post");
            StringWriter output = new StringWriter();
            TextWriter standard = Console.Out;
            Console.SetOut(output);
            try
            {
                Debug.Log(bro);
            }
            finally
            {
                // Restoring in finally keeps a failing Log from leaving the process-wide console
                // output pointed at the capture writer for later tests.
                Console.SetOut(standard);
            }
            // The expected text is ToString plus exactly one trailing newline, which is what one
            // Console.WriteLine of the result gives.
            Assert.Equal(bro.ToString() + Environment.NewLine, output.ToString());
            Assert.Contains("404", output.ToString());
            Assert.Contains("NotFoundException", output.ToString());
            Assert.Contains("no such post", output.ToString());
        }
    }
}
