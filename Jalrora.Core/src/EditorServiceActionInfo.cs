namespace Jalrora.Core
{
    internal sealed class EditorServiceActionInfo
    {
        /// <summary>
        /// Nested generic arguments must all match exactly, or the cast throws.
        /// </summary>
        internal static ControlContext<FunctionDictionary, Callback<SubscribeReceiveArgs>> ProcessFunction(object e)
        {
            return (ControlContext<FunctionDictionary, Callback<SubscribeReceiveArgs>>)e;
        }
    }
}
