namespace Jalrora.Core
{
    internal sealed class ViewEditorConditionAttribute
    {
        /// <summary>
        /// Whether the operation is to be tried again.
        /// </summary>
        internal static bool ProcessFunction(VectorList e)
        {
            return e.Retry;
        }
    }
}
