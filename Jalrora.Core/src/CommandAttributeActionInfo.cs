namespace Jalrora.Core
{
    internal sealed class CommandAttributeActionInfo
    {
        /// <summary>
        /// All slots start null; a negative e throws OverflowException.
        /// </summary>
        internal static AssemblyEditor[] ProcessFunction(int e)
        {
            return new AssemblyEditor[e];
        }
    }
}
