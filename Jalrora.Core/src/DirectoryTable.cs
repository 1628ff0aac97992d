/*
 * Reads the ConferenceType text of toolbox settings; the other members are static fields with no
 * initializers, so they stay null.
 */
namespace Jalrora.Core
{
    /// <summary>The directory table.</summary>
    internal sealed class DirectoryTable
    {
        protected internal static readonly DirectoryTable lastName;
    }

    /// <summary>The directory table condition attribute.</summary>
    internal sealed class DirectoryTableConditionAttribute
    {
        internal static readonly DirectoryTableConditionAttribute lastName;
        internal static string ProcessFunction(ToolboxSettings e)
        {
            return e.ConferenceType;
        }
    }
}
