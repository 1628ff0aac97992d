namespace Jalrora.Core
{
    internal sealed class FormListConditionAttribute
    {
        internal static System.Uri ProcessFunction(GroupFactory e)
        {
            return e.Uri;
        }
    }
}
