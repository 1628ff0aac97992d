namespace Jalrora.Core
{
    internal sealed class FormEventArgs
    {
    }
}
