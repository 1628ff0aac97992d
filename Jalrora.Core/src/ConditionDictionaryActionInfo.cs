namespace Jalrora.Core
{
    internal sealed class ConditionDictionaryActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<EditorTree> ProcessFunction(object e)
        {
            return (QueueLayout<EditorTree>)e;
        }
    }
}
