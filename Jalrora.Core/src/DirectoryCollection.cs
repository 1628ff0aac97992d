using System;
using System.Text;
using System.Runtime.InteropServices;
using Jalrora.Core;
namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class DirectoryCollection : ProcessDictionary
    {
        private string encodedEncryptionKey;
        public DirectoryCollection(string encodedEncryptionKey)
        {
            if (encodedEncryptionKey == null)
            {
                string message = ToolboxLoader.ProcessFunction(59051);
                throw new Exception(message);
            }
            EmulatorStreamConditionAttribute.ProcessFunction(this, encodedEncryptionKey);
        }
        public string EncodedEncryptionKey
        {
            get
            {
                return encodedEncryptionKey;
            }
            internal set
            {
                encodedEncryptionKey = value;
            }
        }
        internal override string ProcessFunction()
        {
            StringBuilder builder = ViewType.ProcessFunction();
            PackageTree.ProcessFunction(builder, ToolboxLoader.ProcessFunction(59036));
            PackageTree.ProcessFunction(builder, ContextDictionaryConditionAttribute.ProcessFunction(this));
            return MethodTree.ProcessFunction(builder);
        }
    }
}
