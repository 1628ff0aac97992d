namespace Jalrora.Core
{
    internal sealed class FunctionLoaderConditionAttribute
    {
        /// <summary>
        /// Looks a type up by its name; null when it is not found.
        /// </summary>
        internal static System.Type ProcessFunction(string e)
        {
            return System.Type.GetType(e);
        }
    }
}
