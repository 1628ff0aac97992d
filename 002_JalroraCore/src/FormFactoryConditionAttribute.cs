namespace Jalrora.Core
{
    internal sealed class FormFactoryConditionAttribute
    {
    }
}
