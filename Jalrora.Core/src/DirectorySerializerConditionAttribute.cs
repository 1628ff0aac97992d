/*
 * Reads the current socket of a list enumerator passed by ref so the struct is not copied; it is
 * valid only after MoveNext returned true.
 */
namespace Jalrora.Core
{
    /// <summary>The directory serializer condition attribute.</summary>
    internal sealed class DirectorySerializerConditionAttribute
    {
        internal static UdpSocket ProcessFunction(ref System.Collections.Generic.List<UdpSocket>.Enumerator e)
        {
            return e.Current;
        }
        internal static readonly DirectorySerializerConditionAttribute lastName;
    }
}
