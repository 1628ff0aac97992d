/*
 * Mutable holder for a QueueSite, a PackageFactory status and a string reason. VectorSettings has
 * a QuoteDockingPane overload that takes a QueueSite, the type carried here in CloseArgs. All
 * three fields start null and change only through the setters.
 */
using VALMEBEX;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ActivatorQueue : Dynamic
    {
        private QueueSite closeArgs;      // queue site
        private PackageFactory statusCode; // status code
        private string reason; // reason
        public ActivatorQueue()
        {

        }
        public QueueSite CloseArgs
        {
            get { return closeArgs; }
            set { closeArgs = value; }
        }
        public PackageFactory StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }
    }
}
