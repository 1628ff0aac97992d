namespace Jalrora.Core
{
    internal sealed class WindowOptionsConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.List<Form> e)
        {
            return e.Count;
        }
    }
}
