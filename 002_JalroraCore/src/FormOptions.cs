namespace Jalrora.Core
{
    internal sealed class FormOptions
    {
    }
}
