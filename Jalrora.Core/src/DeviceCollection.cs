/*
 * A COM-visible, sealed GroupList subtype that adds no members.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DeviceCollection : GroupList
    {
    }
}
