/*
 * Dictionary from string keys to int values that adds no members.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class PaneType : Dictionary<string, int>
    {
    }
}
