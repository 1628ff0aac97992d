using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ToolboxSettings : BookmarkLoader
    {
        private string conferenceType;
        public ToolboxSettings(string conferenceType)
        {
            if (conferenceType == null)
            {
                string message = ToolboxLoader.ProcessFunction(59311);
                throw new Exception(message);
            }
            BookmarkSerializerConditionAttribute.ProcessFunction(this, conferenceType);
        }
        public string ConferenceType
        {
            get
            {
                return conferenceType;
            }
            internal set
            {
                conferenceType = value;
            }
        }
        public static ToolboxSettings QuoteSymbol(string value)
        {
            return new ToolboxSettings(value);
        }
        internal override string ProcessFunction()
        {
            return DirectoryTableConditionAttribute.ProcessFunction(this);
        }
    }
}
