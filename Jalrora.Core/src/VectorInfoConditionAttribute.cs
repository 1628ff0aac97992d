namespace Jalrora.Core
{
    internal sealed class VectorInfoConditionAttribute
    {
        internal static VectorAttribute[] ProcessFunction(ProcessLayout e)
        {
            return e.Candidates;
        }
    }
}
