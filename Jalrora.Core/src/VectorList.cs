/*
 * Abstract ConnectionStream base, used by NotifyFailureArgs, that adds an exception, a retry flag,
 * and an error code and message parsed from an exception's text. Both parsers split that text on a
 * separator key, pick one piece and fall back to configured defaults. They swallow any exception
 * raised while parsing.
 */
using System;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public abstract class VectorList : ConnectionStream
    {
        private System.Exception exception;
        private bool retry;

        public System.Exception Exception { get { return exception; } set { exception = value; } }

        /// <summary>
        /// Recomputed on every read from the exception that
        /// ActivitySiteConditionAttribute.QuoteSymbol returns for this object.
        /// </summary>
        public int ErrorCode => ParseErrorCode(ActivitySiteConditionAttribute.QuoteSymbol(this));
        public string ErrorMessage => ParseErrorMessage(ActivitySiteConditionAttribute.QuoteSymbol(this));

        /// <summary>The retry flag.</summary>
        public bool Retry { get { return retry; } set { retry = value; } }

        internal static int ParseErrorCode(System.Exception ex)
        {
          // This default code is kept when ex is null or the BuilderLayout check on its text is
          // true.
          int status = StreamCollection.ProcessFunction(34012);

          try
          {
            if (ex != null)
            {
              switch (BuilderLayout.ProcessFunction(LineService.ProcessFunction(ex)))
              {
                case false:
                  // The text is split only when GroupType's result for the separator exceeds a
                  // StreamCollection threshold; a failed parse of the chosen piece sets a second
                  // configured code.
                  if (GroupType.ProcessFunction(LineService.ProcessFunction(ex), ToolboxLoader.ProcessFunction(82347)) > StreamCollection.ProcessFunction(34016))
                  {
                    string[] split = BuilderStream.Split(LineService.ProcessFunction(ex), ToolboxLoader.ProcessFunction(82347));

                    if (!BuilderLoader.ProcessFunction(split[StreamCollection.ProcessFunction(34020)], out status))
                      status = StreamCollection.ProcessFunction(34024);
                  }
                  break;
              }
            }
          }
          catch { }

          return status;
        }

        internal static string ParseErrorMessage(System.Exception ex)
        {
          string message = StreamQueueConditionAttribute.lastName;

          try
          {
            if (ex != null)
            {
              switch (BuilderLayout.ProcessFunction(LineService.ProcessFunction(ex)))
              {
                case false:
                  // Above the threshold one split piece becomes the message; otherwise the whole
                  // text from LineService is used. The default message stays when ex is null or
                  // the check is true.
                  if (GroupType.ProcessFunction(LineService.ProcessFunction(ex), ToolboxLoader.ProcessFunction(82347)) > StreamCollection.ProcessFunction(34028))
                  {
                    string[] split = BuilderStream.Split(LineService.ProcessFunction(ex), ToolboxLoader.ProcessFunction(82347));
                    message = split[StreamCollection.ProcessFunction(34032)];
                  }
                  else
                  {
                    message = LineService.ProcessFunction(ex);
                  }
                  break;
              }
            }
          }
          catch { }

          return message;
        }
    }
}
