/*
 * Exposes to COM values read from and written through two StunMessage loaders. Entry converts
 * between a Form held by the control loader and a TransportAddress. HostValue and IsHostActive
 * read only the host loader, and return values looked up from StreamCollection when that loader or
 * its context is missing. The one-argument constructor takes NetworkSetActionInfo.lastName as the
 * host loader.
 */
namespace Jalrora.Core
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public sealed class EditorConverter
    {
        private readonly StunMessage controlLoader;
        private readonly StunMessage hostLoader;

        /// <summary>
        /// The host-side properties depend on whatever NetworkSetActionInfo.lastName holds when
        /// this runs.
        /// </summary>
        internal EditorConverter(StunMessage root) : this(root, NetworkSetActionInfo.lastName)
        {
        }

        internal EditorConverter(StunMessage controlLoader, StunMessage hostLoader)
        {
            this.controlLoader = controlLoader;
            this.hostLoader = hostLoader;
        }

        public TransportAddress Entry
        {
            get
            {
                Form form = this.controlLoader.bor();
                // Returns null when the control loader has no form; otherwise both parts of the
                // address come from that form.
                return (form == null) ? null : new TransportAddress(DialogToken.ProcessFunction(form), TemplateDesigner.ProcessFunction(form));
            }
            // The new form is built from the address's two parts plus a value taken from the
            // control loader itself, so this setter needs a non-null control loader.
            set => this.controlLoader.ProcessFunction(new Form(Addin.ProcessFunction(value), ToolboxType.ProcessFunction(value), DialogOptions.ProcessFunction(this.controlLoader)));
        }

        public long HostValue
        {
            get
            {
                if (this.hostLoader == null)
                {
                    // A missing host loader gives a constant instead of an exception.
                    return StreamCollection.ProcessFunction(9464);
                }
                AddinContext context = this.hostLoader.bok();
                // A host loader without a context gives a second constant; otherwise the context
                // is converted to long.
                return (context == null) ? StreamCollection.ProcessFunction(9468) : Deployment.ProcessFunction(context);
            }
        }

        public bool IsHostActive
        {
            get
            {
                if (this.hostLoader == null)
                {
                    return StreamCollection.ProcessFunction(9472) != 0;
                }
                // Active means the host loader's state, cast to int, equals a constant looked up
                // from StreamCollection.
                return ((int)EditorStream.ProcessFunction(this.hostLoader) == StreamCollection.ProcessFunction(9476));
            }
        }
    }
}
