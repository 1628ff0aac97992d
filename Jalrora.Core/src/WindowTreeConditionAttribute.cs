namespace Jalrora.Core
{
    internal sealed class WindowTreeConditionAttribute
    {
        internal static BuilderToken[] ProcessFunction(ComponentList e)
        {
            return e.Attributes;
        }
    }
}
