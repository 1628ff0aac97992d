/*
 * Models one pairing of a local and a remote ICE candidate: it holds the pair's priority, state
 * and result flags, builds the binding request for a connectivity check, and runs a background
 * keep-alive worker. StartConnectivityChecks, Stop and StopConnectivityChecks change the shared
 * flags while holding syncRoot. The worker thread reads those volatile flags without the lock. The
 * worker loops while started holds true. On each pass it refreshes a relayed local candidate's
 * allocation or its permission for the remote candidate, and the result handlers log or report the
 * outcome. Permission successes push keepAliveExpiry forward, and btu compares that value with
 * btt's clock to decide when the next permission is due.
 */
using System;

namespace Jalrora.Core
{
    /// <summary>
    /// Represents a Candidate Pair
    /// </summary>
    internal sealed partial class CandidatePair
    {
        private static int lastName;
        private static int nameHeader;
        private static int captionLength;
        /// <summary>
        /// The thread that runs the keep-alive loop; it is created and started only by
        /// StartConnectivityChecks.
        /// </summary>
        private WorkerThread worker;

        /// <summary>
        /// The Internal Protocol has Started
        /// </summary>
        private volatile bool started;
        /// <summary>
        /// The Internal Protocol is Responsible for Stopping
        /// </summary>
        private volatile bool stopRequested;
        /// <summary>
        /// The Internal Protocol Worker has Stopped Running
        /// </summary>
        private volatile bool workerStopped;
        /// <summary>
        /// The Instance has Been Initialized
        /// </summary>
        private volatile bool queryInitialized;
        /// <summary>
        /// Maximum Consent Check Transactions
        /// </summary>
        private int maxChecks;
        /// <summary>
        /// Keep Alive Expiry Time
        /// </summary>
        private long keepAliveExpiry;
        /// <summary>
        /// Delegate which is Called once the Check Worker has Stopped
        /// </summary>
        private AspectInvoker stopCallback;
        /// <summary>
        /// Holds an Object for the Lock
        /// </summary>
        private WaitSignal syncRoot;
        /// <summary>
        /// Both candidates are assigned once in the constructor through private setters, so Equals
        /// and Foundation always see the pair it was built with.
        /// </summary>
        private IceCandidate localCandidate;
        private IceCandidate remoteCandidate;
        /// <summary>
        /// The Priority of the Candidate Pair
        /// </summary>
        private long priority;
        /// <summary>
        /// The State of the Candidate Pair in ICE
        /// </summary>
        private StoreFactory state;
        /// <summary>
        /// If it's the Controlled Agent, then Set this 
        /// </summary>
        private bool useCandidateReceived;
        /// <summary>
        /// The valid CandidatePair
        /// </summary>
        private CandidatePair validPair;
        /// <summary>
        /// Nomination Process (ICE)
        /// </summary>
        private bool nominated;
        /// <summary>
        /// The Result of the Binding Process
        /// </summary>
        private bool valid;
        /// <summary>
        /// Keep-Alive Interval (ms)
        /// </summary>
        private int keepAliveInterval;

        /// <summary>
        /// Create Candidate Pair
        /// </summary>
        /// <param name="localCandidate">Local Candidate</param>
        /// <param name="remoteCandidate">Remote Candidate</param>
        public CandidatePair(IceCandidate localCandidate, IceCandidate remoteCandidate)
        {
            // queryInitialized gates the relay work in the worker loop; StartConnectivityChecks
            // and StopConnectivityChecks also assign it later.
            queryInitialized = StreamCollection.ProcessFunction(28972) != 0;
            // syncRoot is created before anything else can run, because every start and stop
            // method takes it and Stop calls WakeAll on it.
            syncRoot = new WaitSignal();
            LocalCandidate = localCandidate;
            RemoteCandidate = remoteCandidate;
        }

        /// <summary>
        /// Shared by all pairs and passed with the local preference and component to
        /// IceCandidate.ComputePriority when CreateConnectivityCheck builds a request.
        /// </summary>
        private readonly static byte typePreference = (byte)StreamCollection.ProcessFunction(28976);

