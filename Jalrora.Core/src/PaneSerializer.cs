using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class PaneSerializer : BookmarkLoader
    {
        private string orientation;
        public PaneSerializer(string orientation)
        {
            DiskSetConditionAttribute.ProcessFunction(this, orientation);
        }
        public string Orientation
        {
            get
            {
                return orientation;
            }
            internal set
            {
                orientation = value;
            }
        }
        public static PaneSerializer QuoteSymbol(string value)
        {
            return new PaneSerializer(value);
        }
        internal override string ProcessFunction()
        {
            return PaneSettingsConditionAttribute.ProcessFunction(this);
        }
    }
}
