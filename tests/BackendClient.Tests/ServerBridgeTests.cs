/*
 * Drives ServerBridge into its two failure results and checks each field. One case is an error
 * reply from the echoing server; the other is a connection to a port with no listener, which
 * becomes a 408 result instead of an exception.
 */
using System;
using BackEnd;
using BackendAPI.Game.Social;
using Xunit;

namespace BackendClient.Tests
{
    /// <summary>
    /// ServerBridge's error paths: a server's error reply, and a server that cannot be reached.
    /// </summary>
    [Collection("server")]
    public class ServerBridgeTests
    {
        [Fact]
        public void ErrorReplyReachesTheResult()
        {
            // An empty postInDate leaves a path ending in a slash, which the echoing server
            // answers with 404 and an error body.
            BackendReturnObject bro = BPost.GetInstance.DeleteUserPostItem("");
            Assert.Equal(404, bro.statusCode);
            Assert.Equal("NotFoundException", bro.errorCode);
            Assert.Equal("resource not found: /data/post/v3/", bro.message);
            // On a non-success reply, the body fills only the error code and message, so
            // returnValue keeps its empty default.
            Assert.Equal(string.Empty, bro.returnValue);
        }

        [Fact]
        public void UnreachableServerGives408()
        {
            string standIn = Environment.GetEnvironmentVariable(StandInServer.Setting);
            // A free port has no listener, so the connection fails. ServerBridge reads the setting
            // on every request, so the redirect takes effect immediately.
            Environment.SetEnvironmentVariable(StandInServer.Setting, "http://127.0.0.1:" + StandInServer.FreePort());
            try
            {
                BackendReturnObject bro = BGuild.GetInstance.GetMyGuildInfoV3();
                Assert.Equal(408, bro.statusCode);
                Assert.Equal("HttpRequestException", bro.errorCode);
                Assert.StartsWith("timeout error\nstatus : 408\n", bro.message);
            }
            finally
            {
                // Restoring matters because the setting is process-wide and every later request
                // reads it. Sharing the "server" collection keeps the other server tests from
                // running while it is changed.
                Environment.SetEnvironmentVariable(StandInServer.Setting, standIn);
            }
        }
    }
}
