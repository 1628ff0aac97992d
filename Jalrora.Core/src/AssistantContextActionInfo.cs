namespace Jalrora.Core
{
    internal sealed class AssistantContextActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static SolutionFactory ProcessFunction(object e)
        {
            return (SolutionFactory)e;
        }
    }
}
