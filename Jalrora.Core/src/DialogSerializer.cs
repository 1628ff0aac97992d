/*
 * Publishes the events of one call dialog and builds the argument objects that its subscribers
 * receive. Seven private multicast delegates each back a public event, and their add and remove
 * accessors use lock-free compare-exchange loops. Internal Raise methods take a snapshot of one
 * delegate and return early when it is null. Otherwise they fill a fresh argument object from this
 * dialog and from the given request, response or transaction, then pass the snapshot and that
 * object to a helper. Any exception goes to RaiseUnhandledException, whose result decides whether
 * the caller still reports the error itself. The ClearClient overloads only forward to the update,
 * progress and complete raisers.
 */
using VALMEBEX;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrora.Core
{
	/// <summary>
	/// Contains elements which are associated with a call.
	/// </summary>
	/// <remarks>
	/// A call contains zero or more client-server SIP dialogs.
	/// </remarks>
	[ComVisible(true)]
	public abstract class DialogSerializer : Dynamic
	{
		/// <summary>
		/// Delegate behind OnUnhandledException; it is null while no handler is attached. Delegates
		/// are immutable, so the accessors below replace the whole field instead of changing it,
		/// and a snapshot read elsewhere never changes under the reader.
		/// </summary>
		private Callback<XmlFileSerializer> onUnhandledException;

		private Callback<ImageInvoker> onRequest;

		private Callback<ReferenceLoader> onResponse;

		private Callback<SolutionLoader> onStateChange;

		private Callback<FunctionConverter> onUpdate;

		private Callback<ProjectEventArgs> onProgress;

		private Callback<DeviceCollection> onComplete;

		/// <summary>
		/// Backing fields for the properties further down; the constructor does not assign them
		/// directly.
		/// </summary>
		private ConfigInvoker type;

		private ResourceScope protocol;

		private bool offerDtls;

		private MediaDirection direction;

		private bool multiplexRtpRtcp;

		public event Callback<XmlFileSerializer> OnUnhandledException
		{
			add
			{
				// Lock-free add. Read the current list, build a new combined list, and publish it
				// only if the field still holds the list that was read. If another thread swapped
				// the field in between, CompareExchange returns that newer list, and the loop
				// retries with it.
				Callback<XmlFileSerializer> queueLayout;
				Callback<XmlFileSerializer> queueLayout2 = onUnhandledException;
				do
				{
					queueLayout = queueLayout2;
					Callback<XmlFileSerializer> queueLayout3 = (Callback<XmlFileSerializer>)Delegate.Combine(queueLayout, value);
					// CompareExchange always returns the value the field held before the call. The
					// loop ends when that value is the snapshot it started from, which means this
					// thread's list was stored.
					queueLayout2 = Interlocked.CompareExchange(ref onUnhandledException, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				// Same loop for removal. Delegate.Remove returns the list unchanged when the
				// handler is not in it, so the first exchange succeeds and nothing changes.
				// Removing the last handler stores null.
				Callback<XmlFileSerializer> queueLayout;
				Callback<XmlFileSerializer> queueLayout2 = onUnhandledException;
				do
				{
					queueLayout = queueLayout2;
					Callback<XmlFileSerializer> queueLayout3 = (Callback<XmlFileSerializer>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onUnhandledException, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Same compare-exchange pattern as OnUnhandledException, applied to the request delegate.
		/// </summary>
		public event Callback<ImageInvoker> OnRequest
		{
			add
			{
				Callback<ImageInvoker> queueLayout;
				Callback<ImageInvoker> queueLayout2 = onRequest;
				do
				{
					queueLayout = queueLayout2;
					Callback<ImageInvoker> queueLayout3 = (Callback<ImageInvoker>)Delegate.Combine(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onRequest, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				Callback<ImageInvoker> queueLayout;
				Callback<ImageInvoker> queueLayout2 = onRequest;
				do
				{
					queueLayout = queueLayout2;
					Callback<ImageInvoker> queueLayout3 = (Callback<ImageInvoker>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onRequest, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Same pattern, applied to the response delegate raised by RaiseResponse.
		/// </summary>
		public event Callback<ReferenceLoader> OnResponse
		{
			add
			{
				Callback<ReferenceLoader> queueLayout;
				Callback<ReferenceLoader> queueLayout2 = onResponse;
				do
				{
					queueLayout = queueLayout2;
					Callback<ReferenceLoader> queueLayout3 = (Callback<ReferenceLoader>)Delegate.Combine(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onResponse, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				Callback<ReferenceLoader> queueLayout;
				Callback<ReferenceLoader> queueLayout2 = onResponse;
				do
				{
					queueLayout = queueLayout2;
					Callback<ReferenceLoader> queueLayout3 = (Callback<ReferenceLoader>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onResponse, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Same pattern, applied to the state-change delegate raised by RaiseStateChange.
		/// </summary>
		public event Callback<SolutionLoader> OnStateChange
		{
			add
			{
				Callback<SolutionLoader> queueLayout;
				Callback<SolutionLoader> queueLayout2 = onStateChange;
				do
				{
					queueLayout = queueLayout2;
					Callback<SolutionLoader> queueLayout3 = (Callback<SolutionLoader>)Delegate.Combine(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onStateChange, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				Callback<SolutionLoader> queueLayout;
				Callback<SolutionLoader> queueLayout2 = onStateChange;
				do
				{
					queueLayout = queueLayout2;
					Callback<SolutionLoader> queueLayout3 = (Callback<SolutionLoader>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onStateChange, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Same pattern. Its delegate receives whatever argument object RaiseUpdate is given,
		/// passed on unchanged.
		/// </summary>
		public event Callback<FunctionConverter> OnUpdate
		{
			add
			{
				Callback<FunctionConverter> queueLayout;
				Callback<FunctionConverter> queueLayout2 = onUpdate;
				do
				{
					queueLayout = queueLayout2;
					Callback<FunctionConverter> queueLayout3 = (Callback<FunctionConverter>)Delegate.Combine(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onUpdate, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				Callback<FunctionConverter> queueLayout;
				Callback<FunctionConverter> queueLayout2 = onUpdate;
				do
				{
					queueLayout = queueLayout2;
					Callback<FunctionConverter> queueLayout3 = (Callback<FunctionConverter>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onUpdate, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Same pattern. RaiseProgress passes its argument object through as it is.
		/// </summary>
		public event Callback<ProjectEventArgs> OnProgress
		{
			add
			{
				Callback<ProjectEventArgs> queueLayout;
				Callback<ProjectEventArgs> queueLayout2 = onProgress;
				do
				{
					queueLayout = queueLayout2;
					Callback<ProjectEventArgs> queueLayout3 = (Callback<ProjectEventArgs>)Delegate.Combine(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onProgress, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				Callback<ProjectEventArgs> queueLayout;
				Callback<ProjectEventArgs> queueLayout2 = onProgress;
				do
				{
					queueLayout = queueLayout2;
					Callback<ProjectEventArgs> queueLayout3 = (Callback<ProjectEventArgs>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onProgress, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Same pattern. RaiseComplete passes its argument object through as it is.
		/// </summary>
		public event Callback<DeviceCollection> OnComplete
		{
			add
			{
				Callback<DeviceCollection> queueLayout;
				Callback<DeviceCollection> queueLayout2 = onComplete;
				do
				{
					queueLayout = queueLayout2;
					Callback<DeviceCollection> queueLayout3 = (Callback<DeviceCollection>)Delegate.Combine(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onComplete, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
			remove
			{
				Callback<DeviceCollection> queueLayout;
				Callback<DeviceCollection> queueLayout2 = onComplete;
				do
				{
					queueLayout = queueLayout2;
					Callback<DeviceCollection> queueLayout3 = (Callback<DeviceCollection>)Delegate.Remove(queueLayout, value);
					queueLayout2 = Interlocked.CompareExchange(ref onComplete, queueLayout3, queueLayout);
				}
				while ((object)queueLayout2 != queueLayout);
			}
		}

		/// <summary>
		/// Gets the type of dialog.
		/// </summary>
		/// <value>
		/// Type of dialog.
		/// </value>
		public ConfigInvoker Type
		{
			get
			{
				return type;
			}
			// The setter is internal, so only code in this assembly can change the dialog type
			// after construction.
			internal set
			{
				type = value;
			}
		}

		/// <summary>
		/// Gets the protocol specific dialog data.
		/// </summary>
		/// <value>
		/// Protocol specific dialog data.
		/// </value>
		public ResourceScope Protocol
		{
			get
			{
				return protocol;
			}
			internal set
			{
				protocol = value;
			}
		}

		/// <summary>
		/// Gets whether DTLS is offered to the remote party.
		/// </summary>
		/// <value>
		/// True if  DTLS-SRTP use is offered to the remote party.
		/// </value>
		public bool OfferDtls
		{
			get
			{
				return offerDtls;
			}
			// This setter is public, unlike those of Type and Protocol, so any caller can change
			// the value.
			set
			{
				offerDtls = value;
			}
		}

		/// <summary>
		/// Gets the call direction.
		/// </summary>
		/// <value>
		/// Call direction, either outgoing or incoming.
		/// </value>
		public MediaDirection Direction
		{
			get
			{
				return direction;
			}
			set
			{
				direction = value;
			}
		}

		/// <summary>
		/// Gets whether both the RTP and RTCP can be on the same port.
		/// </summary>
		public bool MultiplexRtpRtcp
		{
			get
			{
				return multiplexRtpRtcp;
			}
			set
			{
				multiplexRtpRtcp = value;
			}
		}

		/// <summary>
		/// Constructs new SIP dialog instance.
		/// </summary>
		/// <param name="type">The dialog type.</param>
		/// <param name="protocol">Protocol specific dialog data.</param>
		public DialogSerializer(ConfigInvoker type, ResourceScope protocol)
		{
			// The constructor hands this instance and each argument to a helper instead of writing
			// the fields itself.
			ContextEditor.ProcessFunction(this, type);
			NetworkAttribute.ProcessFunction(this, protocol);
		}

		internal void RaiseRequest(FunctionHelper request, int index, int responseIndex)
		{
			// Copy the delegate to a local first. A concurrent remove could otherwise null the
			// field between the check and the use.
			Callback<ImageInvoker> queueLayout = onRequest;
			if (queueLayout != null)
			{
				try
				{
					// Each raise builds a new argument object, so subscribers never share one
					// between calls.
					ImageInvoker imageInvoker = new ImageInvoker();
					ImageInvoker imageInvoker2 = imageInvoker;
					// A value computed from this dialog is set first, then index, then values
					// computed from the request, then a dictionary computed from this dialog.
					PaneDesigner paneDesigner = XmlFileTokenActionInfo.ProcessFunction(this);
					StoreTable.ProcessFunction(imageInvoker2, paneDesigner);
					DirectoryLayout.ProcessFunction(imageInvoker, index);
					ImageInvoker imageInvoker3 = imageInvoker;
					Conference groupEventArgs = LineToken.ProcessFunction(request);
					EditorScope.ProcessFunction(imageInvoker3, groupEventArgs);
					ImageInvoker imageInvoker4 = imageInvoker;
					ConferenceLink clientList = PcitureInvoker.QuoteSymbol(request);
					AssistantResolver.ProcessFunction(imageInvoker4, clientList);
					ImageInvoker imageInvoker5 = imageInvoker;
					Dictionary<string, object> capabilities = DeviceContext.QuoteSymbol(this);
					PackageSite.ProcessFunction(imageInvoker5, capabilities);
					ImageInvoker imageInvoker6 = imageInvoker;
					bool flag = LineQueue.ProcessFunction(request);
					ClientProvider.ProcessFunction(imageInvoker6, flag);
					// The snapshot and the argument object go to the helper only after every value
					// above has been set on the object.
					MenuManager.ProcessFunction(queueLayout, imageInvoker);
				}
				catch (Exception ex3)
				{
					// Reached by any exception thrown inside the try. When RaiseUnhandledException
					// returns true, nothing more happens. Otherwise the exception is passed to a
					// helper together with text obtained from a fixed code.
					if (!RaiseUnhandledException(ex3))
					{
						Exception ex = ex3;
						string tentativeReason = ToolboxLoader.ProcessFunction(12205);
						QueueCollection.ProcessFunction(ex, tentativeReason);
					}
				}
			}
		}

		internal void RaiseResponse(DatabaseInvoker response, int index, int responseIndex)
		{
			Callback<ReferenceLoader> queueLayout = onResponse;
			if (queueLayout == null)
			{
				return;
			}
			try
			{
				// This array is computed from the response before the argument object exists. It
				// is used twice: passed whole at the GroupHelper call, and indexed below.
				PaneDesigner[] v = BitmapResolver.ProcessFunction(response);
				Callback<ReferenceLoader> queueLayout2 = queueLayout;
				ReferenceLoader referenceLoader = new ReferenceLoader();
				ReferenceLoader referenceLoader2 = referenceLoader;
				PaneDesigner paneDesigner = XmlFileTokenActionInfo.ProcessFunction(this);
				ControlSettings.ProcessFunction(referenceLoader2, paneDesigner);
				FileQueue.ProcessFunction(referenceLoader, index);
				ReferenceLoader referenceLoader3 = referenceLoader;
				Conference groupEventArgs = LineToken.ProcessFunction(response);
				EditorScope.ProcessFunction(referenceLoader3, groupEventArgs);
				ReferenceLoader referenceLoader4 = referenceLoader;
				ConferenceLink clientList = PcitureInvoker.QuoteSymbol(response);
				AssistantResolver.ProcessFunction(referenceLoader4, clientList);
				ReferenceLoader referenceLoader5 = referenceLoader;
				Dictionary<string, object> capabilities = DeviceContext.QuoteSymbol(this);
				PackageSite.ProcessFunction(referenceLoader5, capabilities);
				GroupHelper.ProcessFunction(referenceLoader, v);
				ReferenceLoader referenceLoader6 = referenceLoader;
				// Use the array element only when the array exists and responseIndex is below the
				// count a helper returns for it; otherwise use the static fallback. With a count
				// of 3, responseIndex 1 picks v[1], while responseIndex 3 or a null array picks
				// the fallback.
				PaneDesigner sipResponseCode = ((v != null && responseIndex < (int)LineFactoryActionInfo.ProcessFunction(v)) ? v[responseIndex] : AspectResolverActionInfo.lastName);
				BitmapAttribute.ProcessFunction(referenceLoader6, sipResponseCode);
				// The delegate is passed through the local copy taken at the top of the method, so
				// a handler removed meanwhile can still be called this once.
				ResourceDesigner.ProcessFunction(queueLayout2, referenceLoader);
			}
			catch (Exception ex3)
			{
				if (!RaiseUnhandledException(ex3))
				{
					Exception ex = ex3;
					string tentativeReason = ToolboxLoader.ProcessFunction(12246);
					QueueCollection.ProcessFunction(ex, tentativeReason);
				}
			}
		}

		internal void RaiseStateChange(DriveService transaction, int index, int responseIndex)
		{
			// Same snapshot-and-null-check as RaiseRequest. No argument object is built when
			// nobody listens, so none of the transaction values below are computed.
			Callback<SolutionLoader> queueLayout = onStateChange;
			if (queueLayout != null)
			{
				try
				{
					Callback<SolutionLoader> queueLayout2 = queueLayout;
					SolutionLoader solutionLoader = new SolutionLoader();
					SolutionLoader solutionLoader2 = solutionLoader;
					PaneDesigner paneDesigner = XmlFileTokenActionInfo.ProcessFunction(this);
					PackageInvoker.ProcessFunction(solutionLoader2, paneDesigner);
					ActivatorSerializer.ProcessFunction(solutionLoader, index);
					SolutionLoader solutionLoader3 = solutionLoader;
					// Each value below is computed from the transaction and set on the argument
					// object in turn: four flags, a further flag, the dialog dictionary, then an
					// exception value.
					Conference groupEventArgs = LineToken.ProcessFunction(transaction);
					EditorScope.ProcessFunction(solutionLoader3, groupEventArgs);
					SolutionLoader solutionLoader4 = solutionLoader;
					ConferenceLink clientList = PcitureInvoker.QuoteSymbol(transaction);
					AssistantResolver.ProcessFunction(solutionLoader4, clientList);
					SolutionLoader solutionLoader5 = solutionLoader;
					bool subscriptionPending = NodeResolver.ProcessFunction(transaction);
					TemplateList.ProcessFunction(solutionLoader5, subscriptionPending);
					SolutionLoader solutionLoader6 = solutionLoader;
					bool success = DialogTable.ProcessFunction(transaction);
					ActivatorLoader.ProcessFunction(solutionLoader6, success);
					SolutionLoader solutionLoader7 = solutionLoader;
					bool error = EditorEditor.ProcessFunction(transaction);
					DialogSettings.ProcessFunction(solutionLoader7, error);
					SolutionLoader solutionLoader8 = solutionLoader;
					bool terminating = ActivatorToken.ProcessFunction(transaction);
					DomainOptions.ProcessFunction(solutionLoader8, terminating);
					SolutionLoader solutionLoader9 = solutionLoader;
					bool isTerminated = DriveManager.ProcessFunction(transaction);
					MenuItemEventArgs.ProcessFunction(solutionLoader9, isTerminated);
					SolutionLoader solutionLoader10 = solutionLoader;
					Dictionary<string, object> capabilities = DeviceContext.QuoteSymbol(this);
					PackageSite.ProcessFunction(solutionLoader10, capabilities);
					SolutionLoader solutionLoader11 = solutionLoader;
					Exception exception = DeviceSettings.ProcessFunction(transaction);
					ActivityOptions.ProcessFunction(solutionLoader11, exception);
					MenuItemContext.ProcessFunction(queueLayout2, solutionLoader);
				}
				catch (Exception ex3)
				{
					if (!RaiseUnhandledException(ex3))
					{
						Exception ex = ex3;
						string tentativeReason = ToolboxLoader.ProcessFunction(12283);
						QueueCollection.ProcessFunction(ex, tentativeReason);
					}
				}
			}
		}

		/// <summary>
		/// Unlike the three raisers above, this one builds nothing. The caller's object reaches the
		/// subscribers unchanged.
		/// </summary>
		internal void RaiseUpdate(FunctionConverter args)
		{
			Callback<FunctionConverter> queueLayout = onUpdate;
			if (queueLayout != null)
			{
				try
				{
					// The delegate snapshot and the caller's object go to a helper. Exceptions are
					// handled exactly as in RaiseRequest.
					ResourceType.ProcessFunction(queueLayout, args);
				}
				catch (Exception ex3)
				{
					if (!RaiseUnhandledException(ex3))
					{
						Exception ex = ex3;
						string tentativeReason = ToolboxLoader.ProcessFunction(12324);
						QueueCollection.ProcessFunction(ex, tentativeReason);
					}
				}
			}
		}

		internal void RaiseProgress(ProjectEventArgs args)
		{
			Callback<ProjectEventArgs> queueLayout = onProgress;
			if (queueLayout != null)
			{
				try
				{
					// The snapshot and the caller's object go to a helper. The catch below differs
					// from RaiseUpdate's only in the code passed for the text.
					ToolbarSerializer.ProcessFunction(queueLayout, args);
				}
				catch (Exception ex3)
				{
					if (!RaiseUnhandledException(ex3))
					{
						Exception ex = ex3;
						string tentativeReason = ToolboxLoader.ProcessFunction(12377);
						QueueCollection.ProcessFunction(ex, tentativeReason);
					}
				}
			}
		}

		internal void RaiseComplete(DeviceCollection args)
		{
			Callback<DeviceCollection> queueLayout = onComplete;
			if (queueLayout != null)
			{
				try
				{
					// The snapshot and the caller's object go to a helper. The catch below has the
					// same shape as in the other raisers.
					FunctionSite.ProcessFunction(queueLayout, args);
				}
				catch (Exception ex3)
				{
					if (!RaiseUnhandledException(ex3))
					{
						Exception ex = ex3;
						string tentativeReason = ToolboxLoader.ProcessFunction(12432);
						QueueCollection.ProcessFunction(ex, tentativeReason);
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the caller should skip its own reporting of the exception. It is
		/// called from every raiser's catch block.
		/// </summary>
		internal bool RaiseUnhandledException(Exception exception)
		{
			Callback<XmlFileSerializer> queueLayout = onUnhandledException;
			if (queueLayout == null)
			{
				// With no subscriber, the answer comes from a helper called with a fixed code; a
				// nonzero result means true.
				return StreamCollection.ProcessFunction(9376) != 0;
			}
			// The exception is wrapped in a new argument object for the subscribers. The return
			// value below is computed from this same object afterwards.
			XmlFileSerializer xmlFileSerializer = new XmlFileSerializer();
			GroupSettings.ProcessFunction(xmlFileSerializer, exception);
			XmlFileSerializer error = xmlFileSerializer;
			try
			{
				DockingPaneProvider.ProcessFunction(queueLayout, error);
			}
			catch (Exception ex3)
			{
				Exception ex = ex3;
				string tentativeReason = ToolboxLoader.ProcessFunction(12487);
				QueueCollection.ProcessFunction(ex, tentativeReason);
			}
			// This is computed from the argument object after the subscriber step, whether or not
			// that step threw.
			return SolutionHelper.ProcessFunction(error);
		}

		/// <summary>
		/// Hands a finished request to the OnUpdate subscribers.
		/// </summary>
		internal void ClearClient(FunctionConverter request)
		{
			// Overload resolution picks among the three ClearClient methods by the argument's
			// compile-time type, so passing a bare null literal would not compile.
			RaiseUpdate(request);
		}

		/// <summary>
		/// Hands a finished request to the OnProgress subscribers.
		/// </summary>
		internal void ClearClient(ProjectEventArgs request)
		{
			RaiseProgress(request);
		}

		/// <summary>
		/// Hands a finished request to the OnComplete subscribers.
		/// </summary>
		internal void ClearClient(DeviceCollection request)
		{
			// Like the other overloads, this adds nothing beyond the raiser it calls. When
			// OnComplete has no handlers, the call does nothing.
			RaiseComplete(request);
		}
	}

	internal sealed class ClientHelper
	{
	}
}
