namespace Jalrora.Core
{
    internal sealed class AddinEditorActionInfo
    {
        /// <summary>
        /// Clears the nullable in place, so it holds no value.
        /// </summary>
        internal static void ProcessFunction(ref System.Guid? e)
        {
            e = default(System.Guid?);
        }
    }
}
