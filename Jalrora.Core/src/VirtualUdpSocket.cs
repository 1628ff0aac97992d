/*
 * Lets callers exchange datagrams over an emulated network. A send builds a datagram and hands it
 * to the owner's router, and a receive polls the owner for traffic using an integer read from this
 * socket. BeginSend and BeginReceive each start a worker thread running RunSend or RunReceive,
 * which report back through callbacks taken from the argument object: completed or failed first,
 * then finished from a finally block. WaitForRequest, OnWaitElapsed and the receive loop share the
 * waiting flag, and every write of it sits inside the same enter and release pattern on syncRoot.
 * Stop assigns a flag that the loop reads on each pass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace Jalrora.Core
{
    /// <summary>
    /// Relay between callers and the owning EmulatedNetworkAdapter. A send runs on a worker and reports
    /// completed or failed, then always finished. A receive polls the owner until a reply arrives,
    /// the wait is cleared, or Stop is called.
    /// </summary>
    [ComVisibleAttribute(true)]
    public sealed class VirtualUdpSocket
    {
        /// <summary>Forwarders: Stop, BeginReceive, BeginSend, Configure and SendRequest.</summary>
        public void ProcessFunction()
        {
            Stop();
        }
        public void ProcessFunction(UdpReceiveArgs e)
        {
            BeginReceive(e);
        }
        public void ProcessFunction(TextFileSerializer e)
        {
            BeginSend(e);
        }
        public void ProcessFunction(string e, int o)
        {
            Configure(e, o);
        }
        public int ProcessFunction(byte[] e, string o, int p)
        {
            return SendRequest(e, o, p);
        }
        /// <summary>
        /// Read by the receive loop on every pass and by RunReceive to pick which failure to
        /// report; it is written without the syncRoot pattern.
        /// </summary>
        private bool stopRequested;
        private EmulatedNetworkAdapter owner;
        /// <summary>
        /// Set by a WaitForRequest call that starts polling; a second call that finds it set
        /// returns XmlFileAttributeActionInfo.lastName at once instead of polling too.
        /// </summary>
        private bool waiting;
        /// <summary>
        /// Created for each WaitForRequest call whose reqType passes the threshold and released in
        /// that same call's finally block.
        /// </summary>
        private PaneTable waitTimer;
        /// <summary>
        /// Passed to the enter and release helpers around every write of waiting, so those writes
        /// share one guard.
        /// </summary>
        private readonly Object syncRoot = new Object();
        private int localPort;
        private string localIPAddress;

        public VirtualUdpSocket (EmulatedNetworkAdapter owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Reads the same field as IsClosed.
        /// </summary>
        public Boolean IsStopRequested
        {
            get { return stopRequested == true; }
        }

        public int LocalPort
        {
            get { return localPort; }
            // The setters are internal, so only code in this assembly can change the local
            // endpoint values.
            internal set { localPort = value; }
        }

        public string LocalIPAddress
        {
            get { return localIPAddress; }
            internal set { localIPAddress = value; }
        }

        /// <summary>
        /// Throws the exception built from a looked-up message when ClientConverter returns true
        /// for the URL and the owner's Name; in that case neither value is stored.
        /// </summary>
        public void Configure (string apiStackBaseUrl, int apiStackPort)
        {
            if (ClientConverter.ProcessFunction(apiStackBaseUrl, this.owner.Name))
            {
                String textArrayFile = ToolboxLoader.ProcessFunction(74466);
                Exception unmanagedCallersOnlyEventHandler = DirectoryInfo.ProcessFunction(textArrayFile);
                throw unmanagedCallersOnlyEventHandler;
            }
            FileOptionsConditionAttribute.ProcessFunction(this, apiStackBaseUrl);
            SelectionLayoutConditionAttribute.ProcessFunction(this, apiStackPort);
        }

        /// <summary>
        /// Runs on the calling thread and routes before returning. The returned count is computed
        /// from requestData by FileAttributeConditionAttribute, not from anything the router gives
        /// back.
        /// </summary>
        public int SendRequest(byte[] requestData, string url, int type)
        {
            EmulatedRouter property = XmlFileSiteConditionAttribute.ProcessFunction(this.owner);

            // The datagram gets two values read from this socket, then the payload, before the
            // router gets it with url and type.
            EmulatedDatagram alignmentGroupInfo = new EmulatedDatagram ();
            GroupServiceConditionAttribute.ProcessFunction (alignmentGroupInfo, XmlFileDictionaryConditionAttribute.QuoteSymbol(this));
            LineDesignerConditionAttribute.ProcessFunction (alignmentGroupInfo, LineOptionsConditionAttribute.QuoteSymbol(this));

            EmulatorListConditionAttribute.ProcessFunction (alignmentGroupInfo, requestData);
            Boolean equalPolicyPayload = property.Route (alignmentGroupInfo, url, type);

            var bytesRecvd = FileAttributeConditionAttribute.ProcessFunction (requestData);
            
            return (int) bytesRecvd;
        }
        
        /// <summary>
        /// Returns as soon as the thread starts; the outcome arrives only through the callbacks
        /// carried by binWriter.
        /// </summary>
        public void BeginSend(TextFileSerializer binWriter)
        {
            WorkerThread clientToken = new WorkerThread(new Callback<WorkerThread> (this.RunSend),
                                        StreamCollection.ProcessFunction(32880) != 0);
            // The argument object is attached to the thread so that RunSend can get it back from
            // the thread it is given.
            StubContext.ProcessFunction(clientToken, binWriter);
            clientToken.IsBackground = StreamCollection.ProcessFunction(32884) != 0;
            clientToken.Start();
        }
        
        /// <summary>
        /// The argument is read back before the try, so a failure there raises no callbacks. Inside
        /// the try, an exception from SendRequest or the router becomes a failed notification. An
        /// exception thrown by the completed callback lands in the same catch, so one send can
        /// report completed and then failed. Finished follows in every case.
        /// </summary>
        private void RunSend(WorkerThread ar)
        {
            var userObject = SelectionDictionary.ProcessFunction(ar);
            TextFileSerializer formatter = ActionInfoActionInfo.ProcessFunction(userObject);

            try
            {
                VirtualUdpSocket thisClientObj = this;
                Byte[] requestData = EmulatorQueue.ProcessFunction(formatter);
                String url = SymbolStream.ProcessFunction(formatter);
                int reqType = DeploymentResolver.ProcessFunction(formatter);

                int bytesRecvd = thisClientObj.SendRequest(requestData, url, reqType);
                this.RaiseSendCompleted(formatter);
            }
            catch (Exception exc)
            {
                this.RaiseSendFailed(formatter, exc);
            }
            finally
            {
                this.RaiseSendFinished(formatter);
            }
        }
        
        /// <summary>
        /// Callback for waitTimer; it writes waiting under the same guard that WaitForRequest uses
        /// for its check.
        /// </summary>
        private void OnWaitElapsed(object oar)
        {
            // The flag goes to the enter helper by ref, and the finally block releases only when
            // it is true afterwards, so a failed enter does not lead to a release.
            bool lStayTokenAcquired = StreamCollection.ProcessFunction(32888) != 0;
            object lThisLock = null;
            try
            { 
                var local_1 = this.syncRoot;
                lThisLock = local_1;
                ToolbarList.ProcessFunction(local_1, ref lStayTokenAcquired);
                this.waiting = StreamCollection.ProcessFunction(32892) != 0;
            }
            finally
            {
                if (lStayTokenAcquired)
                {
                    TemplateStack.ProcessFunction(lThisLock);
                }
            }
        }
        
        /// <summary>
        /// Checking and setting waiting happen in one guarded block, so a second call that overlaps
        /// an active wait returns early instead of polling the owner at the same time.
        /// </summary>
        public EmulatedDatagram WaitForRequest(int reqType)
        {
            var thisObject = StreamCollection.ProcessFunction(32896) != 0;
            object local_0 = null;
            try
            {
                var local_1 = this.syncRoot;
                local_0 = local_1;
                ToolbarList.ProcessFunction(local_1, ref thisObject);
                if (this.waiting)
                {
                    return XmlFileAttributeActionInfo.lastName;
                }
                this.waiting = StreamCollection.ProcessFunction(32900) != 0;
            }
            finally
            {
                if (thisObject)
                {
                    TemplateStack.ProcessFunction(local_0);
                }
            }
            
            // A reqType above the threshold creates a timer wired to OnWaitElapsed and passes
            // reqType to it; if that call throws, the error is only logged and polling goes on
            // without a timer.
            if (reqType > StreamCollection.ProcessFunction(32904))
            {
                this.waitTimer = new PaneTable (new Callback<object>(this.OnWaitElapsed),
                    PackageListConditionAttribute.lastName);
                
                try
                {
                    this.waitTimer.ProcessFunction(reqType);
                }
                catch (Exception exc)
                {
                    String pInvokeMarshaler = ToolboxLoader.ProcessFunction(74598);
                    LogManager.Error(pInvokeMarshaler, exc);
                }
            }

            // Each pass polls the owner with an integer read from this socket. A non-null datagram
            // is returned at once; otherwise the thread sleeps for a looked-up interval and checks
            // both flags again.
            try 
            {
                while (this.waiting && this.stopRequested == false)
                {
                    EmulatedNetworkAdapter optionsStack = this.owner;
                    int pParamStackOffsets = LineOptionsConditionAttribute.QuoteSymbol(this);
                    EmulatedDatagram binHttpWebReq = optionsStack.TakeTraffic(pParamStackOffsets);
                    if (binHttpWebReq != null)
                    {
                        return binHttpWebReq;
                    }
                    
                    WorkerThread.Sleep(StreamCollection.ProcessFunction(32908));
                }
            }
            finally
            {
                // The finally runs on every exit, including the early return of a datagram. It
                // releases the timer under the same threshold test used when it was created, then
                // writes waiting under the guard so that a later call is not turned away.
                if (reqType > StreamCollection.ProcessFunction(32912))
                {
                    bool eventHandler = this.waitTimer.QuoteSymbol();
                }

                bool lockTaken = StreamCollection.ProcessFunction(32916) != 0;
                object monitor = null;
                try
                { 
                    var local_1 = this.syncRoot;
                    monitor = local_1;
                    ToolbarList.ProcessFunction(local_1, ref lockTaken);
                    waiting = StreamCollection.ProcessFunction(32920) != 0;
                }
                finally
                { 
                    if (lockTaken)
                    {
                        TemplateStack.ProcessFunction(monitor);
                    }
                }
            }
            // Reached when the loop ends with no datagram, either because waiting changed or
            // because Stop was called; RunReceive reports this as a failure.
            return null;
        }
        
        /// <summary>
        /// Same thread setup as BeginSend, with RunReceive as the thread body and binReader2
        /// attached to the thread.
        /// </summary>
        public void BeginReceive(UdpReceiveArgs binReader2)
        {
            WorkerThread clientToken = new WorkerThread(new Callback<WorkerThread> (this.RunReceive),
                                        StreamCollection.ProcessFunction(32924) != 0);
            StubContext.ProcessFunction(clientToken, binReader2);
            clientToken.IsBackground = StreamCollection.ProcessFunction(32928) != 0;
            clientToken.Start();
        }
        
        private void RunReceive(WorkerThread ar2)
        {
            var userObject = SelectionDictionary.ProcessFunction(ar2);
            UdpReceiveArgs formatter = BuilderProviderActionInfo.ProcessFunction(userObject);

            try
            {
                // Null means the loop ended without traffic, and stopRequested then picks which of
                // two looked-up messages goes into the failure exception.
                EmulatedDatagram binHttpWebReq = this.WaitForRequest(StreamCollection.ProcessFunction(32932));
                if (binHttpWebReq == null)
                {
                    if (this.stopRequested)
                    {
                        this.RaiseReceiveFailed(formatter, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21756)));
                    }
                    else
                    {
                        this.RaiseReceiveFailed(formatter, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(74697)));
                    }
                }
                else
                {
                    // The payload, url and type passed to the completed callback are taken from
                    // the received datagram through helpers.
                    this.RaiseReceiveCompleted(formatter,
                        ClientScopeConditionAttribute.ProcessFunction(binHttpWebReq),
                        ConfigStackConditionAttribute.ProcessFunction(binHttpWebReq),
                        FunctionSerializerConditionAttribute.ProcessFunction(binHttpWebReq));
                }
            }
            catch (Exception exc)
            {
                // Also catches an exception thrown by the completed callback, so one receive can
                // report completed and then failed.
                this.RaiseReceiveFailed(formatter, exc);
            }
            finally
            {
                this.RaiseReceiveFinished(formatter);
            }
        }
        
        /// <summary>
        /// Only assigns the flag. A receive sees it on its next loop pass, after the current poll
        /// or sleep, and a send that is already routing does not check it.
        /// </summary>
        public void Stop()
        {
            this.stopRequested = StreamCollection.ProcessFunction(32936) != 0;
        }
        
        /// <summary>
        /// Builds a GroupManager from the argument's dictionary, payload, url, type and object,
        /// plus this socket, and passes it to the completed callback. When the callback is null
        /// nothing is built; it is read a second time for the call.
        /// </summary>
        private void RaiseSendCompleted(TextFileSerializer formatter)
        {
            Callback<GroupManager> byteArraySerializer = DirectorySet.ProcessFunction(formatter);
            
            if (byteArraySerializer != null)
            {
                GroupManager GoBackTo = new GroupManager ();
                GroupManager local_1 = GoBackTo;
                Dictionary<string, object> Arg = DeviceContext.ProcessFunction(formatter);
                PackageSite.ProcessFunction(local_1, Arg);
                GroupManager local_2 = GoBackTo;
                Byte[] GoAsyBlock = EmulatorQueue.ProcessFunction(formatter);
                PageDesigner.ProcessFunction(local_2, GoAsyBlock);
                GroupManager local_3 = GoBackTo;
                String baseStream = SymbolStream.ProcessFunction(formatter);
                ToolbarDesigner.ProcessFunction(local_3, baseStream);
                GroupManager local_4 = GoBackTo;
                int requestState = DeploymentResolver.ProcessFunction(formatter);
                ToolbarSite.ProcessFunction(local_4, requestState);
                GroupManager local_5 = GoBackTo;
                Object GoArr = AssistantEventArgs.ProcessFunction(formatter);
                DomainStream.ProcessFunction(local_5, GoArr);
                GroupManager local_6 = GoBackTo;
                ReferenceSet.ProcessFunction(local_6, this);
                Callback<GroupManager> local_7 = DirectorySet.ProcessFunction(formatter);
                EmulatorHelper.ProcessFunction(local_7, local_6);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseSendCompleted, but the ViewStream also carries the exception and goes
        /// to the failed callback.
        /// </summary>
        private void RaiseSendFailed(TextFileSerializer formatter, Exception exc)
        {
            Callback<ViewStream> binaryFormatter = MenuItemCollection.ProcessFunction(formatter);
            
            if (binaryFormatter != null)
            {
                ViewStream GoFail = new ViewStream ();
                ViewStream local_1 = GoFail;
                Dictionary<string, object> Arg = DeviceContext.ProcessFunction(formatter);
                PackageSite.ProcessFunction(local_1, Arg);
                ViewStream local_2 = GoFail;
                Byte[] GoAsyBlock = EmulatorQueue.ProcessFunction(formatter);
                FunctionLayout.ProcessFunction(local_2, GoAsyBlock);
                ViewStream local_3 = GoFail;
                String baseStream = SymbolStream.ProcessFunction(formatter);
                ActivitySet.ProcessFunction(local_3, baseStream);
                ViewStream local_4 = GoFail;
                int requestState = DeploymentResolver.ProcessFunction(formatter);
                TreeNodeStack.ProcessFunction(local_4, requestState);
                ViewStream local_5 = GoFail;
                Object GoArr = AssistantEventArgs.ProcessFunction(formatter);
                DomainStream.ProcessFunction(local_5, GoArr);
                ViewStream local_6 = GoFail;
                PaneCollection.ProcessFunction(local_6, exc);
                ViewStream local_7 = GoFail;
                ReferenceSet.ProcessFunction(local_7, this);
                Callback<ViewStream> local_8 = MenuItemCollection.ProcessFunction(formatter);
                ControlScope.ProcessFunction(local_8, local_7);
            }
        }
        
        /// <summary>
        /// Same shape again for the finished callback, which RunSend calls from its finally block
        /// after completed or failed.
        /// </summary>
        private void RaiseSendFinished(TextFileSerializer formatter)
        {
            Callback<AspectTree> facetSerlzr = IconContext.ProcessFunction(formatter);
            
            if (facetSerlzr != null)
            {
                AspectTree GoMain = new AspectTree ();
                AspectTree local_1 = GoMain;
                Dictionary<string, object> Arg = DeviceContext.ProcessFunction(formatter);
                PackageSite.ProcessFunction(local_1, Arg);
                AspectTree local_2 = GoMain;
                Byte[] GoAsyBlock = EmulatorQueue.ProcessFunction(formatter);
                PaneQueue.ProcessFunction(local_2, GoAsyBlock);
                AspectTree local_3 = GoMain;
                String baseStream = SymbolStream.ProcessFunction(formatter);
                TreeNodeManager.ProcessFunction(local_3, baseStream);
                AspectTree local_4 = GoMain;
                int requestState = DeploymentResolver.ProcessFunction(formatter);
                PageList.ProcessFunction(local_4, requestState);
                AspectTree local_5 = GoMain;
                Object GoArr = AssistantEventArgs.ProcessFunction(formatter);
                DomainStream.ProcessFunction(local_5, GoArr);
                AspectTree local_6 = GoMain;
                ReferenceSet.ProcessFunction(local_6, this);
                Callback<AspectTree> local_7 = IconContext.ProcessFunction(formatter);
                VectorSite.ProcessFunction(local_7, local_6);
            }
        }
        
        /// <summary>
        /// Receive events copy only the argument's dictionary and its object; the payload, url and
        /// type come from the received datagram.
        /// </summary>
        private void RaiseReceiveCompleted(UdpReceiveArgs formatter, Byte[] requestData, String url, int type)
        {
            Callback<AddinEditor> rdnSequenceSerlzr = OutlineScope.ProcessFunction(formatter);
            
            if (rdnSequenceSerlzr != null)
            {
                AddinEditor GoRead = new AddinEditor ();
                AddinEditor local_1 = GoRead;
                Dictionary<string, object> Arg = DeviceContext.ProcessFunction(formatter);
                PackageSite.ProcessFunction(local_1, Arg);
                AddinEditor local_2 = GoRead;
                Object GoArr = ConfigSet.ProcessFunction(formatter);
                DomainStream.ProcessFunction(local_2, GoArr);
                ViewTree.ProcessFunction(GoRead, requestData);
                ActionEditor.ProcessFunction(GoRead, url);
                VectorScope.ProcessFunction(GoRead, type);
                AddinEditor local_3 = GoRead;
                ReferenceSet.ProcessFunction(local_3, this);
                Callback<AddinEditor> local_4 = OutlineScope.ProcessFunction(formatter);
                IconDesigner.ProcessFunction(local_4, local_3);
            }
        }

        /// <summary>
        /// Carries either the exception built for a missing datagram or one caught in RunReceive.
        /// </summary>
        private void RaiseReceiveFailed(UdpReceiveArgs formatter, Exception exc)
        {
            Callback<AssistantLoader> attrTypeSerlzr = DeploymentProvider.ProcessFunction(formatter);
            
            if (attrTypeSerlzr != null)
            {
                AssistantLoader GoWrite = new AssistantLoader ();
                AssistantLoader local_1 = GoWrite;
                Dictionary<string, object> Arg = DeviceContext.ProcessFunction(formatter);
                PackageSite.ProcessFunction(local_1, Arg);
                AssistantLoader local_2 = GoWrite;
                Object GoArr = ConfigSet.ProcessFunction(formatter);
                DomainStream.ProcessFunction(local_2, GoArr);
                VectorProvider.ProcessFunction(GoWrite, exc);
                AssistantLoader local_3 = GoWrite;
                ReferenceSet.ProcessFunction(local_3, this);
                Callback<AssistantLoader> local_4 = DeploymentProvider.ProcessFunction(formatter);
                MenuItemResolver.ProcessFunction(local_4, local_3);
            }
        }
        
        /// <summary>
        /// Raised from RunReceive's finally block, after completed or failed, and only when the
        /// finished callback is not null.
        /// </summary>
        private void RaiseReceiveFinished(UdpReceiveArgs formatter)
        {
            Callback<CommandCollection> attrValueSerlzr = MemoryStack.ProcessFunction(formatter);
            
            if (attrValueSerlzr != null)
            {
                CommandCollection GoEnd = new CommandCollection ();
                CommandCollection local_1 = GoEnd;
                Dictionary<string, object> Arg = DeviceContext.ProcessFunction(formatter);
                PackageSite.ProcessFunction(local_1, Arg);
                CommandCollection local_2 = GoEnd;
                Object GoArr = ConfigSet.ProcessFunction(formatter);
                DomainStream.ProcessFunction(local_2, GoArr);
                CommandCollection local_3 = GoEnd;
                ReferenceSet.ProcessFunction(local_3, this);
                Callback<CommandCollection> local_4 = MemoryStack.ProcessFunction(formatter);
                EditorHelper.ProcessFunction(local_4, local_3);
            }
        }
        /// <summary>
        /// True once Stop has been called.
        /// </summary>
        public bool IsClosed
        {
            // Same field as IsStopRequested.
            get { return stopRequested; }
        }
    }
}
