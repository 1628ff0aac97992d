namespace Jalrora.Core
{
    internal sealed class FunctionScopeConditionAttribute
    {
        internal static PackageHelper ProcessFunction(SolutionEditor e)
        {
            return e.MediaFormat;
        }
    }
}
