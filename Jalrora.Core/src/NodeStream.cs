/*
 * Collects ResourceEditor messages from any thread and lets one background worker hand them out in
 * batches, first to the queue and then to BatchReady subscribers. Add appends to pending under the
 * lock on signal. Run, started by Start, drains pending through DequeueBatch under that same lock
 * and waits on signal when it finds nothing. stateLock guards only the check and update of running
 * in Start and Stop, and Stop wakes the worker so it re-checks running.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class NodeStream
{
	private QueueInfo queue;

	private Callback<ResourceEditor[]> batchReady;

	private bool running;

	private WorkerThread worker;

	/// <summary>
	/// Read and modified only while the lock on signal is held (in Add, and in DequeueBatch through
	/// Run).
	/// </summary>
	private List<ResourceEditor> pending = new List<ResourceEditor>();

	private WaitSignal signal = new WaitSignal();

	private object stateLock = new object();

	public QueueInfo Queue
	{
		get
		{
			return queue;
		}
	}

	public int MaxBatchSize { get; set; }

	/// <summary>
	/// Lock-free subscription: each accessor combines or removes the delegate on a snapshot, then
	/// publishes it with CompareExchange. It retries if another thread changed batchReady in
	/// between.
	/// </summary>
	public event Callback<ResourceEditor[]> BatchReady
	{
		add
		{
			Callback<ResourceEditor[]> queueLayout = batchReady;
			Callback<ResourceEditor[]> queueLayout2;
			do
			{
				queueLayout2 = queueLayout;
				Callback<ResourceEditor[]> value2 = (Callback<ResourceEditor[]>)Delegate.Combine(queueLayout2, value);
				Callback<ResourceEditor[]> queueLayout3 = Interlocked.CompareExchange(ref batchReady, value2, queueLayout2);
				queueLayout = queueLayout3;
			}
			while ((object)queueLayout != queueLayout2);
		}
		remove
		{
			Callback<ResourceEditor[]> queueLayout = batchReady;
			Callback<ResourceEditor[]> queueLayout2;
			do
			{
				queueLayout2 = queueLayout;
				Callback<ResourceEditor[]> value2 = (Callback<ResourceEditor[]>)Delegate.Remove(queueLayout2, value);
				Callback<ResourceEditor[]> queueLayout3 = Interlocked.CompareExchange(ref batchReady, value2, queueLayout2);
				queueLayout = queueLayout3;
			}
			while ((object)queueLayout != queueLayout2);
		}
	}

	public NodeStream(QueueInfo queue)
	{
		if (queue == null)
		{
			throw new Exception(ToolboxLoader.ProcessFunction(82379));
		}
		this.queue = queue;
		FileQueueConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(34164));
	}

	/// <summary>
	/// Safe from any thread: it appends and wakes waiters while holding the same lock Run holds
	/// while checking pending and waiting.
	/// </summary>
	public void Add(ResourceEditor message)
	{
		bool lockTaken = StreamCollection.ProcessFunction(34112) != 0;
		WaitSignal imageType = default(WaitSignal);
		try
		{
			Monitor.Enter(imageType = signal, ref lockTaken);
			pending.Add(message);
			signal.WakeAll();
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(imageType);
			}
		}
	}

	/// <summary>
	/// Must run with the signal lock held, as Run does, because it reads and shrinks pending. The
	/// size combines a per-instance value with the pending count; at or below a threshold it
	/// becomes the full pending count. Entries are copied by index, then that many are removed from
	/// pending.
	/// </summary>
	private ResourceEditor[] DequeueBatch()
	{
		int maxBatchSize = DriveManagerConditionAttribute.ProcessFunction(this);
		int pendingCount = DeviceSettingsConditionAttribute.ProcessFunction(pending);
		int size = AspectResolver.QuoteSymbol(maxBatchSize, pendingCount);
		if (size <= StreamCollection.ProcessFunction(34116))
		{
			size = DeviceSettingsConditionAttribute.ProcessFunction(pending);
		}
		ResourceEditor[] batch = ResourceContextActionInfo.ProcessFunction(size);
		for (int i = StreamCollection.ProcessFunction(34120); i < (int)ComponentEditorActionInfo.ProcessFunction(batch); i += StreamCollection.ProcessFunction(34124))
		{
			batch[i] = MenuItemContextConditionAttribute.ProcessFunction(pending, i);
		}
		BitmapResolverConditionAttribute.ProcessFunction(pending, StreamCollection.ProcessFunction(34128), (int)ComponentEditorActionInfo.ProcessFunction(batch));
		return batch;
	}

	/// <summary>
	/// Returns early if already running, so a second call creates no extra worker; the thread is
	/// created and started only after stateLock is released.
	/// </summary>
	public void Start()
	{
		object lockTaken = default(object);
		bool lockTaken2 = StreamCollection.ProcessFunction(34132) != 0;
		try
		{
			Monitor.Enter(lockTaken = stateLock, ref lockTaken2);
			if (running)
			{
				return;
			}
			running = StreamCollection.ProcessFunction(34136) != 0;
		}
		finally
		{
			if (lockTaken2)
			{
				Monitor.Exit(lockTaken);
			}
		}
		worker = new WorkerThread(new Callback<WorkerThread>(Run));
		worker.IsBackground = StreamCollection.ProcessFunction(34140) != 0;
		worker.Start();
	}

	/// <summary>
	/// Returns at once when not running; otherwise it updates running under stateLock, then wakes
	/// waiters on signal.
	/// </summary>
	public void Stop()
	{
		object lockTaken = default(object);
		WaitSignal imageType = default(WaitSignal);
		bool lockTaken2 = StreamCollection.ProcessFunction(34144) != 0;
		try
		{
			Monitor.Enter(lockTaken = stateLock, ref lockTaken2);
			if (!running)
			{
				return;
			}
			running = StreamCollection.ProcessFunction(34148) != 0;
		}
		finally
		{
			if (lockTaken2)
			{
				Monitor.Exit(lockTaken);
			}
		}
		bool lockTaken3 = StreamCollection.ProcessFunction(34152) != 0;
		try
		{
			Monitor.Enter(imageType = signal, ref lockTaken3);
			signal.WakeAll();
		}
		finally
		{
			if (lockTaken3)
			{
				Monitor.Exit(imageType);
			}
		}
	}

	private void Run(WorkerThread pulse)
	{
		while (running)
		{
			pulse.HideForm();
			bool lockTaken = StreamCollection.ProcessFunction(34156) != 0;
			WaitSignal imageType = default(WaitSignal);
			ResourceEditor[] array;
			try
			{
				Monitor.Enter(imageType = signal, ref lockTaken);
				array = DequeueBatch();
				// Checking running again here keeps the worker from waiting after Stop has already
				// issued its wake-up.
				if ((int)ComponentEditorActionInfo.ProcessFunction(array) == 0 && running)
				{
					signal.Wait();
					array = DequeueBatch();
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(imageType);
				}
			}
			// Delivery happens outside the lock, so Add is not blocked while the queue and
			// subscribers process a batch.
			if ((int)ComponentEditorActionInfo.ProcessFunction(array) > StreamCollection.ProcessFunction(34160))
			{
				Queue.UncheckNode(array);
				// Copying to a local keeps a concurrent unsubscribe from turning the delegate null
				// between the check and the call.
				Callback<ResourceEditor[]> handler = batchReady;
				if (handler != null)
				{
					ActivatorTokenConditionAttribute.ProcessFunction(handler, array);
				}
			}
			pulse.GenerateFile();
		}
	}
}
