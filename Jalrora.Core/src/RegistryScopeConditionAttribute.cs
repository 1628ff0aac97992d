namespace Jalrora.Core
{
    internal sealed class RegistryScopeConditionAttribute
    {
        internal static void ProcessFunction(Callback<System.Exception> e, System.Exception o)
        {
            e(o);
        }
    }
}
