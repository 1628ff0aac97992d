/*
 * Sets the Allocate request view on TURN request arguments; AccessorShims.DiskLoader sets
 * CreatePermission on the same type.
 */
namespace Jalrora.Core
{
    /// <summary>The directory queue condition attribute.</summary>
    internal sealed class DirectoryQueueConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, AllocateRequestView o)
        {
            e.Allocate = o;
        }
        protected internal static readonly DirectoryQueueConditionAttribute lastName;
    }
}
