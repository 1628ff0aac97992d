using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Jalrora.Core
{
    /// <summary>
    /// HTTP transfer over HttpWebRequest: a request with content is POSTed (text as UTF-8), one
    /// without is a GET; the reply comes back as bytes and as UTF-8 text with its status code and
    /// headers. Requests still running are aborted by RemoveServer.
    /// </summary>
    internal class BookmarkSettings : HttpTransfer
    {
        private readonly List<HttpWebRequest> active = new List<HttpWebRequest>();

        /// <summary>
        /// Name of this platform, sent with every request so the server knows the client kind.
        /// </summary>
        internal static string QuoteDockingPane()
        {
            return Environment.Version.ToString();
        }

        public override MenuItemLayout ProcessFunction(PackageResolver requestArgs)
        {
            return Send(requestArgs, requestArgs.BinaryContent, "application/octet-stream");
        }

        public override MenuItemLayout QuoteSymbol(PackageResolver requestArgs)
        {
            var text = requestArgs.TextContent;
            return Send(requestArgs, text == null ? null : Encoding.UTF8.GetBytes(text), "application/json; charset=utf-8");
        }

        public override void HideForm(PackageResolver requestArgs, Callback<MenuItemLayout> callback)
        {
            ThreadPool.QueueUserWorkItem(state => callback(ProcessFunction(requestArgs)));
        }

        public override void GenerateFile(PackageResolver requestArgs, Callback<MenuItemLayout> callback)
        {
            ThreadPool.QueueUserWorkItem(state => callback(QuoteSymbol(requestArgs)));
        }

        /// <summary>
        /// Aborts every request still in flight.
        /// </summary>
        public override void RemoveServer()
        {
            HttpWebRequest[] running;
            lock (active)
            {
                running = active.ToArray();
                active.Clear();
            }
            foreach (var request in running)
                request.Abort();
        }

        private MenuItemLayout Send(PackageResolver requestArgs, byte[] body, string contentType)
        {
            var result = new MenuItemLayout(requestArgs);
            var request = (HttpWebRequest)WebRequest.Create(requestArgs.Url);
            request.Method = body == null ? "GET" : "POST";
            if (requestArgs.Timeout > 0)
            {
                request.Timeout = requestArgs.Timeout;
                request.ReadWriteTimeout = requestArgs.Timeout;
            }
            var headers = requestArgs.ClearClient;
            if (headers != null)
            {
                foreach (string name in headers.AllKeys)
                {
                    if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                        request.ContentType = headers[name];
                    else
                        request.Headers[name] = headers[name];
                }
            }
            if (body != null && request.ContentType == null)
                request.ContentType = contentType;

            requestArgs.OnRequestCreated?.Invoke(new Options { RequestArgs = requestArgs, Sender = requestArgs.Sender, Request = request });

            lock (active) active.Add(request);
            try
            {
                if (body != null)
                {
                    request.ContentLength = body.Length;
                    using (var stream = request.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    var content = ReadAll(response);
                    result.StatusCode = (int)response.StatusCode;
                    result.Headers?.Add(response.Headers);
                    result.BinaryContent = content;
                    result.TextContent = Encoding.UTF8.GetString(content);
                    requestArgs.OnResponseReceived?.Invoke(new PathLayout { RequestArgs = requestArgs, Sender = requestArgs.Sender, Response = response, Content = content });
                }
            }
            catch (WebException exception)
            {
                if (exception.Response is HttpWebResponse failed)
                {
                    result.StatusCode = (int)failed.StatusCode;
                    result.Headers?.Add(failed.Headers);
                }
                result.Exception = exception;
            }
            catch (Exception exception)
            {
                result.Exception = exception;
            }
            finally
            {
                lock (active) active.Remove(request);
            }
            return result;
        }

        private static byte[] ReadAll(WebResponse response)
        {
            using (var stream = response.GetResponseStream())
            using (var buffer = new System.IO.MemoryStream())
            {
                if (stream != null)
                    stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}
