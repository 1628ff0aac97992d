namespace Jalrora.Core
{
    internal sealed class SolutionDictionary
    {
        internal static EditorLoader ProcessFunction(IconToken e)
        {
            return e.SCTPDynamicAddressReconfigurationParameters;
        }
    }
}
