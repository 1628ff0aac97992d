namespace Jalrora.Core
{
    internal sealed class StubDesignerConditionAttribute
    {
    }
}
