using System;
using System.Text;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class GroupFactory : ProcessDictionary
    {
        private System.Uri uri;
        public GroupFactory(System.Uri uri)
        {
            if (ComponentSetConditionAttribute.ProcessFunction(uri, SymbolTypeActionInfo.lastName))
            {
                string message = ToolboxLoader.ProcessFunction(58997);
                throw new Exception(message);
            }
            DriveSettingsConditionAttribute.ProcessFunction(this, uri);
        }
        public System.Uri Uri
        {
            get
            {
                return uri;
            }
            internal set
            {
                uri = value;
            }
        }
        internal override string ProcessFunction()
        {
            StringBuilder builder = ViewType.ProcessFunction();
            PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(58988));
            System.Uri keyUri = FormListConditionAttribute.ProcessFunction(this);
            PackageTree.ProcessFunction(builder, MethodTree.ProcessFunction(keyUri));
            return MethodTree.ProcessFunction(builder);
        }
    }
}
