namespace Jalrora.Core
{
    internal sealed class FormInfo
    {
    }
}