        /// <summary>
        /// Local Candidate
        /// </summary>
        public IceCandidate LocalCandidate
        {
            get { return localCandidate; }
            private set { localCandidate = value; }
        }
        /// <summary>
        /// Remote Candidate
        /// </summary>
        public IceCandidate RemoteCandidate
        {
            get { return remoteCandidate; }
            private set { remoteCandidate = value; }
        }
        /// <summary>
        /// The Priority of the Candidate Pair
        /// </summary>
        public long Priority
        {
            get { return priority; }
            // Freely settable, and overwritten whenever ComputePriority runs.
            set { priority = value; }
        }

        /// <summary>
        /// Returns the Stringified Foundation
        /// </summary>
        public string Foundation
        {
            get
            {
                // Recomputed on every read from both candidates' foundations and never cached; a
                // null candidate makes this throw NullReferenceException.
                var lc = LocalCandidate.Foundation;
                var rc = RemoteCandidate.Foundation;

                var f = Registry.ProcessFunction(lc, rc);
                return f;
            }
        }

        /// <summary>
        /// The State of the Candidate Pair in ICE
        /// </summary>
        public StoreFactory State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// If this side thinks it has nominated this candidate pair
        /// </summary>
        public bool UseCandidateReceived
        {
            get { return useCandidateReceived; }
            set { useCandidateReceived = value; }
        }
        /// <summary>
        /// The valid CandidatePair
        /// </summary>
        public CandidatePair ValidPair
        {
            get { return validPair; }
            set { validPair = value; }
        }
        /// <summary>
        /// Nomination Process (ICE)
        /// </summary>
        public bool Nominated
        {
            get { return nominated; }
            set { nominated = value; }
        }
        /// <summary>
        /// The Result of the Binding Process
        /// </summary>
        public bool Valid
        {
            get { return valid; }
            set { valid = value; }
        }
        /// <summary>
        /// Keep-Alive Interval (ms)
        /// </summary>
        public int KeepAliveInterval
        {
            get { return keepAliveInterval; }
            set { keepAliveInterval = value; }
        }

        /// <summary>
        /// Builds the text from a format and each candidate's string form; if that throws, the
        /// catch builds it a second way.
        /// </summary>
        public override string ToString()
        {
            try
            {
                string format = ToolboxLoader.ProcessFunction(64398);
                var localToString = MethodTree.ProcessFunction(LocalCandidate);
                var remoteToString = MethodTree.ProcessFunction(RemoteCandidate);
                var buildString = PathManager.ProcessFunction(format, localToString, remoteToString);
                return buildString;
            }
            catch (Exception)
            {
                // Fallback path: fills four slots of an object array with a value and a number
                // from each candidate, local first, then remote, and formats them.
                string format = ToolboxLoader.ProcessFunction(64417);
                object[] args = TextFileCollectionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(28732));

                args[StreamCollection.ProcessFunction(28736)] = Addin.ProcessFunction(LocalCandidate);
                int v = ToolboxType.ProcessFunction(LocalCandidate);
                args[StreamCollection.ProcessFunction(28740)] = StreamConverter.ProcessFunction(ref v);
                args[StreamCollection.ProcessFunction(28744)] = Addin.ProcessFunction(RemoteCandidate);
                int h = ToolboxType.ProcessFunction(RemoteCandidate);
                args[StreamCollection.ProcessFunction(28748)] = StreamConverter.ProcessFunction(ref h);

                var format2 = EmulatorTree.ProcessFunction(format, args);
                return format2;
            }            
        }

        public override int GetHashCode()
        {
            // The hash comes from a helper applied to the whole instance; it is not combined from
            // the two candidates that Equals compares.
            int hash = ConnectionAttribute.QuoteSymbol(this);
            return hash;
        }
        public override bool Equals(object obj)
        {
            // The conversion yields null for null or unsuitable input, and that case returns a
            // fixed result without touching either candidate.
            var x = OutlineEventArgsActionInfo.ProcessFunction(obj);
            if (x == null) return StreamCollection.ProcessFunction(28752) != 0;
            // The remote candidates are compared only when the local ones match, so two pairs are
            // equal only if both sides match.
            if (SelectionResolverConditionAttribute.ProcessFunction(x.LocalCandidate, LocalCandidate))
                return SelectionResolverConditionAttribute.ProcessFunction(x.RemoteCandidate, RemoteCandidate);
            return StreamCollection.ProcessFunction(28756) != 0;
        }

