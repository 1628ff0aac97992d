namespace Jalrora.Core
{
    internal sealed class EditorListActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<ProjectFactory> ProcessFunction(object e)
        {
            return (Callback<ProjectFactory>)e;
        }
    }
}
