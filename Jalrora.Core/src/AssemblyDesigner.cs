/*
 * Runs a background loop that takes queued CandidatePair contexts from a shared queue. For each
 * context, it either sends a request through an OutlineActionInfo target or starts a connectivity
 * check on a NetworkCollection. Every outgoing request or connection carries its context under the
 * lastName key. The response callbacks read that context back, release the key and record a
 * StoreFactory state on the context. A success response must pass address, handshake, verification
 * and identity checks before a session pair is found or created, prioritised and announced, while
 * certain error codes restart the check with a new attempt number. ProcessFunction() starts the
 * thread, and QuoteSymbol stops it by clearing the running flag that the loop and callbacks read.
 */
namespace Jalrora.Core
{
	/// <summary>
	/// background worker that connects queued contexts and sets up their sessions
	/// </summary>
	internal sealed class AssemblyDesigner
	{
		/// <summary>
		/// Key under which each request and connection stores its context. Every handler reads the
		/// context back with ClearClient(lastName) and then calls bgj with the same key, so this
		/// value must not change while responses are outstanding.
		/// </summary>
		private string lastName;
		/// <summary>
		/// Used twice: cast to int to choose the branch at the end of the success handler, and
		/// passed to ComputePriority for newly created session pairs.
		/// </summary>
		private AssemblyResolver resolver;
		/// <summary>
		/// Stamped onto every session pair built in the success handler before it is looked up
		/// among existing sessions.
		/// </summary>
		private int ownIndex;
		/// <summary>
		/// Queue shared with the code that enqueues contexts; the worker loop takes at most one
		/// item from it per pass.
		/// </summary>
		private ConfigToken<CandidatePair> pending;
		/// <summary>
		/// Passed to GroupSerializer right after a session is flagged, in either of the two
		/// branches at the end of the success handler.
		/// </summary>
		private MenuConverter menuConverter;
		private WorkerThread worker;
		/// <summary>
		/// Guards the check-and-set of running and nameHeader in the start and stop methods, so the
		/// pair of flags is read and written together.
		/// </summary>
		private object syncRoot;
		/// <summary>
		/// Volatile so the worker loop and the callbacks, which read it without the lock, see a
		/// change made by QuoteSymbol on another thread on their next read.
		/// </summary>
		private volatile bool running;
		/// <summary>
		/// Set only by QuoteSymbol; once set, the start method returns early, which keeps a stopped
		/// instance from spawning a new thread.
		/// </summary>
		private volatile bool nameHeader;

		public AssemblyDesigner(AssemblyResolver resolver, int index, ConfigToken<CandidatePair> queue, MenuConverter converter)
		{
			lastName = ToolboxLoader.ProcessFunction(42438);
			syncRoot = new object();
			this.resolver = resolver;
			ownIndex = index;
			pending = queue;
			menuConverter = converter;
		}

		/// <summary>
		/// Reads the volatile flag without taking syncRoot, so the answer can be stale as soon as
		/// it is returned.
		/// </summary>
		public bool get_ProcessFunction()
		{
			return running;
		}

