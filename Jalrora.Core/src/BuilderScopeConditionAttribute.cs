namespace Jalrora.Core
{
    internal sealed class BuilderScopeConditionAttribute
    {
        internal static AssemblyType ProcessFunction(BitmapList e)
        {
            return e.ServerReflexiveCandidate;
        }
    }
}