        /// <summary>
        /// Chooses which candidate acts as controlling from the agent role, then derives the pair
        /// priority from the two candidates' values, so the result depends on role as well as on
        /// the candidates.
        /// </summary>
        public void ComputePriority(AssemblyResolver role)
        {
            long controlling, controlled;
            // When the role matches the looked-up value, the local candidate is controlling;
            // otherwise the roles of the two candidates are swapped.
            if ((int)role == StreamCollection.ProcessFunction(28760))
            {
                controlling = CommandEditor.ProcessFunction(LocalCandidate);
                controlled = CommandEditor.ProcessFunction(RemoteCandidate);
            }
            else
            {
                controlling = CommandEditor.ProcessFunction(RemoteCandidate);
                controlled = CommandEditor.ProcessFunction(LocalCandidate);
            }

            // Sums two weighted terms computed from the controlling and controlled values, then
            // adds one of two constants picked by whether controlling is at most controlled, so
            // equal inputs still give a set result.
            Priority = (StreamCollection.bgk(28764) * AspectResolver.QuoteSymbol(controlling, controlled))
                + (StreamCollection.ProcessFunction(28772) * AspectResolver.ProcessFunction(controlling, controlled))
                + (controlling <= controlled ? StreamCollection.ProcessFunction(28776) : StreamCollection.ProcessFunction(28780));
        }

        /// <summary>
        /// Builds the Connectivity Check Message for this Pair.
        /// Returns null when the Remote Credentials are Missing.
        /// </summary>
        public BindingRequest CreateConnectivityCheck()
        {
            // Both values read from the remote candidate are required; if either is null, a
            // warning is logged and no request is built, so callers must handle a null return.
            if (QueueSerializerConditionAttribute.ProcessFunction(RemoteCandidate) == null || BookmarkStreamConditionAttribute.ProcessFunction(RemoteCandidate) == null)
            {
                // Picks the warning by which value is missing: both, only the first, or only the
                // second.
                if (QueueSerializerConditionAttribute.ProcessFunction(RemoteCandidate) == null && BookmarkStreamConditionAttribute.ProcessFunction(RemoteCandidate) == null)
                {
                    string msg = ToolboxLoader.ProcessFunction(64452);
                    LogManager.Warn(msg);
                }
                else if (QueueSerializerConditionAttribute.ProcessFunction(RemoteCandidate) == null)
                {
                    string msg = ToolboxLoader.ProcessFunction(64620);
                    LogManager.Warn(msg);
                }
                else
                {
                    string msg = ToolboxLoader.ProcessFunction(64760);
                    LogManager.Warn(msg);
                }
                return null;
            }
            BindingRequest msg2 = new BindingRequest();
            string userNameFormat = ToolboxLoader.ProcessFunction(9760);
            // The user-name attribute puts the remote candidate's value first and the local one
            // second, in the order userNameFormat expects.
            msg2.ProcessFunction(new ComponentEditor(PathManager.ProcessFunction(userNameFormat,
                QueueSerializerConditionAttribute.ProcessFunction(RemoteCandidate),
                QueueSerializerConditionAttribute.ProcessFunction(LocalCandidate))));

            // Compares a value of the local candidate with a looked-up constant: on a match the
            // request gets a DirectoryStack attribute plus an argument-less ComponentSerializer;
            // otherwise it gets a ReferenceInfo attribute. Both attributes carry the same value
            // from the local candidate.
            if ((int)MemoryScopeConditionAttribute.ProcessFunction(LocalCandidate) == StreamCollection.ProcessFunction(28784))
            {
                msg2.ProcessFunction(new DirectoryStack(ActivatorHelperConditionAttribute.ProcessFunction(LocalCandidate)));
                msg2.ProcessFunction(new ComponentSerializer());
            }
            else
            {
                msg2.ProcessFunction(new ReferenceInfo(ActivatorHelperConditionAttribute.ProcessFunction(LocalCandidate)));
            }

            // The local candidate is converted to a UdpCandidate here so that its broker can
            // supply the local preference.
            UdpCandidate local = BitmapContextActionInfo.ProcessFunction(LocalCandidate);
            // The local preference is read through the UdpCandidate's broker; typePreference and
            // the candidate's component complete the priority attribute added next.
            int localPreference = DatabaseLoaderConditionAttribute.ProcessFunction(ActivatorListConditionAttribute.ProcessFunction(local));
            int component = MenuItemLoader.QuoteSymbol(LocalCandidate);
            msg2.ProcessFunction(new RegistryLayout(IceCandidate.ComputePriority(typePreference, localPreference, component)));
            // This attribute is built from the second remote value checked at the top, which is
            // why a missing value aborts the build earlier.
            msg2.ProcessFunction(new RegistryStack(PageInvoker.QuoteSymbol(BookmarkStreamConditionAttribute.ProcessFunction(RemoteCandidate))));
            // An argument-less LineOptions attribute is added as the last step before the request
            // is returned.
            msg2.ProcessFunction(new LineOptions());
            return msg2;
        }

