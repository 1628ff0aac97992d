namespace Jalrora.Core
{
    internal sealed class ViewDictionaryConditionAttribute
    {
        internal static string ProcessFunction(LineLayout e)
        {
            return e.Realm;
        }
    }
}
