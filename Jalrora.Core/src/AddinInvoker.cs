/*
 * Keeps a file path and at most one open FileStream, which the mode-based opener creates and bit
 * drops. The read and write methods check the stream first. With no stream they return a value
 * looked up from StreamCollection and touch no file; otherwise they hand the stream to helper
 * calls. The positioned write saves the stream position, seeks, writes and passes the saved
 * position back, while the plain write and read work from wherever the stream stands.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class AddinInvoker
    {
        private string path;
        /// <summary>
        /// Null until ProcessFunction(PluginTable) takes one of its two open paths, and every I/O
        /// method tests it before use.
        /// </summary>
        private FileStream stream;

        public AddinInvoker(string path)
        {
            this.path = path;
        }

        public string get_ProcessFunction()
        {
            return this.path;
        }

        public bool ProcessFunction()
        {
            string filePath = this.get_ProcessFunction();
            bool exists = BuilderDesigner.ProcessFunction(filePath);
            return exists;
        }

        /// <summary>
        /// Compares the mode's integer value with two looked-up values; a mode that matches neither
        /// leaves the stream field as it was.
        /// </summary>
        public void ProcessFunction(PluginTable mode)
        {
            if ((int)mode == StreamCollection.ProcessFunction(3476))
            {
                AddinInvoker addinInvoker = this;
                string filePath = this.get_ProcessFunction();
                addinInvoker.stream = StreamTable.ProcessFunction(filePath);
                return;
            }
            if ((int)mode == StreamCollection.ProcessFunction(3480))
            {
                AddinInvoker addinInvoker2 = this;
                string filePath2 = this.get_ProcessFunction();
                addinInvoker2.stream = ReferenceConverter.ProcessFunction(filePath2, (FileMode)StreamCollection.ProcessFunction(3484));
            }
        }

        public void bit()
        {
            if (this.stream != null)
            {
                ProjectSerializer.ProcessFunction(this.stream);
                OptionsDictionary.ProcessFunction(this.stream);
                // After both calls on the stream, the field takes the static
                // ImageQueueConditionAttribute.lastName instead of being set to null here.
                this.stream = ImageQueueConditionAttribute.lastName;
            }
        }

        public bool QuoteSymbol()
        {
            bool flag = this.stream == null;
            bool result;
            if (flag)
            {
                // The result is a looked-up int compared with zero, so it does not depend on any
                // file operation; the same holds for the other bool methods.
                result = (StreamCollection.ProcessFunction(3488) != 0);
            }
            else
            {
                NodeCollection.ProcessFunction(this.stream);
                result = (StreamCollection.ProcessFunction(3492) != 0);
            }
            return result;
        }

        public bool ProcessFunction(byte[] buffer, int offset, int count)
        {
            bool flag = this.stream == null;
            bool result;
            if (flag)
            {
                result = (StreamCollection.ProcessFunction(3496) != 0);
            }
            else
            {
                ProjectHelper.ProcessFunction(this.stream, buffer, offset, count);
                result = (StreamCollection.ProcessFunction(3500) != 0);
            }
            return result;
        }

        public bool ProcessFunction(int position, byte[] buffer, int offset, int count)
        {
            bool flag = this.stream == null;
            bool result;
            if (flag)
            {
                result = (StreamCollection.ProcessFunction(3504) != 0);
            }
            else
            {
                // The position is read before the seek and handed back to OutlineManager after the
                // write. A later write or biu call therefore starts from the position held before
                // this call, not after the written bytes.
                long current = EditorInvoker.ProcessFunction(this.stream);
                long saved = current;
                long moved = OutlineManager.ProcessFunction(this.stream, (long)position, (SeekOrigin)StreamCollection.ProcessFunction(3508));
                ProjectHelper.ProcessFunction(this.stream, buffer, offset, count);
                long restored = OutlineManager.ProcessFunction(this.stream, saved, (SeekOrigin)StreamCollection.ProcessFunction(3512));
                result = (StreamCollection.ProcessFunction(3516) != 0);
            }
            return result;
        }

        public int biu(byte[] buffer, int offset, int count)
        {
            bool flag = this.stream == null;
            int result;
            if (flag)
            {
                result = StreamCollection.ProcessFunction(3520);
            }
            else
            {
                // The helper's count is returned unchanged, so a caller must compare it with count
                // to detect a short read, as DomainQueue does.
                int read = DirectoryTree.ProcessFunction(this.stream, buffer, offset, count);
                result = read;
            }
            return result;
        }
    }
}
