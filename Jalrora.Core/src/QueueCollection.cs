/*
 * Reports an exception. It always logs the exception under a composed path. While the static
 * Enabled switch is on, it also hands off a callback that throws a new exception built from a
 * message and the original.
 */
using System.Runtime.InteropServices;
using System;
using System.Threading;



namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class QueueCollection 
    {
        private static bool enabled;
        public QueueCollection()
        {

        }
        static QueueCollection()
        {
            // Enabled starts from a looked-up value, where non-zero means on. Any caller can
            // change it later, and the change affects every later report.
            enabled = StreamCollection.ProcessFunction(112) != 0;
        }
        public static bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }
        public static void ProcessFunction(Exception exception, string name)
        {
            string path = DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(340), name, ToolboxLoader.ProcessFunction(395));
            LogManager.Error(path, exception);
            if (Enabled)
            {
                // When this lookup returns a ThreadAbortException, the report is only logged. The
                // throw sits inside the callback, so this method itself returns normally.
                ThreadAbortException abort = StreamServiceConditionAttribute.ProcessFunction(exception);
                if (abort == null)
                {
                    string message = NodeScope.ProcessFunction(path, ToolboxLoader.ProcessFunction(428), LineService.ProcessFunction(exception), ToolboxLoader.ProcessFunction(433));
                    DriveQueue.ProcessFunction(new WaitCallback(state =>
                    {
                        throw PluginProvider.ProcessFunction(message, exception);
                    }));
                }
            }
        }
    }
}
