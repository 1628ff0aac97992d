namespace Jalrora.Core
{
    internal sealed class FormCollection
    {
    }
}
