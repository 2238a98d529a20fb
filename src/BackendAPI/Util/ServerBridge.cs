using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using BackEnd;
using BackEnd.Value;

namespace BackendAPI.Util
{
    /// <summary>
    /// Sends every call's request and turns the reply, or the failure, into a BackendReturnObject;
    /// it never throws to the caller.
    /// </summary>
    internal class ServerBridge : Singleton<ServerBridge>
    {
        /// <summary>
        /// Where set (e.g. http://127.0.0.1:5080), requests go to this base in place of the scheme
        /// and host of their URLS address; it is read at each request.
        /// </summary>
        internal const string ServerUrlSetting = "BACKEND_SERVER_URL";

        /// <summary>
        /// The request header that carries the FuncName of the call.
        /// </summary>
        internal const string FuncNameHeader = "funcName";

        private static readonly HttpClient client = new HttpClient();

        public BackendReturnObject GET(string url, string funcName)
        {
            return Send(HttpMethod.Get, url, funcName, null);
        }

        public BackendReturnObject DELETE(string url, string funcName)
        {
            return Send(HttpMethod.Delete, url, funcName, null);
        }

        public BackendReturnObject POST(string url, string funcName, SortedList body)
        {
            return Send(HttpMethod.Post, url, funcName, body);
        }

        public BackendReturnObject PUT(string url, string funcName, SortedList body)
        {
            return Send(HttpMethod.Put, url, funcName, body);
        }

        private static BackendReturnObject Send(HttpMethod method, string url, string funcName, SortedList body)
        {
            BackendReturnObject bro = new BackendReturnObject();
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(method, Target(url));
                request.Headers.Add(FuncNameHeader, funcName);
                if (body != null)
                {
                    request.Content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json");
                }

                using HttpResponseMessage response = client.Send(request);
                bro.SetStatusCode((int)response.StatusCode);
                string text = new StreamReader(response.Content.ReadAsStream()).ReadToEnd();
                if (response.IsSuccessStatusCode)
                {
                    bro.SetReturnValue(text);
                    return bro;
                }

                using JsonDocument reply = JsonDocument.Parse(text);
                bro.SetErrorCode(ReadField(reply.RootElement, "errorCode"));
                bro.SetMessage(ReadField(reply.RootElement, "message"));
            }
            catch (OperationCanceledException e)
            {
                // HttpClient cancels a request that outlives its Timeout.
                RequestFail(bro, BackendErrorCode.TimeoutException, e);
            }
            catch (HttpRequestException e)
            {
                RequestFail(bro, BackendErrorCode.HttpRequestException, e);
            }
            catch (Exception e)
            {
                bro.SetErrorCode(BackendErrorCode.ClientException);
                bro.SetMessage(string.Format(BackendErrorCode.ReturnBROValueExceptionError, e.GetType().Name, e.Message));
            }
            return bro;
        }

        private static void RequestFail(BackendReturnObject bro, string errorCode, Exception e)
        {
            bro.SetStatusCode(int.Parse(BackendErrorCode.Error408));
            bro.SetErrorCode(errorCode);
            bro.SetMessage(string.Format(BackendErrorCode.RequestFail, BackendErrorCode.Error408, e.Message));
        }

        private static string ReadField(JsonElement reply, string name)
        {
            if (reply.ValueKind == JsonValueKind.Object && reply.TryGetProperty(name, out JsonElement field))
            {
                return field.ToString();
            }
            return BackendErrorCode.ReturnNoReason;
        }

        /// <summary>
        /// Puts the setting's base in place of the scheme and host of url, keeping its path and
        /// query; url is used as written where the setting is unset.
        /// </summary>
        private static string Target(string url)
        {
            string server = Environment.GetEnvironmentVariable(ServerUrlSetting);
            if (string.IsNullOrEmpty(server))
            {
                return url;
            }
            int path = url.IndexOf('/', url.IndexOf("://", StringComparison.Ordinal) + 3);
            return server.TrimEnd('/') + url.Substring(path);
        }
    }
}
