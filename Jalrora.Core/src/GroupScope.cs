using System;
using System.Text;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class GroupScope : ProcessDictionary
    {
        private string encryptionKey;
        public GroupScope(string encryptionKey)
        {
            if (encryptionKey == null)
            {
                string message = ToolboxLoader.ProcessFunction(59137);
                throw new Exception(message);
            }
            DirectoryProviderConditionAttribute.ProcessFunction(this, encryptionKey);
        }
        public string EncryptionKey
        {
            get
            {
                return encryptionKey;
            }
            internal set
            {
                encryptionKey = value;
            }
        }
        internal override string ProcessFunction()
        {
            StringBuilder builder = ViewType.ProcessFunction();
            PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(59124));
            PackageTree.ProcessFunction(builder, CommandProviderConditionAttribute.ProcessFunction(this));
            return MethodTree.ProcessFunction(builder);
        }
    }
}
