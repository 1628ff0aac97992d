namespace Jalrora.Core
{
    internal sealed class GroupSerializer
    {
        internal static void ProcessFunction(MenuConverter e)
        {
            e();
        }
    }
}
