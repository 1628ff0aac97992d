/*
 * Argument object for ConfigResolver.OnSuccess. It carries the originating ConfigResolver back in
 * OpenArgs and holds nothing else.
 */
using VALMEBEX;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ConnectionLoader : Dynamic
    {
        private ConfigResolver openArgs;
        public ConnectionLoader()
        {

        }
        public ConfigResolver OpenArgs
        {
            get { return openArgs; }
            set { openArgs = value; }
        }
    }
}
