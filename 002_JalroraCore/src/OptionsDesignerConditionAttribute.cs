namespace Jalrora.Core
{
    internal sealed class OptionsDesignerConditionAttribute
    {
    }
}
