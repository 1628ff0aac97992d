/*
 * Extension methods that store and read a VirtualUdpSocket on a PcitureContext under the key
 * AddressServer through ClearClient; the reader passes the stored value through
 * BookmarkQueueActionInfo.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public static class ReferenceSet
    {
        public static VirtualUdpSocket ProcessFunction(this PcitureContext user)
        {
            PcitureContext localStorage = user;
            string key = "AddressServer";
            return BookmarkQueueActionInfo.ProcessFunction(localStorage.ClearClient(key));
        }

        public static void ProcessFunction(this PcitureContext user, VirtualUdpSocket server)
        {
            PcitureContext localStorage = user;
            string key = "AddressServer";
            localStorage.ClearClient(key, (object)server);
        }
    }
}
