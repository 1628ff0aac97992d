using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// Argument of ClientLoader.OnComplete, raised after every accept: the listening Device (null for a PageSet).
    /// </summary>
    [ComVisible(true)]
    public sealed class FormStack : FileSettings
    {
        private Device socket;

        public FormStack()
        {
        }

        internal Device Socket
        {
            get { return this.socket; }
            set { this.socket = value; }
        }
    }
}
