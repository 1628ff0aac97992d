namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is BindArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class MenuItemConverter : NodeEventArgs<BindArgs>
    {
        public MenuItemConverter()
        {
        }
    }
}
