/*
 * Invokes a callback with a text file type on the calling thread; a null callback throws
 * NullReferenceException and any exception it raises reaches the caller.
 */
namespace Jalrora.Core
{
    /// <summary>The directory options.</summary>
    internal sealed class DirectoryOptions
    {
        protected internal static readonly DirectoryOptions lastName;
    }

    /// <summary>The directory options condition attribute.</summary>
    internal sealed class DirectoryOptionsConditionAttribute
    {
        internal static void ProcessFunction(Callback<TextFileType> e, TextFileType o)
        {
            e(o);
        }
        protected internal static readonly DirectoryOptionsConditionAttribute lastName;
    }
}
