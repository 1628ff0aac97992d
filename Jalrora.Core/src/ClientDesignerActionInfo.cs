namespace Jalrora.Core
{
    internal sealed class ClientDesignerActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static AssemblyLayout ProcessFunction(object e)
        {
            return (AssemblyLayout)e;
        }
    }
}
