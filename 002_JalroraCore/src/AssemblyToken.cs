namespace Jalrora.Core
{
    internal sealed class AssemblyToken
    {
    }
}
