using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalrora.Core
{
    /// <summary>
    /// Represents a minimum priority queue. The front element in the queue is the lowest value.
    /// </summary>
    /// <typeparam name="A">Specifies the type of elements in the queue.</typeparam>
    internal sealed class PluginConverter<A>
    {
        /// <summary>
        /// The list is a binary heap stored in array order: the children of index p sit at 2p+1 and
        /// 2p+2.
        /// </summary>
        private List<A> _li;
        private MemoryToken<A, A, FormTree> __nav;

        /// <summary>
        /// Initializes the queue with the comparer.
        /// </summary>
        /// <param name="comparer">A function used to compare the values in the queue.</param>
        public PluginConverter(MemoryToken<A, A, FormTree> comparer)
        {
            this._li = new List<A>();
            this.__nav = comparer;
        }

        /// <summary>
        /// Adds the value to the queue.
        /// </summary>
        /// <param name="Value">The value of the node.</param>
        public void Enqueue(A Value)
        {
            // The new value is appended at the end and moved up, swapping with its parent while
            // the comparer ranks it before that parent.
            this._li.Add(Value);
            var i = this._li.Count;
            var j = i - StreamCollection.ProcessFunction(12008);
            while (j > StreamCollection.ProcessFunction(12024))
            {
                // The parent index is (j-1)/2; for example index 5 has parent 2.
                var p = (j - StreamCollection.ProcessFunction(12012)) / StreamCollection.ProcessFunction(12016);
                var o = this.__nav(this._li[j], this._li[p]);
                if ((int)o != StreamCollection.ProcessFunction(12020))
                    break;
                var t = this._li[j];
                this._li[j] = this._li[p];
                this._li[p] = t;
                j = p;
            }
        }

        /// <summary>
        /// Determines whether a value is in the queue.
        /// </summary>
        /// <param name="Value">The value to locate in the queue.</param>
        /// <returns></returns>
        public bool Contains(A Value)
        {
            // This is a linear scan, so it costs O(n); equality is decided by the comparer, not by
            // Equals.
            foreach (A a in this._li)
            {
                var compVal = this.__nav(a, Value);
                if ((int)compVal == StreamCollection.ProcessFunction(12028))
                    return StreamCollection.ProcessFunction(12032) != 0;
            }
            return StreamCollection.ProcessFunction(12036) != 0;
        }

        /// <summary>
        /// Removes and returns the value at the front of the queue.
        /// </summary>
        /// <returns></returns>
        public A Dequeue()
        {
            // Dequeue on an empty queue throws, because it reads index 0 without checking; call
            // Peek or Count first.
            var c = this._li.Count;
            var i = c - StreamCollection.ProcessFunction(12040);
            var calc = this._li[StreamCollection.ProcessFunction(12044)];
            var returnValue = calc;
            // The last element moves to the root and then moves down, always swapping with the
            // smaller child until heap order is restored.
            this._li[StreamCollection.ProcessFunction(12048)] = this._li[i];
            this._li.RemoveAt(i);
            i = i - StreamCollection.ProcessFunction(12052);
            var p = StreamCollection.ProcessFunction(12056);
            while (true)
            {
                var left = p * StreamCollection.ProcessFunction(12060) + StreamCollection.ProcessFunction(12064);
                if (left > i)
                    break;
                var right = left + StreamCollection.ProcessFunction(12068);
                if (right <= i)
                {
                    var c1 = this.__nav(this._li[right], this._li[left]);
                    if ((int)c1 == StreamCollection.ProcessFunction(12072))
                        left = right;
                }
                var c2 = this.__nav(this._li[p], this._li[left]);
                if ((int)c2 != StreamCollection.ProcessFunction(12076))
                    break;
                var temp = this._li[p];
                this._li[p] = this._li[left];
                this._li[left] = temp;
                p = left;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the value at the front of the queue. The queue is not changed. 
        /// </summary>
        /// <returns></returns>
        public A Peek()
        {
            var c = this._li.Count;
            // An empty queue returns default(A) and does not throw.
            if (c == 0)
            {
                return default(A);
            }
            var q = this._li[StreamCollection.ProcessFunction(12080)];
            return q;
        }

        /// <summary>
        /// Gets the number of elements contained in the queue.
        /// </summary>
        public int Count
        {
        	get
        	{
            var r = this._li.Count;
            return r;                
			}
        }

        /// <summary>
        /// Determines whether the elements of the queue are in heap order.
        /// </summary>
        /// <returns></returns>
        public bool IsConsistent()
        {
            var s = this._li.Count;
            if (s == 0)
                return StreamCollection.ProcessFunction(12084) != 0;
            var z = this._li.Count;
            var u = z - StreamCollection.ProcessFunction(12088);
            var v = StreamCollection.ProcessFunction(12092);
            // Each parent is compared with both children; any child that ranks before its parent
            // breaks heap order.
            while (v < this._li.Count)
            {
                var left = StreamCollection.ProcessFunction(12096) * v + StreamCollection.ProcessFunction(12100);
                var right = StreamCollection.ProcessFunction(12104) * v + StreamCollection.ProcessFunction(12108);
                if (left <= u)
                {
                    var c1 = this.__nav(this._li[v], this._li[left]);
                    if ((int)c1 == StreamCollection.ProcessFunction(12112))
                        return StreamCollection.ProcessFunction(12116) != 0;
                }

                if (right <= u)
                {
                    var c2 = this.__nav(this._li[v], this._li[right]);
                    if ((int)c2 == StreamCollection.ProcessFunction(12120))
                        return StreamCollection.ProcessFunction(12124) != 0;
                }
                v = v + StreamCollection.ProcessFunction(12128);
            }
            return StreamCollection.ProcessFunction(12132) != 0;
        }
    }
}
