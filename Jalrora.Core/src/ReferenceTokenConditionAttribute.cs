namespace Jalrora.Core
{
    internal sealed class ReferenceTokenConditionAttribute
    {
        internal static string ProcessFunction(FunctionStream e)
        {
            return e.Value;
        }
    }
}
