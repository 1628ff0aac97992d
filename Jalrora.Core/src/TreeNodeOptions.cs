namespace Jalrora.Core
{
    internal sealed class TreeNodeOptions
    {
        internal static ConditionSettings ProcessFunction(IconFactory e)
        {
            return e.Header;
        }
    }
}
