namespace Jalrora.Core
{
    internal sealed class ResourceScopeConditionAttribute
    {
        internal static System.Security.Cryptography.RijndaelManaged ProcessFunction()
        {
            return new System.Security.Cryptography.RijndaelManaged();
        }
    }
}
