using System;
using System.Text;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class DriveInvoker : BookmarkLoader
    {
        private string format;
        private string formatSpecificParameters;
        private DriveInvoker()
        {
        }
        public DriveInvoker(string format, string formatSpecificParameters)
        {
            if (format == null)
            {
                string message = ToolboxLoader.ProcessFunction(59626);
                throw new Exception(message);
            }
            if (formatSpecificParameters == null)
            {
                string message = ToolboxLoader.ProcessFunction(59671);
                throw new Exception(message);
            }
            XmlFileResolverConditionAttribute.ProcessFunction(this, format);
            TemplateServiceConditionAttribute.ProcessFunction(this, formatSpecificParameters);
        }
        public string Format
        {
            get
            {
                return format;
            }
            internal set
            {
                format = value;
            }
        }
        public string FormatSpecificParameters
        {
            get
            {
                return formatSpecificParameters;
            }
            internal set
            {
                formatSpecificParameters = value;
            }
        }
        public static DriveInvoker QuoteSymbol(string value)
        {
            int separator = GroupType.ProcessFunction(value, ToolboxLoader.ProcessFunction(12123));
            string format = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(26864), separator);
            string parameters = EmulatorConverter.ProcessFunction(value, separator + StreamCollection.ProcessFunction(26868));
            DriveInvoker result = new DriveInvoker();
            XmlFileResolverConditionAttribute.QuoteSymbol(result, format);
            TemplateServiceConditionAttribute.QuoteSymbol(result, parameters);
            return result;
        }
        internal override string ProcessFunction()
        {
            StringBuilder builder = ViewType.ProcessFunction();
            PackageTree.ProcessFunction(builder, SelectionDesignerConditionAttribute.ProcessFunction(this));
            PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(12123));
            PackageTree.ProcessFunction(builder, DockingPaneHelperConditionAttribute.ProcessFunction(this));
            return MethodTree.ProcessFunction(builder);
        }
    }
}
