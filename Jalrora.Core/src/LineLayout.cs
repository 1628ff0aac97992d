/*
 * Abstract base for one client allocation: it holds the client's identity fields, a lifetime with
 * its expiry time and refresh timer, and a lock-guarded list of DeploymentTable entries keyed by
 * address. The constructor checks the required fields, stores them, and arms the first timer
 * through RemoveServer(int); GenerateFile(int) re-arms it later with a new lifetime. When the
 * timer fires, GenerateFile(object) passes an address to refreshHandler. GenerateFile(string) adds
 * or renews an address entry while pruning expired ones, and RemoveServer(string) only checks for
 * a live match. Subclasses supply the address, port and close operation of their own socket.
 */
using System;
using System.Net.Sockets;

namespace Jalrora.Core
{
    abstract class LineLayout
    {
        /// <summary>
        /// Set from the current time and lifetime in RemoveServer(int) and read by IsExpired.
        /// </summary>
        DateTime expiresAt;
        int lifetime;
        /// <summary>
        /// Optional; GenerateFile(object) skips the call when it is null.
        /// </summary>
        Callback<TransportAddress> refreshHandler;
        /// <summary>
        /// Null until the first RemoveServer(int) call, then replaced by a new PaneTable on every
        /// re-arm that gets past the stop check.
        /// </summary>
        PaneTable refreshTimer = null;
        byte[] transactionId;
        byte[] reservation;
        TransportAddress clientAddress;
        string username;
        string realm;
        public LineLayout(
            byte[] transactionId,
            byte[] reservation,
            TransportAddress clientAddress,
            string username,
            string realm,
            int lifetime,
            Callback<TransportAddress> refreshHandler)
        {
            // Reservation is the only identity argument not checked here, and TurnTcpAllocation
            // passes null for it.
            if (transactionId == null) {
                string message = ToolboxLoader.ProcessFunction(73831);
                throw new Exception(message);
            }
            if (clientAddress == null) {
                string message = ToolboxLoader.ProcessFunction(73888);
                throw new Exception(message);
            }
            if (username == null) {
                string message = ToolboxLoader.ProcessFunction(73945);
                throw new Exception(message);
            }
            if (realm == null) {
                string message = ToolboxLoader.ProcessFunction(73992);
                throw new Exception(message);
            }
            ImageInfoConditionAttribute.ProcessFunction(this, transactionId);
            ControlSiteConditionAttribute.ProcessFunction(this, reservation);
            ActionEventArgsConditionAttribute.ProcessFunction(this, clientAddress);
            ImageFactoryConditionAttribute.ProcessFunction(this, username);
            XmlFileLayoutConditionAttribute.ProcessFunction(this, realm);
            // Assigned before the timer is armed on the next line, because the timer callback
            // reads this field.
            this.refreshHandler = refreshHandler;
            bool started = RemoveServer(lifetime);
        }
        /// <summary>
        /// Every access in this class holds permissionsLock; the two subclasses in this document do
        /// not touch the list.
        /// </summary>
        protected System.Collections.Generic.List<DeploymentTable> permissions = new System.Collections.Generic.List<DeploymentTable>();
        object permissionsLock = new object();
        public byte[] TransactionId {
            get {
                return transactionId;
            }
            internal set {
                transactionId = value;
            }
        }
        public byte[] Reservation {
            get {
                return reservation;
            }
            internal set {
                reservation = value;
            }
        }
        public TransportAddress ClientAddress {
            get {
                return clientAddress;
            }
            internal set {
                clientAddress = value;
            }
        }
        public string Username {
            get {
                return username;
            }
            internal set {
                username = value;
            }
        }
        public string Realm {
            get {
                return realm;
            }
            internal set {
                realm = value;
            }
        }
        public int Lifetime {
            get {
                return lifetime;
            }
        }
        /// <summary>
        /// Same strict comparison as DeploymentTable.IsExpired: equal times still count as live.
        /// </summary>
        public bool IsExpired {
            get {
                DateTime current = MemoryTable.ProcessFunction();
                DateTime now = current;
                long nowTicks = ConditionManager.ProcessFunction(ref now);
                long expiryTicks = ConditionManager.ProcessFunction(ref expiresAt);
                return nowTicks > expiryTicks;
            }
        }
        public DeploymentTable[] Permissions {
            get {
                bool lockTaken = StreamCollection.ProcessFunction(32204) != 0;
                object lockObject = default(object);
                DeploymentTable[] result;
                try {
                    object gate = permissionsLock;
                    lockObject = gate;
                    // The lock is released in the finally block only if the acquire call set
                    // lockTaken, so a failure before acquisition does not release a lock that is
                    // not held.
                    ToolbarList.ProcessFunction(gate, ref lockTaken);
                    DeploymentTable[] items = MenuCollectionConditionAttribute.ProcessFunction(permissions);
                    result = items;
                } finally {
                    if (lockTaken) {
                        TemplateStack.ProcessFunction(lockObject);
                    }
                }
                return result;
            }
        }
        public bool GenerateFile(int lifetime)
        {
            bool started = RemoveServer(lifetime);
            return started;
        }
        /// <summary>
        /// Re-arms expiry and timer: it stops the old timer, stores the new lifetime and expiry,
        /// then starts a fresh PaneTable whose callback is GenerateFile(object).
        /// </summary>
        bool RemoveServer(int lifetime)
        {
            if (refreshTimer != null) {
                // If the old timer cannot be stopped, the method returns its looked-up flag and
                // leaves lifetime, expiresAt and refreshTimer as they were.
                bool stopped = refreshTimer.QuoteSymbol();
                if (!stopped) {
                    return StreamCollection.ProcessFunction(32216) != 0;
                }
            }
            this.lifetime = lifetime;
            DateTime current = MemoryTable.ProcessFunction();
            DateTime now = current;
            DateTime expiry = TextFileFactory.ProcessFunction(ref now, lifetime);
            expiresAt = expiry;
            // The delegate type Callback<object> selects the GenerateFile(object) overload as the
            // timer callback.
            refreshTimer = new PaneTable(new Callback<object>(GenerateFile), PackageListConditionAttribute.lastName);
            try {
                // The period is lifetime multiplied by a looked-up factor. If starting fails, the
                // error is only logged, so lifetime and expiresAt keep their new values and the
                // method still reaches its final return.
                refreshTimer.ProcessFunction(lifetime * StreamCollection.ProcessFunction(32208));
            } catch (Exception ex) {
                string message = ToolboxLoader.ProcessFunction(73732);
                LogManager.Error(message, ex);
            }
            return StreamCollection.ProcessFunction(32212) != 0;
        }
        void GenerateFile(object state)
        {
            if (refreshHandler != null) {
                Callback<TransportAddress> handler = refreshHandler;
                // The address comes from PartitionStackConditionAttribute for this allocation and
                // is passed with the handler to VectorQueueConditionAttribute.
                TransportAddress address = PartitionStackConditionAttribute.QuoteSymbol(this);
                VectorQueueConditionAttribute.ProcessFunction(handler, address);
            }
        }
        /// <summary>
        /// Adds or renews the entry for address in one pass under permissionsLock, pruning expired
        /// entries on the way.
        /// </summary>
        public bool GenerateFile(string address)
        {
            object lockObject = default(object);
            bool lockTaken = StreamCollection.ProcessFunction(32220) != 0;
            int index;
            DeploymentTable permission;
            try {
                object gate = permissionsLock;
                lockObject = gate;
                ToolbarList.ProcessFunction(gate, ref lockTaken);
                index = StreamCollection.ProcessFunction(32224);
                // The bound is read again through SolutionSerializerConditionAttribute on every
                // pass, so removals during the walk are reflected in it.
                while (index < SolutionSerializerConditionAttribute.ProcessFunction(permissions)) {
                    DeploymentTable item = XmlFileHelperConditionAttribute.ProcessFunction(permissions, index);
                    permission = item;
                    bool expired = permission.IsExpired;
                    if (expired) {
                        // An expired entry is handed with its index to
                        // PackageManagerConditionAttribute, and the index is moved back by a
                        // looked-up step before the shared step forward at the end of the loop.
                        PackageManagerConditionAttribute.ProcessFunction(permissions, index);
                        index = index - StreamCollection.ProcessFunction(32228);
                    } else {
                        string permissionAddress = AssemblyServiceConditionAttribute.ProcessFunction(permission);
                        bool matches = StubLayout.ProcessFunction(permissionAddress, address);
                        if (matches) {
                            // A live match is renewed through DeploymentTable.ProcessFunction and
                            // the method returns early, so no second entry is added for that
                            // address.
                            permission.ProcessFunction();
                            return StreamCollection.ProcessFunction(32232) != 0;
                        }
                    }
                    index = index + StreamCollection.ProcessFunction(32236);
                }
                // Reached only when no live entry matched; the new entry's expiry is armed by its
                // own constructor.
                ProjectScopeConditionAttribute.ProcessFunction(permissions, new DeploymentTable(address));
            } finally {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            return StreamCollection.ProcessFunction(32240) != 0;
        }
        /// <summary>
        /// Read-only lookup: it reports whether a live entry matches address, skipping expired
        /// entries without removing them.
        /// </summary>
        public bool RemoveServer(string address)
        {
            object lockObject = default(object);
            bool lockTaken = StreamCollection.ProcessFunction(32244) != 0;
            System.Collections.Generic.List<DeploymentTable>.Enumerator enumerator;
            DeploymentTable permission;
            try {
                object gate = permissionsLock;
                lockObject = gate;
                ToolbarList.ProcessFunction(gate, ref lockTaken);
                System.Collections.Generic.List<DeploymentTable>.Enumerator items = NetworkConditionAttribute.ProcessFunction(permissions);
                enumerator = items;
                try {
                    while (VectorInvokerConditionAttribute.ProcessFunction(ref enumerator)) {
                        DeploymentTable item = TreeNodeEventArgsConditionAttribute.ProcessFunction(ref enumerator);
                        permission = item;
                        bool expired = permission.IsExpired;
                        if (!expired) {
                            string permissionAddress = AssemblyServiceConditionAttribute.ProcessFunction(permission);
                            bool matches = StubLayout.ProcessFunction(permissionAddress, address);
                            if (matches) {
                                return StreamCollection.ProcessFunction(32248) != 0;
                            }
                        }
                    }
                } finally {
                    // The enumerator is disposed in the inner finally and the lock is released in
                    // the outer one, both also on the early return at a match.
                    enumerator.Dispose();
                }
            } finally {
                if (lockTaken) {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
            return StreamCollection.ProcessFunction(32252) != 0;
        }
        /// <summary>
        /// Subclasses return the address of whichever of their sockets is set, and QuoteSymbol
        /// returns the matching port.
        /// </summary>
        public abstract string ProcessFunction {
            get;
        }
        public abstract int QuoteSymbol {
            get;
        }
        public abstract void HideForm();
    }
}