        /// <summary>
        /// Starts the Connectivity Check Worker for this Pair.
        /// </summary>
        public bool StartConnectivityChecks()
        {
            bool qJ = StreamCollection.ProcessFunction(28788) != 0;
            try
            {
                // qJ goes to this call by reference, and the finally block calls the release only
                // when qJ was set, so the release is never attempted without the matching acquire.
                ToolbarList.ProcessFunction(syncRoot, ref qJ);
                if (!stopRequested)
                {
                    if (!started)
                    {
                        if (!AssemblyContextConditionAttribute.ProcessFunction(LocalCandidate))
                        {
                            started = StreamCollection.ProcessFunction(28792) != 0;
                            // All loop state is reset before the thread exists, so the worker
                            // never observes values left over from an earlier run.
                            queryInitialized = StreamCollection.ProcessFunction(28796) != 0;
                            maxChecks = StreamCollection.ProcessFunction(28800);
                            keepAliveExpiry = StreamCollection.ProcessFunction(28804);
                            // stopCallback is reset here, and Stop later replaces it with the
                            // caller's delegate, which the worker's finally block runs.
                            stopCallback = ReferenceActionInfo.lastName;

                            worker = new WorkerThread(new Callback<WorkerThread>(ProcessFunction));
                            // IsBackground has to be set before Start, since the thread is already
                            // running once Start returns.
                            worker.IsBackground = StreamCollection.ProcessFunction(28808) != 0;
                            worker.Start();
                            return StreamCollection.ProcessFunction(28812) != 0;
                        }
                    }
                }
            }
            finally
            {
                if (qJ)
                {
                    TemplateStack.ProcessFunction(syncRoot);
                }
            }

            return StreamCollection.ProcessFunction(28816) != 0;
        }

        /// <summary>
        /// Marks the pair stopped under the lock. If a worker was started, it spins until the
        /// worker reports that it has exited, and the worker runs the callback. Otherwise it runs
        /// the callback itself.
        /// </summary>
        public bool Stop(AspectInvoker stoppedCallback)
        {
            bool waitForWorker = (byte)StreamCollection.ProcessFunction(28820) != 0;
            bool qJ = StreamCollection.ProcessFunction(28824) != 0;
            try
            {
                ToolbarList.ProcessFunction(syncRoot, ref qJ);
                // stopRequested is set even when no worker was ever started, which blocks any
                // later StartConnectivityChecks.
                stopRequested = StreamCollection.ProcessFunction(28828) != 0;
                if (started)
                {
                    // The callback is stored rather than called here so that the worker's finally
                    // block runs it after the loop exits, once only.
                    stopCallback = stoppedCallback;
                    started = StreamCollection.ProcessFunction(28832) != 0;
                    waitForWorker = (byte)StreamCollection.ProcessFunction(28836) != 0;
                    // Wakes anything waiting on syncRoot so that the change to started is acted
                    // on.
                    syncRoot.WakeAll();
                }
            }
            finally
            {
                if (qJ)
                {
                    TemplateStack.ProcessFunction(syncRoot);
                }
            }
            // The wait uses the volatile workerStopped flag, which the worker sets in its finally
            // block even when the loop throws.
            if (waitForWorker)
            {
                while (!workerStopped)
                {
                    WorkerThread.Sleep(StreamCollection.ProcessFunction(28840));
                }
                return StreamCollection.ProcessFunction(28844) != 0;
            }

            // Reached when no worker is waited on, so the caller's callback runs here on the
            // calling thread; a null callback is skipped.
            if (stoppedCallback != null)
            {
                stoppedCallback.ProcessFunction();
            }
            return StreamCollection.ProcessFunction(28848) != 0;
        }

