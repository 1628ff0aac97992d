namespace Jalrora.Core
{
    internal sealed class FormHelper
    {
    }
}
