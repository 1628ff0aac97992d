/*
 * Keeps a session's list of transport addresses for one internal address and port, guarded by one
 * lock, plus an optional expiry timer. With a positive session timeout the constructor starts a
 * PaneTable timer whose expiry passes this list to the stored callback. With a timeout of zero or
 * less there is no timer and no callback, and the three-argument ProcessFunction never adds an
 * entry. That method checks the address, requires an existing entry for PbStacking, restarts the
 * timer, then records the address. buo removes a match, QuoteSymbol only tests for one, and
 * NatType sets how strictly entries match.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class DockingPaneList
    {
        /// <summary>
        /// Session timeout used for every timer start; zero or negative disables the timer, and
        /// ProcessFunction() then always returns false.
        /// </summary>
        private int timeout;

        /// <summary>
        /// Guards entries only; Port, IsForwarding and InternalAddress are read and written without
        /// it.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Stays null when timeout is not positive; ProcessFunction() tests timeout first so it
        /// never touches a null timer.
        /// </summary>
        private PaneTable timer;

        /// <summary>
        /// Kept only when a timer exists, so with a non-positive timeout the callback given to the
        /// constructor is dropped.
        /// </summary>
        private Callback<DockingPaneList> expiredCallback;

        /// <summary>
        /// Adding never checks for an existing match, so the same address can appear more than
        /// once.
        /// </summary>
        private List<TransportAddress> entries = new List<TransportAddress>();

        private int port;

        private bool isForwarding;

        private TransportAddress internalAddress;

        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public bool IsForwarding
        {
            get
            {
                return isForwarding;
            }
            set
            {
                isForwarding = value;
            }
        }

        public TransportAddress InternalAddress
        {
            get
            {
                return internalAddress;
            }
            set
            {
                internalAddress = value;
            }
        }

        public TransportAddress[] Entries
        {
            get
            {
                bool taken = false;
                object text = null;
                try
                {
                    Monitor.Enter(text = syncRoot, ref taken);
                    // Hands out a copy taken under the lock, so callers such as ToString can
                    // iterate while other threads add or remove entries.
                    return entries.ToArray();
                }
                finally
                {
                    if (taken)
                    {
                        Monitor.Exit(text);
                    }
                }
            }
        }

        public DockingPaneList(int sessionTimeout, Callback<DockingPaneList> timeLayout)
        {
            timeout = sessionTimeout;
            if (timeout > 0)
            {
                expiredCallback = timeLayout;
                timer = new PaneTable(new Callback<object>(OnTimerElapsed), PackageListConditionAttribute.lastName);
                try
                {
                    timer.ProcessFunction(timeout);
                }
                catch (Exception ex)
                {
                    string name = "AddressVoteEngine";
                    LogManager.Error(name, ex);
                }
            }
        }

        /// <summary>
        /// Restarts the session timer. When timer.QuoteSymbol() reports true, the timer reference
        /// is replaced by a new PaneTable started with the same timeout and true is returned; a
        /// false report or a non-positive timeout returns false and keeps the current timer.
        /// </summary>
        internal bool ProcessFunction()
        {
            if (timeout <= 0)
            {
                return false;
            }
            bool num = timer.QuoteSymbol();
            if (num)
            {
                timer = new PaneTable(new Callback<object>(OnTimerElapsed), PackageListConditionAttribute.lastName);
                try
                {
                    timer.ProcessFunction(timeout);
                }
                catch (Exception ex)
                {
                    string name = "AddressVoteEngine";
                    LogManager.Error(name, ex);
                }
                // True is returned even if starting the new timer threw, since that exception is
                // only logged.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called by the timer; does nothing when no callback was kept.
        /// </summary>
        private void OnTimerElapsed(object sender)
        {
            if (expiredCallback != null)
            {
                GroupAttributeConditionAttribute.ProcessFunction(expiredCallback, this);
            }
        }

        /// <summary>
        /// Admits k for this session and returns whether it was accepted. The order is fixed: the
        /// SelectionResolver check on the internal address and domainName, then for PbStacking an
        /// existing matching entry, then the timer restart. k is recorded only when the restart
        /// returns true, and PcLinking never records.
        /// </summary>
        internal bool ProcessFunction(TransportAddress domainName, TransportAddress k, NatType device)
        {
            TransportAddress delegator = this.InternalAddress;
            bool flag = SelectionResolverConditionAttribute.ProcessFunction(delegator, domainName);
            if (!flag)
            {
                return false;
            }
            // PbStacking accepts only hosts already in entries, so the first entry for a host must
            // come from another NatType or a direct two-argument ProcessFunction call.
            if (device == NatType.PbStacking)
            {
                bool num = this.QuoteSymbol(k, device);
                if (!num)
                {
                    return false;
                }
            }
            bool num2 = this.ProcessFunction();
            bool result = num2;
            // A successful PbStacking call adds k again next to the entry it matched, because the
            // two-argument overload does not look for duplicates.
            if (result && device != NatType.PcLinking)
            {
                this.ProcessFunction(k, device);
            }
            return result;
        }

        /// <summary>
        /// Records domainName and returns this list. PbInternlink records nothing; PbCentrelink
        /// keeps the Addin part with a fixed StreamCollection value as the second part; every other
        /// type keeps both parts of domainName.
        /// </summary>
        internal DockingPaneList ProcessFunction(TransportAddress domainName, NatType device)
        {
            if (device != NatType.PbInternlink)
            {
                if (device == NatType.PbCentrelink)
                {
                    bool flag = false;
                    try
                    {
                        Monitor.Enter(syncRoot, ref flag);
                        entries.Add(new TransportAddress(Addin.ProcessFunction(domainName), StreamCollection.ProcessFunction(32668)));
                        return this;
                    }
                    finally
                    {
                        if (flag)
                        {
                            Monitor.Exit(syncRoot);
                        }
                    }
                }
                bool flag2 = false;
                try
                {
                    Monitor.Enter(syncRoot, ref flag2);
                    entries.Add(new TransportAddress(Addin.ProcessFunction(domainName), ToolboxType.ProcessFunction(domainName)));
                    return this;
                }
                finally
                {
                    if (flag2)
                    {
                        Monitor.Exit(syncRoot);
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Removes the first matching entry only and returns whether it did; PcLinking never
        /// matches and skips the lock. PbStacking compares just the Addin parts through StubLayout,
        /// while other types also need equal ToolboxType parts. Example: with entries [a:1] and
        /// domainName a:2, PbStacking removes a:1 and other types remove nothing.
        /// </summary>
        internal bool buo(TransportAddress domainName, NatType device)
        {
            if (device != NatType.PcLinking)
            {
                bool flag = false;
                try
                {
                    Monitor.Enter(syncRoot, ref flag);
                    for (int i = 0; i < entries.Count; i++)
                    {
                        TransportAddress addinScope = entries[i];
                        if (device == NatType.PbStacking)
                        {
                            if (!StubLayout.ProcessFunction(Addin.ProcessFunction(addinScope), Addin.ProcessFunction(domainName)))
                            {
                                continue;
                            }
                            // Returning right after RemoveAt means the indexes shifted by the
                            // removal are never walked.
                            entries.RemoveAt(i);
                            return true;
                        }
                        if (StubLayout.ProcessFunction(Addin.ProcessFunction(addinScope), Addin.ProcessFunction(domainName)) && ToolboxType.ProcessFunction(addinScope) == ToolboxType.ProcessFunction(domainName))
                        {
                            entries.RemoveAt(i);
                            return true;
                        }
                    }
                }
                finally
                {
                    if (flag)
                    {
                        Monitor.Exit(syncRoot);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same matching rules as buo but removes nothing; true as soon as any entry
        /// matches.
        /// </summary>
        internal bool QuoteSymbol(TransportAddress domainName, NatType device)
        {
            if (device == NatType.PcLinking)
            {
                return false;
            }
            bool flag = false;
            try
            {
                Monitor.Enter(syncRoot, ref flag);
                for (int i = 0; i < entries.Count; i++)
                {
                    TransportAddress addinScope = entries[i];
                    if (device == NatType.PbStacking)
                    {
                        if (!StubLayout.ProcessFunction(Addin.ProcessFunction(addinScope), Addin.ProcessFunction(domainName)))
                        {
                            continue;
                        }
                        return true;
                    }
                    if (StubLayout.ProcessFunction(Addin.ProcessFunction(addinScope), Addin.ProcessFunction(domainName)) && ToolboxType.ProcessFunction(addinScope) == ToolboxType.ProcessFunction(domainName))
                    {
                        return true;
                    }
                }
                return false;
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Formats the internal address and port. When entries exist, it puts another fixed string
        /// in front and appends the entries joined by a separator. The entries come from the
        /// Entries copy, so the lock is not held while formatting.
        /// </summary>
        public override string ToString()
        {
            string text = ToolboxLoader.ProcessFunction(74907) + MethodTree.ProcessFunction(this.InternalAddress) + this.Port.ToString();
            List<string> names = new List<string>();
            TransportAddress[] array = this.Entries;
            for (int i = 0; i < array.Length; i++)
            {
                names.Add(MethodTree.ProcessFunction(array[i]));
            }
            if (names.Count > 0)
            {
                text = ToolboxLoader.ProcessFunction(74928) + text + string.Join(ToolboxLoader.ProcessFunction(27165), names.ToArray());
            }
            return text;
        }
    }
}
