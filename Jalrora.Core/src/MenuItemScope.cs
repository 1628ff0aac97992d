using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Jalrora.Core
{
    /// <summary>
    /// Arguments passed to the success callback.
    /// </summary>
    internal sealed class MenuItemScope : VALMEBEX.Dynamic
    {
        public MenuItemScope()
        {
        }
    }
}
