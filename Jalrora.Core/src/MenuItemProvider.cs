namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is AspectManager.
    /// </summary>
    [ComVisible(true)]
    public sealed class MenuItemProvider : NodeEventArgs<AspectManager>
    {
        public MenuItemProvider()
        {
        }

        /// <summary>
        /// Sets the request arguments and returns this, for use in one expression.
        /// </summary>
        internal MenuItemProvider ComplexCast(AspectManager e)
        {
            MethodArgs = e;
            return this;
        }
    }
}
