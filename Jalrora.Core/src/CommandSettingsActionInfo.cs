namespace Jalrora.Core
{
    internal sealed class CommandSettingsActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<SolutionEditor> ProcessFunction(object e)
        {
            return (Callback<SolutionEditor>)e;
        }
    }
}
