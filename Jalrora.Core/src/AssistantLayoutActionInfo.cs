namespace Jalrora.Core
{
    internal sealed class AssistantLayoutActionInfo
    {
        internal static nuint ProcessFunction(PackageHelper[] e)
        {
            return (nuint)e.Length;
        }
    }
}
