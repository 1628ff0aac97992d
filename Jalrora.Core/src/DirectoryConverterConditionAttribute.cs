/*
 * Appends a vector attribute to a list, keeping insertion order and any duplicates.
 */
using System.Collections.Generic;
namespace Jalrora.Core
{
    /// <summary>The directory converter condition attribute.</summary>
    internal sealed class DirectoryConverterConditionAttribute
    {
        protected internal static readonly DirectoryConverterConditionAttribute lastName;

        internal static void ProcessFunction(List<VectorAttribute> e, VectorAttribute o)
        {
            e.Add(o);
        }
    }
}
