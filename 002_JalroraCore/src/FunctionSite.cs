namespace Jalrora.Core
{
    internal sealed class FunctionSite
    {
    }
}
