/*
 * Returns the success callback a text file serializer holds, typed over GroupManager, without
 * running it; the rest is static fields left null.
 */
namespace Jalrora.Core
{
    /// <summary>The directory set.</summary>
    internal sealed class DirectorySet
    {
        protected internal static readonly DirectorySet lastName;

        internal static Callback<GroupManager> ProcessFunction(TextFileSerializer e)
        {
            return e.OnSuccess;
        }
    }

    /// <summary>The directory set condition attribute.</summary>
    internal sealed class DirectorySetConditionAttribute
    {
        internal static readonly DirectorySetConditionAttribute lastName;
    }
}
