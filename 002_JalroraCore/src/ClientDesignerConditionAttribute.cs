namespace Jalrora.Core
{
    internal sealed class ClientDesignerConditionAttribute
    {
    }
}
