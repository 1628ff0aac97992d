/*
 * Keeps a DateTime element and stores it as encoded text. EncodeContent formats the time with
 * Asn1Element.HideForm and six lookup arguments, appends a suffix, and encodes the result.
 * HideForm decodes the text and parses it with Asn1Element.GenerateFile. The encode side must
 * produce text that GenerateFile accepts, so the format arguments, the suffix and the parser have
 * to change together.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    internal sealed class FileEventArgs : Asn1Element
    {
        private DateTime time;

        public FileEventArgs()
            : base()
        {
        }

        public FileEventArgs(DateTime value)
            : base()
        {
            // The time goes to XmlFileSetConditionAttribute.ProcessFunction with the new instance;
            // nothing is assigned to time here.
            XmlFileSetConditionAttribute.ProcessFunction(this, value);
        }

        public DateTime Value
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }

        public override void GetTag(out int tag, out int klass, out bool constructed, out bool indefinite)
        {
            tag = StreamCollection.ProcessFunction(18024);
            klass = StreamCollection.ProcessFunction(18028);
            constructed = StreamCollection.ProcessFunction(18032) != 0;
            indefinite = StreamCollection.ProcessFunction(18036) != 0;
        }

        public override byte[] EncodeContent()
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            DateTime current = RegistryTypeConditionAttribute.ProcessFunction(this);
            string text = Asn1Element.HideForm(current, StreamCollection.ProcessFunction(18040), StreamCollection.ProcessFunction(18044), StreamCollection.ProcessFunction(18048), StreamCollection.ProcessFunction(18052), StreamCollection.ProcessFunction(18056), StreamCollection.ProcessFunction(18060));
            string suffix = ToolboxLoader.ProcessFunction(35119);
            // The suffix from ToolboxLoader is joined after the formatted time, before encoding.
            string fullText = Registry.ProcessFunction(text, suffix);
            byte[] data = ResourceConverter.ProcessFunction(encoding, fullText);
            return data;
        }

        public static FileEventArgs HideForm(byte[] e)
        {
            Encoding encoding = OutlineAttribute.ProcessFunction();
            int offset = StreamCollection.ProcessFunction(18064);
            nuint count = FileAttributeConditionAttribute.ProcessFunction(e);
            string text = ImageStack.ProcessFunction(encoding, e, offset, (int)count);
            // GenerateFile receives the whole decoded text, including any suffix the encode side
            // appended.
            DateTime parsed = Asn1Element.GenerateFile(text);
            return new FileEventArgs(parsed);
        }
    }
}
