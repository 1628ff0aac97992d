namespace Jalrora.Core
{
    internal sealed class FileEditorActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<QueueInfo, DirectoryStream> ProcessFunction(object e)
        {
            return (IconHelper<QueueInfo, DirectoryStream>)e;
        }
    }
}
