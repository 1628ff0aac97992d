/*
 * Failure arguments for a connect call, adding one IsReconnect flag that anyone can read but only
 * assembly code can set.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class ConnectFailureArgs : VectorList
    {
        private bool isReconnect;

        public ConnectFailureArgs()
        {
        }

        public bool IsReconnect
        {
            get
            {
                return isReconnect;
            }

            internal set
            {
                isReconnect = value;
            }
        }
    }
}
