namespace Jalrora.Core
{
    internal sealed class BuilderDictionaryConditionAttribute
    {
        internal static int ProcessFunction(VectorAttribute e)
        {
            return e.ComponentId;
        }
    }
}
