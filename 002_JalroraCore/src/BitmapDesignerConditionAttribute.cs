namespace Jalrora.Core
{
    internal sealed class BitmapDesignerConditionAttribute
    {
    }
}
