namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is ConnectionSite.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConditionQueue : NodeEventArgs<ConnectionSite>
    {
        public ConditionQueue()
        {
        }
    }
}
