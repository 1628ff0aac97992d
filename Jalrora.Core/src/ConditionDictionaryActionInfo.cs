namespace Jalrora.Core
{
    internal sealed class ConditionDictionaryActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<EditorTree> ProcessFunction(object e)
        {
            return (Callback<EditorTree>)e;
        }
    }
}
