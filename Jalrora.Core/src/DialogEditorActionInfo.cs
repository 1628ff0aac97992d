namespace Jalrora.Core
{
    internal sealed class DialogEditorActionInfo
    {
        /// <summary>
        /// Hard cast; a ConstructorInfo or other member throws InvalidCastException.
        /// </summary>
        internal static global::System.Reflection.MethodInfo ProcessFunction(object e)
        {
            return (global::System.Reflection.MethodInfo)e;
        }
    }
}
