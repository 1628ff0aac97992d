namespace Jalrora.Core
{
    internal sealed class FormLoader
    {
    }
}
