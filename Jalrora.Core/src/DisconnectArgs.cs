/*
 * Arguments for a disconnect call, carrying only a completion callback typed to PluginDictionary.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class DisconnectArgs : ClientMethodArgs
    {
        public DisconnectArgs()
        {
        }

        public Callback<PluginDictionary> OnComplete
        {
            get;
            set;
        }
    }
}
