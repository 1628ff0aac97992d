namespace Jalrora.Core
{
    internal sealed class FormEditor
    {
    }
}
