namespace Jalrora.Core
{
    internal sealed class MethodDictionary
    {
    }
}
