namespace Jalrora.Core
{
    internal sealed class DirectoryCollectionActionInfo
    {
        /// <summary>
        /// Returns null, rather than throwing, when e is another type.
        /// </summary>
        internal static StubResolver ProcessFunction(object e)
        {
            return e as StubResolver;
        }
    }
}
