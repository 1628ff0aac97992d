namespace Jalrora.Core
{
    internal class MethodAttribute
    {
    }
}
