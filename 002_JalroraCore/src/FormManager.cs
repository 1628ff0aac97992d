namespace Jalrora.Core
{
    internal sealed class FormManager
    {
    }
}
