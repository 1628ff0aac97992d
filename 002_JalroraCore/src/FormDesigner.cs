namespace Jalrora.Core
{
    internal sealed class FormDesigner
    {
    }
}
