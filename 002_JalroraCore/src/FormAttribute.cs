namespace Jalrora.Core
{
    internal sealed class FormAttribute
    {
    }
}
