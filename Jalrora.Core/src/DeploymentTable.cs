/*
 * Keeps an address with an expiry time that is set when the object is built and pushed forward
 * whenever it is re-armed. LineLayout keeps these in its permissions list, re-arms a live entry
 * whose address matches, and drops entries whose IsExpired reports true. Both time properties read
 * the current time through MemoryTable and compare the values ConditionManager gives for it and
 * for expiresAt.
 */
using System;

namespace Jalrora.Core
{
    sealed class DeploymentTable
    {
        DateTime expiresAt;
        string address;
        public DeploymentTable(string address)
        {
            ImageSerializerConditionAttribute.ProcessFunction(this, address);
            // Sets expiresAt before the constructor returns, so IsExpired and TimeLeft do not see
            // the default DateTime.
            ProcessFunction();
        }
        public string Address {
            get {
                return address;
            }
            internal set {
                address = value;
            }
        }
        public int TimeLeft {
            get {
                long expiryTicks = ConditionManager.ProcessFunction(ref expiresAt);
                DateTime current = MemoryTable.ProcessFunction();
                DateTime now = current;
                long nowTicks = ConditionManager.ProcessFunction(ref now);
                // The difference is divided by a looked-up StreamCollection value, and the long
                // division truncates toward zero before the cast to int.
                return (int)((expiryTicks - nowTicks) / StreamCollection.ProcessFunction(32272));
            }
        }
        public bool IsExpired {
            get {
                DateTime current = MemoryTable.ProcessFunction();
                DateTime now = current;
                long nowTicks = ConditionManager.ProcessFunction(ref now);
                long expiryTicks = ConditionManager.ProcessFunction(ref expiresAt);
                // Strict comparison: at the exact expiry instant the entry still counts as live.
                return nowTicks > expiryTicks;
            }
        }
        public void ProcessFunction()
        {
            QuoteSymbol(StreamCollection.ProcessFunction(32276));
        }
        public void QuoteSymbol(int lifetime)
        {
            DateTime current = MemoryTable.ProcessFunction();
            DateTime now = current;
            DateTime expiry = TextFileFactory.ProcessFunction(ref now, lifetime);
            expiresAt = expiry;
        }
        public override string ToString()
        {
            string text = AssemblyServiceConditionAttribute.QuoteSymbol(this);
            return text;
        }
    }
}
