using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Internal result of a request: the response messages, an exception, and an error code and
    /// message parsed from that exception.
    /// </summary>
    internal sealed class RequestResult : VALMEBEX.Dynamic
    {
        private VALMEBEX.WebSync.Message[] responses;
        private System.Exception exception;

        /// <summary>
        /// Get/set the first response message.
        /// </summary>
        public VALMEBEX.WebSync.Message Response
        {
          // Returns null when there are no responses or the array is empty, so callers need no
          // length check.
          get { return MenuManagerConditionAttribute.ProcessFunction(this) != null && LineOptionsActionInfo.ProcessFunction(MenuManagerConditionAttribute.ProcessFunction(this)) != 0 ? MenuManagerConditionAttribute.ProcessFunction(this)[StreamCollection.ProcessFunction(34044)] : null; }
          set
          {
            // Setting Response replaces the whole array with a new one holding this message,
            // discarding any earlier responses.
            VALMEBEX.WebSync.Message[] messages = RegistryStackActionInfo.ProcessFunction(StreamCollection.ProcessFunction(34048));
            messages[StreamCollection.ProcessFunction(34052)] = value;
            LineQueueConditionAttribute.ProcessFunction(this, messages);
          }
        }

        /// <summary>
        /// Get/set the response messages.
        /// </summary>
        public VALMEBEX.WebSync.Message[] Responses
        {
          get { return responses; }
          set { responses = value; }
        }

        /// <summary>
        /// Get/set the exception that occured during the request.
        /// </summary>
        public System.Exception Exception
        {
          get { return exception; }
          set { exception = value; }
        }

        /// <summary>
        /// Uses the shared parser, so these values follow the same rules as the failure event data.
        /// </summary>
        public int ErrorCode => (VectorList.ParseErrorCode(LineTokenConditionAttribute.ProcessFunction(this)));
        public string ErrorMessage => (VectorList.ParseErrorMessage(LineTokenConditionAttribute.ProcessFunction(this)));

        /// <summary>
        /// The exception of the request, or null when it succeeded.
        /// </summary>
        internal System.Exception QuoteSymbol() => Exception;
        /// <summary>
        /// Replaces the named state with a copy of e and returns this as T.
        /// </summary>
        internal T As<T>(System.Collections.Generic.Dictionary<string, object> e) where T : class
        {
            DynamicProperties = e;
            return this as T;
        }
        /// <summary>
        /// Sets the exception and returns this as T.
        /// </summary>
        internal T As<T>(System.Exception e) where T : class
        {
            Exception = e;
            return this as T;
        }
    }
}
