namespace Jalrora.Core
{
    internal sealed class FormSite
    {
    }
}
