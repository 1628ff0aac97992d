namespace Jalrora.Core
{
    internal sealed class BitmapAttributeConditionAttribute
    {
        internal static int ProcessFunction(OptionsTable e)
        {
            return e.Index;
        }
    }
}
