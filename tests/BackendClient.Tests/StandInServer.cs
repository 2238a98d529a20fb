using System;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using BackEnd;
using Xunit;

namespace BackendClient.Tests
{
    /// <summary>
    /// Starts the stand-in game server in-process on a free loopback port and points the
    /// library's setting at it for the tests of the "server" collection, which run one at a time.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        internal const string Setting = "BACKEND_SERVER_URL";

        private readonly HttpListener listener;

        public StandInServer()
        {
            string address = "http://127.0.0.1:" + FreePort();
            listener = BackendServer.Program.Start(address + "/");
            Environment.SetEnvironmentVariable(Setting, address);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Setting, null);
            listener.Stop();
        }

        /// <summary>
        /// A loopback port that nothing listens on.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Asserts that bro is the stand-in's echo of the request named here; body is JSON, or
        /// null for a request without one.
        /// </summary>
        internal static void AssertSent(BackendReturnObject bro, string method, string path, string query,
            string funcName, string body = null)
        {
            Assert.True(bro.statusCode == 200, bro.ToString());
            JsonNode echo = JsonNode.Parse(bro.returnValue);
            Assert.Equal(method, (string)echo["method"]);
            Assert.Equal(path, (string)echo["path"]);
            Assert.Equal(query, (string)echo["query"]);
            Assert.Equal(funcName, (string)echo["funcName"]);
            Assert.True(JsonNode.DeepEquals(body == null ? null : JsonNode.Parse(body), echo["body"]),
                echo["body"]?.ToJsonString());
        }

        /// <summary>
        /// Asserts that bro is the call's own 400, which it answers without sending.
        /// </summary>
        internal static void AssertRefused(BackendReturnObject bro, string errorCode, string message)
        {
            Assert.Equal(400, bro.statusCode);
            Assert.Equal(errorCode, bro.errorCode);
            Assert.Equal(message, bro.message);
            Assert.Equal(string.Empty, bro.returnValue);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<StandInServer>
    {
    }
}
