/*
 * Reads and writes binary values through an AddinInvoker. The byte layout depends on a flag that
 * ComponentDesigner computes from this instance. Integer writes encode with PackageSettings and
 * pass the bytes to the invoker. Byte-array writes first write the array's length through one of
 * the integer writers, then the bytes. Fixed-width reads fetch a buffer, throw when the file
 * yields fewer bytes than asked, and decode with PackageSettings. Length-prefixed reads get the
 * length first and then that many bytes. Positioned variants give each write an explicit position
 * instead of continuing from the stream.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class DomainQueue
    {
        private AddinInvoker file;
        /// <summary>
        /// Only the LittleEndian property reads or writes this field within the class.
        /// </summary>
        private bool littleEndian;

        public DomainQueue(AddinInvoker file)
        {
            this.file = file;
        }

        public AddinInvoker get_ProcessFunction()
        {
            return this.file;
        }

        public bool LittleEndian
        {
            get
            {
                return this.littleEndian;
            }
            set
            {
                this.littleEndian = value;
            }
        }

        /// <summary>
        /// Allocates size bytes, fills every slot the loop visits with a looked-up byte, then reads
        /// count bytes into the buffer. When the flag is true the bytes go to a looked-up offset;
        /// otherwise they go to size - count, so the data ends at the last byte. With size 8, count
        /// 5 and the flag false, the bytes land at indexes 3 through 7.
        /// </summary>
        private byte[] ProcessFunction(int size, int count)
        {
            byte[] buffer = ActivatorTypeConditionAttribute.ProcessFunction(size);
            int index = StreamCollection.ProcessFunction(3524);
            while (index < size)
            {
                buffer[index] = (byte)StreamCollection.ProcessFunction(3528);
                index += StreamCollection.ProcessFunction(3532);
            }
            int read;
            if (ComponentDesigner.ProcessFunction(this))
            {
                read = this.get_ProcessFunction().biu(buffer, StreamCollection.ProcessFunction(3536), count);
            }
            else
            {
                read = this.get_ProcessFunction().biu(buffer, size - count, count);
            }
            int readCount = read;
            // A short read, end of file included, throws, so no value is ever decoded from a
            // partial read.
            if (readCount != count)
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(1703));
            }
            return buffer;
        }

        /// <summary>
        /// The two wrappers differ only in the looked-up buffer size they pass. The int readers use
        /// this one, and the long readers use QuoteSymbol(int).
        /// </summary>
        private byte[] ProcessFunction(int count)
        {
            byte[] buffer = this.ProcessFunction(StreamCollection.ProcessFunction(3540), count);
            return buffer;
        }

        private byte[] QuoteSymbol(int count)
        {
            byte[] buffer = this.ProcessFunction(StreamCollection.ProcessFunction(3544), count);
            return buffer;
        }

        public void ProcessFunction(byte[] bytes)
        {
            // Writes the whole array from a looked-up offset. The invoker's success flag is
            // dropped, so with no open stream the call returns without writing or throwing.
            bool written = this.get_ProcessFunction().ProcessFunction(bytes, StreamCollection.ProcessFunction(3548), (int)FileAttributeConditionAttribute.ProcessFunction(bytes));
        }

        public void biw(int value)
        {
            byte[] buffer = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(3552));
            // The cast keeps only the low 8 bits, so 300 is written as 44 and -1 as 255.
            buffer[StreamCollection.ProcessFunction(3556)] = (byte)value;
            this.ProcessFunction(buffer);
        }

        public void bix(int value)
        {
            // The flag goes to PackageSettings along with the value, so the bytes written depend
            // on both; the other integer writers differ only in which encoder they call.
            byte[] bytes = PackageSettings.ProcessFunction(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void HideForm(int value)
        {
            byte[] bytes = PackageSettings.QuoteSymbol(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void ProcessFunction(long value)
        {
            byte[] bytes = PackageSettings.ProcessFunction(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void QuoteSymbol(long value)
        {
            byte[] bytes = PackageSettings.QuoteSymbol(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void HideForm(long value)
        {
            byte[] bytes = PackageSettings.HideForm(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void GenerateFile(long value)
        {
            byte[] bytes = PackageSettings.GenerateFile(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void RemoveServer(long value)
        {
            byte[] bytes = PackageSettings.RemoveServer(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(bytes);
        }

        public void QuoteSymbol(byte[] bytes)
        {
            // Writes the array's length first through biw, then the array. Because biw keeps only
            // the low byte, the prefix holds the length modulo 256, so a length of 300 is stored
            // as 44.
            this.biw((int)FileAttributeConditionAttribute.ProcessFunction(bytes));
            this.ProcessFunction(bytes);
        }

        public void HideForm(byte[] bytes)
        {
            // The other byte-array writers keep the same order, length first and data second, with
            // a wider length from the integer writers. The long-based ones cast the length to int
            // and then to long before encoding.
            this.bix((int)FileAttributeConditionAttribute.ProcessFunction(bytes));
            this.ProcessFunction(bytes);
        }

        public void GenerateFile(byte[] bytes)
        {
            this.HideForm((int)FileAttributeConditionAttribute.ProcessFunction(bytes));
            this.ProcessFunction(bytes);
        }

        public void RemoveServer(byte[] bytes)
        {
            this.ProcessFunction((long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(bytes);
        }

        public void QuoteDockingPane(byte[] bytes)
        {
            this.QuoteSymbol((long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(bytes);
        }

        public void ExitIcon(byte[] bytes)
        {
            this.HideForm((long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(bytes);
        }

        public void UpdateControl(byte[] bytes)
        {
            this.GenerateFile((long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(bytes);
        }

        public void CloneMenuItem(byte[] bytes)
        {
            this.RemoveServer((long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(bytes);
        }

        public byte[] biy(int count)
        {
            byte[] array = ActivatorTypeConditionAttribute.ProcessFunction(count);
            // A short read does not throw here. The array is replaced by PathEditor's result built
            // from the num bytes actually read, so its size is not checked against count.
            int read = this.get_ProcessFunction().biu(array, StreamCollection.ProcessFunction(3560), count);
            int num = read;
            bool flag = num != count;
            if (flag)
            {
                array = PathEditor.ProcessFunction(array, StreamCollection.ProcessFunction(3564), num);
            }
            return array;
        }

        /// <summary>
        /// The single-byte read checks how many bytes were read. At end of file it throws, as the
        /// buffered reads do on a short read.
        /// </summary>
        public int ProcessFunction()
        {
            byte[] array = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(3568));
            int read = this.get_ProcessFunction().biu(array, StreamCollection.ProcessFunction(3572), StreamCollection.ProcessFunction(3576));
            if (read != StreamCollection.ProcessFunction(3576))
            {
                throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(1703));
            }
            // The byte widens to int, so the result is between 0 and 255 and is never negative.
            return (int)array[StreamCollection.ProcessFunction(3580)];
        }

        /// <summary>
        /// Reads the fixed-width buffer, where a short read throws before decoding, then decodes
        /// from a looked-up index with the layout flag.
        /// </summary>
        public int QuoteSymbol()
        {
            byte[] array = this.ProcessFunction(StreamCollection.ProcessFunction(3584));
            return PackageSettings.ProcessFunction(array, StreamCollection.ProcessFunction(3588), ComponentDesigner.ProcessFunction(this));
        }

        public int HideForm()
        {
            byte[] array = this.ProcessFunction(StreamCollection.ProcessFunction(3592));
            return PackageSettings.QuoteSymbol(array, StreamCollection.ProcessFunction(3596), ComponentDesigner.ProcessFunction(this));
        }

        /// <summary>
        /// The long readers use the other buffer size through QuoteSymbol(int) and differ only in
        /// the count and in which PackageSettings decoder runs.
        /// </summary>
        public long biz()
        {
            byte[] array = this.QuoteSymbol(StreamCollection.ProcessFunction(3600));
            return PackageSettings.ReadInt32(array, StreamCollection.ProcessFunction(3604), ComponentDesigner.ProcessFunction(this));
        }

        public long bja()
        {
            byte[] array = this.QuoteSymbol(StreamCollection.ProcessFunction(3608));
            return PackageSettings.ReadInt40(array, StreamCollection.ProcessFunction(3612), ComponentDesigner.ProcessFunction(this));
        }

        public long bjc()
        {
            byte[] array = this.QuoteSymbol(StreamCollection.ProcessFunction(3616));
            return PackageSettings.HideForm(array, StreamCollection.ProcessFunction(3620), ComponentDesigner.ProcessFunction(this));
        }

        public long GenerateFile()
        {
            byte[] array = this.QuoteSymbol(StreamCollection.ProcessFunction(3624));
            return PackageSettings.GenerateFile(array, StreamCollection.ProcessFunction(3628), ComponentDesigner.ProcessFunction(this));
        }

        public long RemoveServer()
        {
            byte[] array = this.QuoteSymbol(StreamCollection.ProcessFunction(3632));
            return PackageSettings.RemoveServer(array, StreamCollection.ProcessFunction(3636), ComponentDesigner.ProcessFunction(this));
        }

        public byte[] bjb()
        {
            // The length comes from the single-byte read, so it is 0 to 255. A value below the
            // looked-up threshold returns null without reading further.
            int length = this.ProcessFunction();
            bool flag = length < StreamCollection.ProcessFunction(3640);
            byte[] result;
            if (flag)
            {
                result = null;
            }
            else
            {
                // biy does not throw on a short read, so the returned array's size follows
                // PathEditor's result rather than being checked here.
                result = this.biy(length);
            }
            return result;
        }

        public byte[] bjd()
        {
            // Works like bjb, except that the length comes from QuoteSymbol() and is decoded from
            // a wider field.
            int length = this.QuoteSymbol();
            bool flag = length < StreamCollection.ProcessFunction(3644);
            byte[] result;
            if (flag)
            {
                result = null;
            }
            else
            {
                result = this.biy(length);
            }
            return result;
        }

        public byte[] bje()
        {
            int length = this.HideForm();
            bool flag = length < StreamCollection.ProcessFunction(3648);
            byte[] result;
            if (flag)
            {
                result = null;
            }
            else
            {
                result = this.biy(length);
            }
            return result;
        }

        public byte[] bjf()
        {
            long longLength = this.biz();
            // In the default unchecked context the cast keeps the low 32 bits, so 4294967297
            // becomes 1 and 2147483648 becomes -2147483648. That negative value then meets the
            // threshold test.
            int length = (int)longLength;
            bool flag = length < StreamCollection.ProcessFunction(3652);
            byte[] result;
            if (flag)
            {
                result = null;
            }
            else
            {
                result = this.biy(length);
            }
            return result;
        }

        /// <summary>
        /// Passes an explicit position. The invoker saves its stream position before the write and
        /// hands it back afterwards, so these calls do not move where the next sequential write
        /// begins.
        /// </summary>
        public void ProcessFunction(int position, byte[] bytes)
        {
            bool written = this.get_ProcessFunction().ProcessFunction(position, bytes, StreamCollection.ProcessFunction(3656), (int)FileAttributeConditionAttribute.ProcessFunction(bytes));
        }

        public void biv(int position, int value)
        {
            byte[] buffer = ActivatorTypeConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(3660));
            // As in biw, only the low 8 bits of value are stored.
            buffer[StreamCollection.ProcessFunction(3664)] = (byte)value;
            this.ProcessFunction(position, buffer);
        }

        public void QuoteSymbol(int position, int value)
        {
            byte[] bytes = PackageSettings.ProcessFunction(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void HideForm(int position, int value)
        {
            byte[] bytes = PackageSettings.QuoteSymbol(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void ProcessFunction(int position, long value)
        {
            byte[] bytes = PackageSettings.ProcessFunction(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void QuoteSymbol(int position, long value)
        {
            byte[] bytes = PackageSettings.QuoteSymbol(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void HideForm(int position, long value)
        {
            byte[] bytes = PackageSettings.HideForm(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void GenerateFile(int position, long value)
        {
            byte[] bytes = PackageSettings.GenerateFile(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void RemoveServer(int position, long value)
        {
            byte[] bytes = PackageSettings.RemoveServer(value, ComponentDesigner.ProcessFunction(this));
            this.ProcessFunction(position, bytes);
        }

        public void QuoteSymbol(int position, byte[] bytes)
        {
            this.biv(position, (int)FileAttributeConditionAttribute.ProcessFunction(bytes));
            // The length goes at position and the data at position plus a looked-up offset.
            // Positioned writes do not advance from one to the next, so the data's start is
            // computed here. An offset smaller than the length field's encoded size would
            // overwrite part of that field.
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3668), bytes);
        }

        public void HideForm(int position, byte[] bytes)
        {
            this.QuoteSymbol(position, (int)FileAttributeConditionAttribute.ProcessFunction(bytes));
            // Same as the previous method, but the wider length comes from QuoteSymbol(int, int)
            // and the data uses this method's own looked-up offset.
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3672), bytes);
        }

        public void GenerateFile(int position, byte[] bytes)
        {
            this.HideForm(position, (int)FileAttributeConditionAttribute.ProcessFunction(bytes));
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3676), bytes);
        }

        public void RemoveServer(int position, byte[] bytes)
        {
            // The long-based variants cast the length to int and then to long before encoding it
            // at position. Each puts the data at position plus its own looked-up offset.
            this.ProcessFunction(position, (long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3680), bytes);
        }

        public void QuoteDockingPane(int position, byte[] bytes)
        {
            this.QuoteSymbol(position, (long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3684), bytes);
        }

        public void ExitIcon(int position, byte[] bytes)
        {
            this.HideForm(position, (long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3688), bytes);
        }

        public void UpdateControl(int position, byte[] bytes)
        {
            this.GenerateFile(position, (long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3692), bytes);
        }

        public void CloneMenuItem(int position, byte[] bytes)
        {
            this.RemoveServer(position, (long)((int)FileAttributeConditionAttribute.ProcessFunction(bytes)));
            this.ProcessFunction(position + StreamCollection.ProcessFunction(3696), bytes);
        }
    }
}
