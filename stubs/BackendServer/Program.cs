// Stand-in for the game server, not the server itself: it answers every request of the client
// library on a loopback address with 200 and JSON that echoes what arrived (method, path, query,
// the function-name header and the body parsed as JSON), and a path with an empty segment with
// 404. It keeps no data.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace BackendServer
{
    public static class Program
    {
        public const string DefaultPrefix = "http://127.0.0.1:5080/";

        /// <summary>
        /// Listens on the prefix named by the first argument, or on DefaultPrefix, until stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : DefaultPrefix;
            Start(prefix);
            Console.WriteLine("Stand-in game server listening on " + prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// Starts answering on prefix (e.g. "http://127.0.0.1:5081/") in the background; stop it
        /// with the returned listener's Stop.
        /// </summary>
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() => Serve(listener));
            return listener;
        }

        private static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                Task.Run(() => Answer(context));
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string[] raw = request.RawUrl.Split('?', 2);
            string path = raw[0];
            JsonObject reply;
            if (path.EndsWith("/") || path.Contains("//"))
            {
                context.Response.StatusCode = 404;
                reply = new JsonObject
                {
                    ["errorCode"] = "NotFoundException",
                    ["message"] = "resource not found: " + path,
                };
            }
            else
            {
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                reply = new JsonObject
                {
                    ["method"] = request.HttpMethod,
                    ["path"] = path,
                    ["query"] = raw.Length > 1 ? raw[1] : "",
                    ["funcName"] = request.Headers["funcName"],
                    ["body"] = body.Length > 0 ? JsonNode.Parse(body) : null,
                };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToJsonString());
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
