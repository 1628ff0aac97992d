namespace Jalrora.Core
{
    internal sealed class FormServiceActionInfo
    {
    }
}
