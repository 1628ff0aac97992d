namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is ServiceArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class MenuItemProvider : NodeEventArgs<ServiceArgs>
    {
        public MenuItemProvider()
        {
        }

        /// <summary>
        /// Sets the request arguments and returns this, for use in one expression.
        /// </summary>
        internal MenuItemProvider ComplexCast(ServiceArgs e)
        {
            MethodArgs = e;
            return this;
        }
    }
}
