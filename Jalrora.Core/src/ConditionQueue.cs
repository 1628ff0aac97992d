namespace Jalrora.Core
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>
    /// NodeEventArgs type whose item type is UnsubscribeArgs.
    /// </summary>
    [ComVisible(true)]
    public sealed class ConditionQueue : NodeEventArgs<UnsubscribeArgs>
    {
        public ConditionQueue()
        {
        }

        /// <summary>
        /// Sets the request arguments and returns this, for use in one expression.
        /// </summary>
        internal ConditionQueue ComplexCast(UnsubscribeArgs e)
        {
            MethodArgs = e;
            return this;
        }
    }
}
