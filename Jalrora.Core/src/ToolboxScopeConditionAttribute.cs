namespace Jalrora.Core
{
    internal sealed class ToolboxScopeConditionAttribute
    {
        internal static System.Collections.Generic.List<BuilderToken> ProcessFunction()
        {
            return new System.Collections.Generic.List<BuilderToken>();
        }
    }
}
