using System;
using VALMEBEX.WebSync;

namespace Jalrora.Core
{
    /// <summary>
    /// Carries batches of messages to the server and their replies back. A subclass moves the
    /// bytes (HTTP request, WebSocket frame); this base runs the request and response hooks of
    /// the batch around it and converts messages to and from the JSON request body.
    /// </summary>
    public abstract class ViewSerializer
    {
        /// <summary>
        /// Sends the batch and blocks until the reply is read.
        /// </summary>
        public PcitureSet GenerateFile(ToolboxCollection requestArgs)
        {
            RaiseRequestCreated(requestArgs);
            PcitureSet response;
            try
            {
                response = SendMessages(requestArgs);
            }
            catch (Exception exception)
            {
                response = new PcitureSet(requestArgs) { Exception = exception };
            }
            RaiseResponseReceived(response);
            return response;
        }

        /// <summary>
        /// Sends the batch and returns at once; callback gets the reply, or the failure in its
        /// Exception, once.
        /// </summary>
        public void GenerateFile(ToolboxCollection requestArgs, Callback<PcitureSet> callback)
        {
            RaiseRequestCreated(requestArgs);
            Callback<PcitureSet> complete = response =>
            {
                RaiseResponseReceived(response);
                callback(response);
            };
            try
            {
                SendMessagesAsync(requestArgs, complete);
            }
            catch (Exception exception)
            {
                complete(new PcitureSet(requestArgs) { Exception = exception });
            }
        }

        /// <summary>
        /// Releases what the transfer holds open; the base holds nothing.
        /// </summary>
        public virtual void HideForm()
        {
        }

        /// <summary>
        /// Moves one batch and reads its reply.
        /// </summary>
        protected abstract PcitureSet SendMessages(ToolboxCollection requestArgs);

        /// <summary>
        /// Moves one batch without blocking; callback gets the reply.
        /// </summary>
        protected abstract void SendMessagesAsync(ToolboxCollection requestArgs, Callback<PcitureSet> callback);

        /// <summary>
        /// The HTTP request for a batch: the messages as a JSON array in the text body, with the
        /// batch's url, headers, timeout, sender and HTTP hooks.
        /// </summary>
        protected internal static PackageResolver CreateRequest(ToolboxCollection requestArgs)
        {
            var request = new PackageResolver();
            request.Url = requestArgs.Url;
            request.ClearClient = requestArgs.Headers;
            request.Timeout = requestArgs.Timeout;
            request.Sender = requestArgs.Sender;
            request.TextContent = Message.ToJson(requestArgs.Messages);
            request.OnRequestCreated = requestArgs.OnHttpRequestCreated;
            request.OnResponseReceived = requestArgs.OnHttpResponseReceived;
            return request;
        }

        /// <summary>
        /// The reply of a batch from the HTTP response: its error, or the messages read from the
        /// JSON text body, with the response headers.
        /// </summary>
        protected internal static PcitureSet CreateResponse(ToolboxCollection requestArgs, MenuItemLayout httpResponse)
        {
            var response = new PcitureSet(requestArgs);
            if (httpResponse == null)
                return response;
            response.Headers = httpResponse.Headers;
            if (httpResponse.Exception != null)
            {
                response.Exception = httpResponse.Exception;
                return response;
            }
            try
            {
                response.Messages = Message.FromJsonMultiple(httpResponse.TextContent);
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }
            return response;
        }

        private static void RaiseRequestCreated(ToolboxCollection requestArgs)
        {
            var hook = requestArgs.OnRequestCreated;
            if (hook != null)
                hook(new QueueEventArgs { Sender = requestArgs.Sender, Requests = requestArgs.Messages });
        }

        private static void RaiseResponseReceived(PcitureSet response)
        {
            var requestArgs = response.RequestArgs;
            var hook = requestArgs?.OnResponseReceived;
            if (hook != null)
                hook(new ProcessManager { Sender = requestArgs.Sender, Responses = response.Messages });
        }
    }
}
