namespace Jalrora.Core
{
    internal sealed class ClientLayoutActionInfo
    {
        /// <summary>
        /// Passes both arguments unchanged to MethodAttribute.GenerateFile and adds no checks.
        /// </summary>
        internal static MethodAttribute ProcessFunction(MethodAttribute e, int o)
        {
            return MethodAttribute.GenerateFile(e, o);
        }
    }
}
