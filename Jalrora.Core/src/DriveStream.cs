/*
 * Sorts a List<T> in place with a recursive quicksort whose order comes entirely from the caller's
 * comparison delegate. ProcessFunction sets the initial range, Sort splits each range around its
 * middle element, Partition moves matching items in front of the pivot, and Swap exchanges two
 * slots. Items can move past equal ones, so the sort is not stable.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DriveStream
    {
        public DriveStream()
        {
        }
        /// <summary>
        /// The list is changed in place. Order depends only on which FormTree value the comparison
        /// returns for an item against the pivot. Recursion depth grows with poorly placed pivots,
        /// up to about one level per item.
        /// </summary>
        public static void ProcessFunction<T>(System.Collections.Generic.List<T> list, MemoryToken<T, T, FormTree> comparison)
        {
            int low = StreamCollection.ProcessFunction(0x6108);
            int count = list.Count;
            Sort<T>(list, low, count - StreamCollection.ProcessFunction(0x610C), comparison);
        }
        private static void Sort<T>(System.Collections.Generic.List<T> list, int low, int high, MemoryToken<T, T, FormTree> comparison)
        {
            if (low < high)
            {
                int middle = low + (high - low) / StreamCollection.ProcessFunction(0x6110);
                // Partition returns the pivot's final slot. The two recursive calls then cover the
                // ranges on either side of that slot and leave the pivot out.
                int pivotIndex = Partition<T>(list, low, high, middle, comparison);
                Sort<T>(list, low, pivotIndex - StreamCollection.ProcessFunction(0x6114), comparison);
                Sort<T>(list, pivotIndex + StreamCollection.ProcessFunction(0x6118), high, comparison);
            }
        }
        private static int Partition<T>(System.Collections.Generic.List<T> list, int low, int high, int pivotIndex, MemoryToken<T, T, FormTree> comparison)
        {
            T pivot = list[pivotIndex];
            Swap<T>(list, pivotIndex, high);
            int storeIndex = low;
            for (int index = low; index < high; index = index + StreamCollection.ProcessFunction(0x6124))
            {
                FormTree order = comparison(list[index], pivot);
                // Only items whose result matches this one looked-up value are swapped toward the
                // front. Items with any other result stay behind storeIndex.
                if ((int)order == StreamCollection.ProcessFunction(0x611C))
                {
                    Swap<T>(list, index, storeIndex);
                    storeIndex = storeIndex + StreamCollection.ProcessFunction(0x6120);
                }
            }
            Swap<T>(list, storeIndex, high);
            return storeIndex;
        }
        private static void Swap<T>(System.Collections.Generic.List<T> list, int first, int second)
        {
            T temp = list[first];
            list[first] = list[second];
            list[second] = temp;
        }
    }
}
