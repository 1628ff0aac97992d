namespace Jalrora.Core
{
    internal sealed class FormSettings
    {
    }
}
