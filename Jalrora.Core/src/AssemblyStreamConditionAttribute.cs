namespace Jalrora.Core
{
    internal sealed class AssemblyStreamConditionAttribute
    {
        internal static VALMEBEX.WebSync.BaseAdvice ProcessFunction()
        {
            return new VALMEBEX.WebSync.BaseAdvice();
        }
    }
}
