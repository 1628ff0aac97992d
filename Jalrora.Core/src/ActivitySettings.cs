/*
 * Holds a private List<double> and passes it, with each call's arguments, to a separate static
 * helper per operation, so the logic of every operation lives in those helpers. Copies leave the
 * class as arrays built by NodeConverter, never as the list itself.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ActivitySettings
    {
        private List<double> items;

        public ActivitySettings()
        {
            this.items = new List<double>();
        }

        public ActivitySettings(double[] values)
        {
            // The List<double> constructor copies the array, so the caller's later edits do not
            // reach this list; a null array throws ArgumentNullException.
            this.items = new List<double>(values);
        }

        public int get_ProcessFunction()
        {
            int count = TreeNodeQueue.ProcessFunction(this.items);
            return count;
        }

        public void ProcessFunction(double value)
        {
            ContextQueue.ProcessFunction(this.items, value);
        }

        public void ProcessFunction(double[] values)
        {
            DeviceManager.ProcessFunction(this.items, values);
        }

        /// <summary>
        /// Reads the other instance's private list directly; a null other throws
        /// NullReferenceException, and passing this instance gives DeviceManager the same list
        /// twice.
        /// </summary>
        public void ProcessFunction(ActivitySettings other)
        {
            DeviceManager.ProcessFunction(this.items, other.items);
        }

        public void ProcessFunction(int index, int count)
        {
            DiskInvoker.ProcessFunction(this.items, index, count);
        }

        public void ProcessFunction(int index, double[] values)
        {
            ActivatorFactory.ProcessFunction(this.items, index, values);
        }

        public void ProcessFunction(int index, ActivitySettings other)
        {
            ActivatorFactory.ProcessFunction(this.items, index, other.items);
        }

        /// <summary>
        /// GroupToken selects the range from index and count, then NodeConverter turns it into an
        /// array, the same conversion QuoteSymbol applies to the whole list.
        /// </summary>
        public double[] bjg(int index, int count)
        {
            List<double> range = GroupToken.ProcessFunction(this.items, index, count);
            double[] values = NodeConverter.ProcessFunction(range);
            return values;
        }

        public double ProcessFunction(int index)
        {
            double value = ClientSettings.ProcessFunction(this.items, index);
            return value;
        }

        public double[] QuoteSymbol()
        {
            double[] values = NodeConverter.ProcessFunction(this.items);
            return values;
        }
    }
}
