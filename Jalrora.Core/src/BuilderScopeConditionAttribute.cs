namespace Jalrora.Core
{
    internal sealed class BuilderScopeConditionAttribute
    {
        internal static ServerReflexiveCandidate ProcessFunction(BitmapList e)
        {
            return e.ServerReflexiveCandidate;
        }
    }
}
