/*
 * Keeps a per-instance map of named values behind one private lock, so that reads, writes,
 * existence checks and removals from several threads reach the map one operation at a time. The
 * DynamicProperties property hands out and takes in whole-map copies, while the methods act on
 * single entries. The ClearClient overloads just forward to the get and set methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace VALMEBEX
{

    [ComVisible(true)]
    [Serializable()]
    public abstract class Dynamic : Serializable
    {

        // Fields
        private Dictionary<string, object> _DynamicProperties = new Dictionary<string, object>();
        /// <summary>
        /// Guards both access to _DynamicProperties and replacement of its reference; every member
        /// below locks this object, not the dictionary.
        /// </summary>
        private object _DynamicPropertiesLock = new object();

        public Dictionary<string, object> DynamicProperties
        {
            get
            {
                object lockTarget = null;
                bool lockTaken = false;
                try
                {
                    // Returns a snapshot: callers may change the result without touching the
                    // stored map, and later changes here do not show up in it.
                    Dictionary<string, object> copy = new Dictionary<string, object>();
                    lockTarget = this._DynamicPropertiesLock;
                    // lockTaken turns true only once the lock is held, so the finally block exits
                    // only a monitor that was really entered.
                    System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                    foreach (string key in this._DynamicProperties.Keys)
                    {
                        string k = key;
                        copy.Add(k, this._DynamicProperties[k]);
                    }

                    return copy;
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(lockTarget);
                    }
                }
            }

            set
            {
                if (value is null)
                {
                    // Null is read as no properties, so the stored map is never null.
                    value = new Dictionary<string, object>();
                }

                // The copy is built before taking the lock, so the locked section is a single
                // reference swap; the new dictionary uses the default key comparer, not any
                // comparer the caller's dictionary carries.
                Dictionary<string, object> copy = new Dictionary<string, object>();
                foreach (string key in value.Keys)
                {
                    string k = key;
                    copy.Add(k, value[k]);
                }

                object lockTarget = this._DynamicPropertiesLock;
                bool lockTaken = false;
                try
                {
                    System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                    this._DynamicProperties = copy;
                }
                finally
                {
                    if (lockTaken)
                    {
                        System.Threading.Monitor.Exit(lockTarget);
                    }
                }
            }
        }

        /// <summary>
        /// Short form of GetDynamicProperty, under the name that callers use.
        /// </summary>
        public object ClearClient(string name) => GetDynamicProperty(name);

        /// <summary>
        /// Short form of SetDynamicProperty, under the name that callers use.
        /// </summary>
        public void ClearClient(string name, object value) => SetDynamicProperty(name, value);

        /// <summary>
        /// A null name makes the dictionary throw ArgumentNullException; the finally block still
        /// releases the lock.
        /// </summary>
        public object GetDynamicProperty(string name)
        {
            object lockTarget = null;
            bool lockTaken = false;
            try
            {
                object value = null;
                lockTarget = this._DynamicPropertiesLock;
                System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                // A missing name and a name stored with a null value both give null;
                // HasDynamicProperty tells them apart.
                if (this._DynamicProperties.TryGetValue(name, out value))
                {
                    return value;
                }

                return null;
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(lockTarget);
                }
            }
        }

        public void SetDynamicProperty(string name, object value)
        {
            object lockTarget = null;
            bool lockTaken = false;
            try
            {
                lockTarget = this._DynamicPropertiesLock;
                System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                // The indexer adds or overwrites, so setting an existing name replaces its value
                // instead of throwing.
                this._DynamicProperties[name] = value;
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(lockTarget);
                }
            }
        }

        public bool HasDynamicProperty(string name)
        {
            object lockTarget = null;
            bool lockTaken = false;
            try
            {
                lockTarget = this._DynamicPropertiesLock;
                System.Threading.Monitor.Enter(lockTarget, ref lockTaken);
                // Unlike GetDynamicProperty, this gives true for a name whose stored value is
                // null.
                return this._DynamicProperties.ContainsKey(name);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(lockTarget);
                }
            }
        }

        /// <summary>
        /// Removes a named value and tells whether it was there.
        /// </summary>
        public bool bgj(string name)
        {
            // The lock statement enters and exits the same monitor as the explicit Monitor calls
            // above.
            lock (this._DynamicPropertiesLock)
            {
                return this._DynamicProperties.Remove(name);
            }
        }
    }
}
