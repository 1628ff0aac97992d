namespace Jalrora.Core
{
    internal class FormStack
    {
    }
}
