namespace Jalrora.Core
{
    internal sealed class FormLayout
    {
    }
}
