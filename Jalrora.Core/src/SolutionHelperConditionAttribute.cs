namespace Jalrora.Core
{
    internal sealed class SolutionHelperConditionAttribute
    {
        internal static System.Guid? ProcessFunction(WindowDictionary e)
        {
            return e.ClientId;
        }
    }
}
