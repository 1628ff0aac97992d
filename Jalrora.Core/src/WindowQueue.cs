/*
 * Exposes to COM a long value stored as a context in the control loader, and whether the host
 * loader is active. StreamCollection constants stand in when the context or the host loader is
 * missing.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class WindowQueue
    {
        private readonly StunMessage controlLoader;
        private readonly StunMessage hostLoader;

        internal WindowQueue(StunMessage root) : this(root, NetworkSetActionInfo.lastName)
        {
        }

        internal WindowQueue(StunMessage controlLoader, StunMessage hostLoader)
        {
            this.controlLoader = controlLoader;
            this.hostLoader = hostLoader;
        }

        public long Value
        {
            get
            {
                AddinContext context = this.controlLoader.bok();
                // The getter returns a constant when the loader has no context. The setter always
                // wraps the value in a new AddinContext.
                return (context == null) ? StreamCollection.ProcessFunction(9480) : Deployment.ProcessFunction(context);
            }
            set => this.controlLoader.ProcessFunction(new AddinContext(value));
        }

        public bool IsHostActive
        {
            get
            {
                if (this.hostLoader == null)
                {
                    // A missing host loader gives a constant-derived flag instead of an exception.
                    return StreamCollection.ProcessFunction(9484) != 0;
                }
                return ((int)EditorStream.ProcessFunction(this.hostLoader) == StreamCollection.ProcessFunction(9488));
            }
        }
    }
}
