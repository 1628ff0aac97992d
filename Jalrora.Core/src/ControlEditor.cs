/*
 * Holds an array of local network adapter entries; anyone can read it, but only code inside the
 * assembly can set it, and the reference is stored as given.
 */
namespace Jalrora.Core
{
    internal sealed class ControlEditor : VALMEBEX.Dynamic
    {
        private NetworkAdapterInfo[] localAddresses;

        public ControlEditor()
        {
        }

        public NetworkAdapterInfo[] LocalAddresses
        {
            get
            {
                return localAddresses;
            }

            internal set
            {
                localAddresses = value;
            }
        }
    }
}
