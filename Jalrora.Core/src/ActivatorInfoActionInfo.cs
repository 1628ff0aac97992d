namespace Jalrora.Core
{
    internal sealed class ActivatorInfoActionInfo
    {
        internal static System.RuntimeTypeHandle ProcessFunction()
        {
            return typeof(ActivityQueue).TypeHandle;
        }
    }
}
