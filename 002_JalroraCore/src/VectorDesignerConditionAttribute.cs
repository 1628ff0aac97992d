namespace Jalrora.Core
{
    internal sealed class VectorDesignerConditionAttribute
    {
    }
}
