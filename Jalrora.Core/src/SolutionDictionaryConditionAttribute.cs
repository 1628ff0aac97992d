namespace Jalrora.Core
{
    internal sealed class SolutionDictionaryConditionAttribute
    {
        internal static int ProcessFunction(DatabaseStream e) { return e.BackoffTimeout; }
    }
}
