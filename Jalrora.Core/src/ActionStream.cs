/*
 * Abstract SctpChunk subclass that gives its chunk subclasses two settable values: a
 * Callback<WorkerThread> kept as a timeout timer, and a flag about bundling with data and SACK
 * chunks.
 */
namespace Jalrora.Core;

internal abstract class ActionStream : SctpChunk
{
	private Callback<WorkerThread> timeoutTimerThread;

	private bool canBundleWithDataAndSackChunks;

	public Callback<WorkerThread> TimeoutTimerThread
	{
		get
		{
			return timeoutTimerThread;
		}
		set
		{
			timeoutTimerThread = value;
		}
	}

	public bool CanBundleWithDataAndSACKChunks
	{
		get
		{
			return canBundleWithDataAndSackChunks;
		}
		set
		{
			canBundleWithDataAndSackChunks = value;
		}
	}

	protected ActionStream()
	{
	}
}
