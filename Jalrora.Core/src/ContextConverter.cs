using System;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ContextConverter : BookmarkLoader
    {
        private string frameRate;
        public ContextConverter(string frameRate)
        {
            if (frameRate == null)
            {
                string message = ToolboxLoader.ProcessFunction(59484);
                throw new Exception(message);
            }
            DeploymentSetConditionAttribute.ProcessFunction(this, frameRate);
        }
        public string FrameRate
        {
            get
            {
                return frameRate;
            }
            internal set
            {
                frameRate = value;
            }
        }
        public static ContextConverter QuoteSymbol(string value)
        {
            return new ContextConverter(value);
        }
        internal override string ProcessFunction()
        {
            return OptionsCollectionConditionAttribute.ProcessFunction(this);
        }
    }
}
