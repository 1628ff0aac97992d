namespace Jalrora.Core
{
    internal sealed class RegistryScopeConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<System.Exception> e, System.Exception o)
        {
            e(o);
        }
    }
}
