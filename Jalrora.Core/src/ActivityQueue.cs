using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ActivityQueue : BookmarkLoader
    {
        private string characterSet;
        public ActivityQueue(string characterSet)
        {
            if (characterSet == null)
            {
                string message = ToolboxLoader.ProcessFunction(59372);
                throw new Exception(message);
            }
            BitmapConditionAttribute.ProcessFunction(this, characterSet);
        }
        public string CharacterSet
        {
            get
            {
                return characterSet;
            }
            internal set
            {
                characterSet = value;
            }
        }
        public static ActivityQueue QuoteSymbol(string value)
        {
            return new ActivityQueue(value);
        }
        internal override string ProcessFunction()
        {
            return PageStreamConditionAttribute.ProcessFunction(this);
        }
    }
}