        /// <summary>
        /// This will Stop the ConnectivityCheck Loop
        /// </summary>
        public void StopConnectivityChecks()
        {
            bool qJ = StreamCollection.ProcessFunction(28852) != 0;
            try
            {
                ToolbarList.ProcessFunction(syncRoot, ref qJ);
                queryInitialized = StreamCollection.ProcessFunction(28856) != 0;
            }
            finally
            {
                if (qJ)
                {
                    TemplateStack.ProcessFunction(syncRoot);
                }
            }
        }

        /// <summary>
        /// Keep-alive worker of the pair. While the pair is started and carries data through a
        /// relayed local candidate, it refreshes the allocation when the relay reports that it is
        /// close to expiry, and renews the permission for the remote candidate when the keep-alive
        /// is out of date. When the pair is stopped it marks itself stopped and runs the stop
        /// callback.
        /// </summary>
        private void ProcessFunction(WorkerThread thread)
        {
            try
            {
                // started is volatile and is read once per pass, so a Stop is noticed at the
                // latest after the current sleep ends.
                while (started)
                {
                    thread.HideForm();
                    RelayedCandidate relay = LocalCandidate as RelayedCandidate;
                    // Only a relayed local candidate gets refresh and permission traffic; for
                    // other candidates the loop just sleeps.
                    if (relay != null && queryInitialized)
                    {
                        if (relay.QuoteSymbol())
                        {
                            ConditionConverter refresh = new ConditionConverter();
                            refresh.OnSuccess = new Callback<MenuItemScope>(ProcessFunction);
                            refresh.OnFailure = new Callback<TextFileStack>(ProcessFunction);
                            // The refresh is sent through the relay; success goes to the
                            // MenuItemScope handler and failure to the TextFileStack handler.
                            relay.QuoteSymbol(refresh);
                        }
                        // A permission request is due once btu reports the keep-alive expiry as
                        // near; its success handler moves the expiry forward, which stops repeats
                        // on later passes.
                        if (btu())
                        {
                            ToolbarStack permission = new ToolbarStack(RemoteCandidate);
                            permission.OnSuccess = new Callback<DriveList>(ProcessFunction);
                            permission.OnFailure = new Callback<ImageLoader>(ProcessFunction);
                            relay.QuoteSymbol(permission);
                        }
                    }
                    // A KeepAliveInterval of 0 or below falls back to 1000 ms; for example, 0
                    // sleeps 1000 and 250 sleeps 250.
                    WorkerThread.Sleep(KeepAliveInterval > 0 ? KeepAliveInterval : 1000);
                    thread.GenerateFile();
                }
            }
            finally
            {
                // Set first so that a thread spinning in Stop is released. The callback is copied
                // to a local once, so it runs at most once per exit even if stopCallback changes
                // at the same time.
                workerStopped = true;
                AspectInvoker callback = stopCallback;
                if (callback != null)
                {
                    callback.ProcessFunction();
                }
            }
        }

        /// <summary>
        /// Handles a Failed Connectivity Check.
        /// </summary>
        private void ProcessFunction(ImageLoader failure)
        {
            // Ignored once the pair is stopped. If the local-candidate check passes, it logs the
            // local candidate, the remote candidate and a local value when that log level is on,
            // then passes this pair to a call on a value taken from the local candidate.
            if (started)
            {
                if (!ToolbarDesignerConditionAttribute.ProcessFunction(LocalCandidate))
                {
                    if (LogManager.get_HideForm())
                    {
                        string msg1 = ToolboxLoader.ProcessFunction(65129);

                        string local = MethodTree.ProcessFunction(LocalCandidate);
                        string remote = MethodTree.ProcessFunction(RemoteCandidate);
                        int localV = MethodEventArgs.QuoteSymbol(LocalCandidate);
                        var localToString = StreamConverter.ProcessFunction(ref localV);

                        var buildLog = WindowProvider.ProcessFunction(msg1, local, remote, localToString);
                        LogManager.Warn(buildLog, ActionAttributeConditionAttribute.ProcessFunction(failure));
                    }
                    SolutionSiteConditionAttribute.ProcessFunction(ToolbarSiteConditionAttribute.ProcessFunction(LocalCandidate), this);
                }
            }
        }

