namespace Jalrora.Core
{
    internal sealed class FunctionContext
    {
        internal static System.Guid ProcessFunction()
        {
            return System.Guid.NewGuid();
        }
    }
}
