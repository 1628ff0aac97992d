namespace Jalrora.Core
{
    internal sealed class OptionsListConditionAttribute
    {
        internal static System.Collections.Generic.List<ContextHelper>.Enumerator ProcessFunction(System.Collections.Generic.List<ContextHelper> e)
        {
            return e.GetEnumerator();
        }
    }
}