        /// <summary>
        /// Handles a Successful Connectivity Check and Refreshes the Keep-Alive.
        /// </summary>
        private void ProcessFunction(DriveList result)
        {
            // Moves keepAliveExpiry forward first, so btu stays false until the new expiry nears;
            // the debug log with three entries is built only when that level is enabled.
            QuoteSymbol();
            if (LogManager.get_ProcessFunction())
            {
                string msg1 = ToolboxLoader.ProcessFunction(65236);

                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(28932));
                args[StreamCollection.ProcessFunction(28936)] = MethodTree.ProcessFunction(LocalCandidate);
                args[StreamCollection.ProcessFunction(28940)] = MethodTree.ProcessFunction(RemoteCandidate);
                int LCF = MethodEventArgs.QuoteSymbol(LocalCandidate);
                args[StreamCollection.ProcessFunction(28944)] = StreamConverter.ProcessFunction(ref LCF);
                LogManager.Debug(msg1, args);
            }
        }

        /// <summary>
        /// Handles a Failed Connectivity Check.
        /// </summary>
        private void ProcessFunction(TextFileStack failure)
        {
            // Same handling as the other failure handler, but the log names only the local
            // candidate, since a refresh involves no remote one.
            if (started)
            {
                if (!ToolbarDesignerConditionAttribute.ProcessFunction(LocalCandidate))
                {
                    if (LogManager.get_HideForm())
                    {
                        string msg1 = ToolboxLoader.ProcessFunction(65327);

                        string local = MethodTree.ProcessFunction(LocalCandidate);
                        int v = MethodEventArgs.QuoteSymbol(LocalCandidate);
                        string localToString = StreamConverter.ProcessFunction(ref v);

                        string buildLog = PathManager.ProcessFunction(msg1, local, localToString);
                        LogManager.Warn(buildLog, PageDesignerConditionAttribute.ProcessFunction(failure));
                    }
                    SolutionSiteConditionAttribute.ProcessFunction(ToolbarSiteConditionAttribute.ProcessFunction(LocalCandidate), this);
                }
            }
        }

        /// <summary>
        /// Logs the Result of a Connectivity Check.
        /// </summary>
        private void ProcessFunction(MenuItemScope result)
        {
            // Only logs; unlike the permission success handler, it leaves keepAliveExpiry
            // unchanged.
            if (LogManager.get_ProcessFunction())
            {
                string msg1 = ToolboxLoader.ProcessFunction(65402);

                string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(28948));
                args[StreamCollection.ProcessFunction(28952)] = MethodTree.ProcessFunction(LocalCandidate);
                int lc = MethodEventArgs.QuoteSymbol(LocalCandidate);
                args[StreamCollection.ProcessFunction(28956)] = StreamConverter.ProcessFunction(ref lc);

                LogManager.Debug(msg1, args);
            }
        }

        /// <summary>
        /// Returns the Current Time used for the Keep-Alive
        /// </summary>
        private long btt()
        {
            DateTime realDT = MemoryTable.ProcessFunction();
            long ticks = ConditionManager.ProcessFunction(ref realDT);
            // Turns the current DateTime into a tick count and scales it by a looked-up divisor;
            // keepAliveExpiry and btu use the same unit.
            return ticks / StreamCollection.ProcessFunction(28960);
        }

        /// <summary>
        /// Refreshes the Expiry Time of the KeepAlive
        /// </summary>
        private void QuoteSymbol()
        {
            // The new expiry is the current btt value plus a fixed period, in btt's units.
            keepAliveExpiry = btt() + StreamCollection.ProcessFunction(28964);
        }

        /// <summary>
        /// Returns True if the Keep Alive is Out of Date
        /// </summary>
        private bool btu()
        {
            int b = StreamCollection.ProcessFunction(28968);
            // Subtracting margin b makes the check fire b units before the expiry; with an expiry
            // of 1000 and b of 100, a time of 901 returns true and 900 returns false.
            var lt = keepAliveExpiry - b;

            long tou = btt();
            return (tou > lt);
        }

    }
}
