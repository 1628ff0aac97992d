namespace Jalrora.Core
{
    internal sealed class FormContextActionInfo
    {
    }
}
