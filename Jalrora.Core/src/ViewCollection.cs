/*
 * A record for one stream: an active flag, a next sequence number and an id. PageSerializer
 * creates one for each stream id in its range.
 */
namespace Jalrora.Core;

internal sealed class ViewCollection
{
	private bool isActive;

	private int nextSsn;

	private int id;

	public bool IsActive
	{
		get
		{
			return isActive;
		}
		set
		{
			isActive = value;
		}
	}

	public int NextSSN
	{
		get
		{
			return nextSsn;
		}
		set
		{
			nextSsn = value;
		}
	}

	public int ID
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public ViewCollection(int streamId)
	{
		// The constructor sets the flag and the counter from looked-up values and the id from
		// streamId, using helper calls rather than the properties.
		PaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(12936) != 0);
		ProjectConverter.QuoteSymbol(this, StreamCollection.ProcessFunction(12940));
		AssemblyStream.ProcessFunction(this, streamId);
	}
}
