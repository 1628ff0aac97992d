namespace Jalrora.Core
{
    internal sealed class GroupEventArgsConditionAttribute
    {
        internal static int ProcessFunction(NodeTable e)
        {
            return e.ErrorCode;
        }
    }
}
