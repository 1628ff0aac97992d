namespace Jalrora.Core
{
    internal sealed class DialogDesignerActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<FunctionHelper> ProcessFunction(object e)
        {
            return (Callback<FunctionHelper>)e;
        }
    }
}