		#region Start / Stop
		/// <summary>
		/// Starts the worker unless it is running or was stopped
		/// </summary>
		public void ProcessFunction()
		{
			// lockObject stays null until syncRoot is assigned inside the try, and the finally
			// releases it only when lockTaken reports that ToolbarList took it.
			object lockObject = null;
			bool lockTaken = StreamCollection.ProcessFunction(20876) != 0;
			try
			{
				lockObject = syncRoot;
				ToolbarList.ProcessFunction(lockObject, ref lockTaken);
				if (nameHeader || running)
				{
					return;
				}
				// The flag is updated inside the lock, but the thread is created after the lock is
				// released, so a concurrent QuoteSymbol may clear running before the loop's first
				// check.
				running = StreamCollection.ProcessFunction(20880) != 0;
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
			worker = new WorkerThread(new Callback<WorkerThread>(ProcessFunction));
			// IsBackground comes from a looked-up value, and it decides whether this thread can
			// keep the process alive at exit.
			worker.IsBackground = StreamCollection.ProcessFunction(20884) != 0;
			worker.Start();
		}

		/// <summary>
		/// Stops the worker
		/// </summary>
		public void QuoteSymbol()
		{
			bool lockTaken = StreamCollection.ProcessFunction(20888) != 0;
			object lockObject = null;
			try
			{
				lockObject = syncRoot;
				// Both flags are written under the same lock the start method uses, so a start
				// cannot interleave between the two assignments.
				ToolbarList.ProcessFunction(lockObject, ref lockTaken);
				nameHeader = StreamCollection.ProcessFunction(20892) != 0;
				running = StreamCollection.ProcessFunction(20896) != 0;
			}
			finally
			{
				if (lockTaken)
				{
					TemplateStack.ProcessFunction(lockObject);
				}
			}
		}
		#endregion

		#region Worker loop
		private void ProcessFunction(WorkerThread thread)
		{
			// Re-reads running at the top of every pass, so a stop takes effect only after the
			// current item, the sleep and GenerateFile have finished.
			while (running)
			{
				// HideForm and GenerateFile bracket each pass of the loop, including passes where
				// the queue gave nothing.
				thread.HideForm();
				CandidatePair context = XmlFileManagerConditionAttribute.ProcessFunction(pending);
				// A null item means the queue was empty this pass; the loop then only sleeps and
				// tries again.
				if (context != null)
				{
					PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(20900));
					// This test decides between two routes: a request sent through an
					// OutlineActionInfo target, or a direct connectivity check started with a
					// looked-up attempt value. The connect method uses the same test to pick its
					// scope.
					if (SelectionLoaderActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context)) != null)
					{
						RelayedCandidate target = OutlineActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
						ToolbarStack request = new ToolbarStack(FileTreeConditionAttribute.ProcessFunction(context));
						// Both callbacks must be attached before ClearClient and the send, so that
						// a response arriving at once still finds its handler and its stored
						// context.
						ControlLayoutConditionAttribute.ProcessFunction(request, new Callback<DriveList>(ProcessFunction));
						ContextSettingsConditionAttribute.ProcessFunction(request, new Callback<ImageLoader>(ProcessFunction));
						request.ClearClient(lastName, context);
						target.QuoteSymbol(request);
					}
					else
					{
						ProcessFunction(context, StreamCollection.ProcessFunction(20904));
					}
				}
				WorkerThread.Sleep(StreamCollection.ProcessFunction(20908));
				thread.GenerateFile();
			}
		}

		private void ProcessFunction(DriveList e)
		{
			// Handles one outcome of the queued request by starting the connectivity check for the
			// same context, with an attempt value taken from a lookup.
			CandidatePair context = ClientActionInfo.ProcessFunction(e.ClearClient(lastName));
			e.bgj(lastName);
			ProcessFunction(context, StreamCollection.ProcessFunction(20912));
		}

		private void ProcessFunction(ImageLoader e)
		{
			CandidatePair context = ClientActionInfo.ProcessFunction(e.ClearClient(lastName));
			e.bgj(lastName);
			// The warning is formatted only when the log check passes. Either way, the context
			// then receives its StoreFactory state.
			if (LogManager.get_HideForm())
			{
				string format = ToolboxLoader.ProcessFunction(41111);
				string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(20916));
				args[StreamCollection.ProcessFunction(20920)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
				args[StreamCollection.ProcessFunction(20924)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
				args[StreamCollection.ProcessFunction(20928)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
				args[StreamCollection.ProcessFunction(20932)] = LineService.ProcessFunction(ActionAttributeConditionAttribute.ProcessFunction(e));
				LogManager.Warn(format, args);
			}
			PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(20936));
		}
		#endregion

		#region Connect
		private void ProcessFunction(CandidatePair context, int attempt)
		{
			// Builds a fresh check for every call, so a retry from the error handler sends a new
			// BindingRequest rather than resending the old one.
			BindingRequest table = context.CreateConnectivityCheck();
			// Defaults to ImageServiceActionInfo.lastName and is replaced only when the context
			// yields an OutlineActionInfo target, the same condition the worker loop tests.
			TransportAddress scope = ImageServiceActionInfo.lastName;
			if (SelectionLoaderActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context)) != null)
			{
				scope = PathHelperConditionAttribute.ProcessFunction(OutlineActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context)));
			}
			NetworkCollection connection = new NetworkCollection(table, FileTreeConditionAttribute.ProcessFunction(context));
			ViewEventArgs.ProcessFunction(connection, attempt);
			SymbolLayout.ProcessFunction(connection, StreamCollection.ProcessFunction(20940));
			ContextSerializerConditionAttribute.ProcessFunction(connection, scope);
			// All three handlers are attached and the context is stored before SendRequest,
			// because the broker may report back on another thread.
			VectorStreamConditionAttribute.ProcessFunction(connection, new Callback<FormService>(ProcessFunction));
			ServerTree.ProcessFunction(connection, new Callback<ActivitySerializer>(ProcessFunction));
			PaneFactory.ProcessFunction(connection, new Callback<ControlCollection>(ProcessFunction));
			connection.ClearClient(lastName, context);
			StunTransactionBroker settings = ActivatorListConditionAttribute.ProcessFunction(BitmapContextActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context)));
			settings.SendRequest(connection);
		}

		private void ProcessFunction(FormService e)
		{
			// Acts only after the worker has stopped. While running is true, the event is left
			// alone and its context stays stored under lastName.
			if (!running)
			{
				e.bgj(lastName);
				ResourceStream.ProcessFunction(e, StreamCollection.ProcessFunction(20944) != 0);
			}
		}

		private void ProcessFunction(ActivitySerializer e)
		{
			CandidatePair context = ClientActionInfo.ProcessFunction(e.ClearClient(lastName));
			e.bgj(lastName);
			// The error code is read only when DialogStack finds something; otherwise the method
			// falls through to record the StoreFactory state.
			if (DialogStackActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(e)) != null)
			{
				int errorCode;
				if (GroupStreamActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(e)) != null)
				{
					errorCode = GroupEventArgsConditionAttribute.ProcessFunction(MemoryInfoActionInfo.ProcessFunction(MenuItemManager.ProcessFunction(e)));
				}
				else
				{
					errorCode = VectorLayout.bou(AddinServiceConditionAttribute.ProcessFunction(MenuItemManager.ProcessFunction(e)));
				}
				// Only the five looked-up codes lead to a retry. The retry calls the connect
				// method with CommandSite(e) plus a looked-up step, which attaches the same three
				// handlers again, and it returns without setting a state on the context.
				if (errorCode == StreamCollection.ProcessFunction(20952) || errorCode == StreamCollection.ProcessFunction(20956) || errorCode == StreamCollection.ProcessFunction(20960) || errorCode == StreamCollection.ProcessFunction(20964) || errorCode == StreamCollection.ProcessFunction(20968))
				{
					string format = ToolboxLoader.ProcessFunction(41269);
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(20972));
					args[StreamCollection.ProcessFunction(20976)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(20980)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(20984)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(20988)] = LineService.ProcessFunction(MenuItemManager.ProcessFunction(e));
					LogManager.Debug(format, args);
					ProcessFunction(context, CommandSite.ProcessFunction(e) + StreamCollection.ProcessFunction(20992));
					return;
				}
			}
			PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(20996));
		}

		private void ProcessFunction(ControlCollection e)
		{
			CandidatePair context = ClientActionInfo.ProcessFunction(e.ClearClient(lastName));
			e.bgj(lastName);
			// status is copied into a local because StreamConverter takes it by ref, which keeps
			// the value in e untouched.
			if (AddinFactory.ProcessFunction(e) > StreamCollection.ProcessFunction(21000) && LogManager.get_HideForm())
			{
				string format = ToolboxLoader.ProcessFunction(41370);
				string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(21004));
				int index = StreamCollection.ProcessFunction(21008);
				int status = AddinFactory.ProcessFunction(e);
				args[index] = StreamConverter.ProcessFunction(ref status);
				args[StreamCollection.ProcessFunction(21012)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
				args[StreamCollection.ProcessFunction(21016)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
				args[StreamCollection.ProcessFunction(21020)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
				LogManager.Warn(format, args);
			}

			// The response is dropped when either of the two comparisons between the response's
			// value and the context's FileTree value flags a mismatch. Like every early exit
			// below, this records a StoreFactory state before returning, so each path through this
			// handler leaves the context with a state.
			if (ClientConverter.ProcessFunction(Addin.ProcessFunction(ToolbarManagerConditionAttribute.ProcessFunction(e)), Addin.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context)))
				|| ToolboxType.ProcessFunction(ToolbarManagerConditionAttribute.ProcessFunction(e)) != ToolboxType.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context)))
			{
				PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(21024));
				return;
			}

			RegistryStack handshake = QueueInvoker.ProcessFunction(e).bny();
			if (handshake == null)
			{
				if (LogManager.get_ProcessFunction())
				{
					string format = ToolboxLoader.ProcessFunction(41477);
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(21028));
					args[StreamCollection.ProcessFunction(21032)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(21036)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(21040)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					LogManager.Debug(format, args);
				}
				PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(21044));
				return;
			}

			// The expected bytes are derived from the context's FileTree value, so verification
			// ties the handshake to the pair this check was sent on.
			byte[] expected = PageInvoker.QuoteSymbol(BookmarkStreamConditionAttribute.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context)));
			if (!handshake.Verify(expected))
			{
				if (LogManager.get_ProcessFunction())
				{
					string format = ToolboxLoader.ProcessFunction(41631);
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(21048));
					args[StreamCollection.ProcessFunction(21052)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(21056)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(21060)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					LogManager.Debug(format, args);
				}
				PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(21064));
				return;
			}

			ResourceContext identity = QueueInvoker.ProcessFunction(e).boe();
			if (identity == null)
			{
				if (LogManager.get_ProcessFunction())
				{
					string format = ToolboxLoader.ProcessFunction(41791);
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(21068));
					args[StreamCollection.ProcessFunction(21072)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(21076)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
					args[StreamCollection.ProcessFunction(21080)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					LogManager.Debug(format, args);
				}
				PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(21084));
				return;
			}

			MemoryToken<string, int, IceCandidate> known = MethodAttributeConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
			// Looks up an already known IceCandidate by the two identity parts. When none matches,
			// a PeerReflexiveCandidate is built from the identity and the local UdpCandidate.
			IceCandidate peer = LineTreeConditionAttribute.ProcessFunction(known, ConnectionProviderConditionAttribute.ProcessFunction(identity), FileStackConditionAttribute.ProcessFunction(identity));
			if (peer == null)
			{
				// When both conditions hold, the unknown peer is only warned about and no
				// candidate is created.
				if (TransportAddress.GenerateFile(ConnectionProviderConditionAttribute.ProcessFunction(identity)) && TemplateInvokerConditionAttribute.ProcessFunction(e))
				{
					if (LogManager.get_HideForm())
					{
						string format = ToolboxLoader.ProcessFunction(41947);
						string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(21088));
						args[StreamCollection.ProcessFunction(21092)] = MethodTree.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
						args[StreamCollection.ProcessFunction(21096)] = MethodTree.ProcessFunction(FileTreeConditionAttribute.ProcessFunction(context));
						args[StreamCollection.ProcessFunction(21100)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
						LogManager.Warn(format, args);
					}
					PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(21104));
					return;
				}

				UdpCandidate local = BitmapContextActionInfo.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
				PeerReflexiveCandidate created = new PeerReflexiveCandidate(ConnectionProviderConditionAttribute.ProcessFunction(identity), FileStackConditionAttribute.ProcessFunction(identity), MenuItemLoader.QuoteSymbol(local), AssistantListConditionAttribute.ProcessFunction(local), MethodEventArgs.QuoteSymbol(local), local);
				// The new candidate copies three attributes of the local candidate and takes one
				// more from the response before it is raised on the context's owner.
				AssistantCollectionConditionAttribute.ProcessFunction(created, ToolbarFactoryConditionAttribute.ProcessFunction(local));
				CommandEventArgsConditionAttribute.ProcessFunction(created, QueueSerializerConditionAttribute.ProcessFunction(local));
				ServerLayoutConditionAttribute.ProcessFunction(created, BookmarkStreamConditionAttribute.ProcessFunction(local));
				ProcessSerializer.QuoteSymbol(created, ClientStackConditionAttribute.ProcessFunction(PluginManagerConditionAttribute.ProcessFunction(e).boh()));
				FunctionInfoConditionAttribute.ProcessFunction(context).RaiseLearnedCandidate(created);
				if (LogManager.get_ProcessFunction())
				{
					string format = ToolboxLoader.ProcessFunction(42313);
					string[] args = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(21108));
					args[StreamCollection.ProcessFunction(21112)] = MethodTree.ProcessFunction(created);
					args[StreamCollection.ProcessFunction(21116)] = AssistantListConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
					LogManager.Debug(format, args);
				}
				peer = created;
			}

			CandidatePair session = new CandidatePair(peer, FileTreeConditionAttribute.ProcessFunction(context));
			BuilderCollectionConditionAttribute.ProcessFunction(session, ownIndex);
			ControlContext<CandidatePair, CandidatePair> sessions = FormStreamConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
			// If an equal pair already exists, it is reused as is and keeps its priority;
			// ComputePriority runs only for a newly built pair.
			CandidatePair existing = DomainEditorConditionAttribute.ProcessFunction(sessions, session);
			if (existing != null)
			{
				session = existing;
			}
			else
			{
				session.ComputePriority(resolver);
			}
			DomainResolverConditionAttribute.ProcessFunction(session, StreamCollection.ProcessFunction(21120) != 0);
			Callback<CandidatePair> notify = IconResolverConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(context));
			SolutionSiteConditionAttribute.ProcessFunction(notify, session);
			DriveContextConditionAttribute.ProcessFunction(context, session);
			// The flag, notify callback, context link and state are all applied to the chosen
			// session before the optional branches below.
			PaneEditorConditionAttribute.ProcessFunction(context, (StoreFactory)StreamCollection.ProcessFunction(21124));

			// Which branch may run depends on the resolver's int value. The return after the first
			// branch keeps the three steps from running twice when the second condition also
			// holds.
			if ((int)resolver == StreamCollection.ProcessFunction(21128))
			{
				if (PluginManagerConditionAttribute.ProcessFunction(e).boi() != null)
				{
					SolutionInvokerConditionAttribute.ProcessFunction(session, StreamCollection.ProcessFunction(21132) != 0);
					GroupSerializer.ProcessFunction(ActivatorConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(session)));
					GroupSerializer.ProcessFunction(menuConverter);
					return;
				}
			}
			if ((int)resolver == StreamCollection.ProcessFunction(21136) && ConfigManagerConditionAttribute.ProcessFunction(context))
			{
				SolutionInvokerConditionAttribute.ProcessFunction(session, StreamCollection.ProcessFunction(21140) != 0);
				GroupSerializer.ProcessFunction(ActivatorConditionAttribute.ProcessFunction(FunctionInfoConditionAttribute.ProcessFunction(session)));
				GroupSerializer.ProcessFunction(menuConverter);
			}
		}
		#endregion
	}
}
