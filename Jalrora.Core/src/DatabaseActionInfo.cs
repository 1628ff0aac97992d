namespace Jalrora.Core
{
    internal sealed class DatabaseActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static XmlFileScope ProcessFunction(object e)
        {
            return (XmlFileScope)e;
        }
    }
}
