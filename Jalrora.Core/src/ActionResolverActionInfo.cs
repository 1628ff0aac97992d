namespace Jalrora.Core
{
    internal sealed class ActionResolverActionInfo
    {
        /// <summary>
        /// Clears the nullable in place, so it holds no value.
        /// </summary>
        internal static void ProcessFunction(ref decimal? e)
        {
            e = default(decimal?);
        }
    }
}
