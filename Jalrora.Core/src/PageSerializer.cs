/*
 * Keeps a dictionary of ViewCollection objects, keyed by a string that
 * StreamConverter.ProcessFunction makes from a stream id. The constructor creates one
 * ViewCollection per id, from a starting value up to but not including streamCount, moving by a
 * fixed step. GetStream returns the entry for an id, or null when no entry exists.
 */
using System.Collections.Generic;

namespace Jalrora.Core;

internal sealed class PageSerializer
{
	private Dictionary<string, ViewCollection> streams;

	public int Count
	{
		get
		{
			int count = FormLoader.ProcessFunction(streams);
			return count;
		}
	}

	public PageSerializer(int streamCount)
	{
		streams = new Dictionary<string, ViewCollection>();
		int num = StreamCollection.ProcessFunction(12944);
		// If streamCount is at or below the starting value, no streams are created and the
		// dictionary stays empty.
		while (num < streamCount)
		{
			AddStream(new ViewCollection(num));
			num = num + StreamCollection.ProcessFunction(12948);
		}
	}

	public ViewCollection GetStream(int streamId)
	{
		string text = StreamConverter.ProcessFunction(ref streamId);
		string lookupKey = text;
		Dictionary<string, ViewCollection> obj = streams;
		string key = StreamConverter.ProcessFunction(ref streamId);
		bool flag = ConditionHelper.ProcessFunction(obj, key);
		if (flag)
		{
			ViewCollection result = EmulatorResolver.ProcessFunction(streams, lookupKey);
			return result;
		}
		return null;
	}

	public void AddStream(ViewCollection stream)
	{
		Dictionary<string, ViewCollection> dictionary = streams;
		int num = DomainConverter.ProcessFunction(stream);
		int num2 = num;
		string key = StreamConverter.ProcessFunction(ref num2);
		// The key is built with the same StreamConverter conversion that GetStream uses, so
		// lookups match what was added.
		ConfigFactory.ProcessFunction(dictionary, key, stream);
	}
}
