namespace Jalrora.Core
{
    internal sealed class IconLayoutConditionAttribute
    {
        internal static BuilderToken[] ProcessFunction(System.Collections.Generic.List<BuilderToken> e)
        {
            return e.ToArray();
        }
    }
}
