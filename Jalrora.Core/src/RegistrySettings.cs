/*
 * Dictionary from string keys to short values that adds no members.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class RegistrySettings : Dictionary<string, short>
    {
    }
}
