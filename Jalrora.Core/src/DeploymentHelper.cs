/*
 * Holds SctpDataChunk objects in a dictionary keyed by the text form of a long. Longs become text
 * through PageContext.ProcessFunction on the way in, and text becomes a long again through
 * BuilderLoader.blv on the way out. GetKeys copies the keys into a long array. The parameterless
 * ProcessFunction walks that copy and hands key texts back to a dictionary helper, instead of
 * reading the live key collection. GetLowestKey scans the keys with a two-range rule, and bns
 * fetches a chunk only after QuoteSymbol has checked its key.
 */
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class DeploymentHelper
	{
		/// <summary>
		/// The key is the string made by PageContext.ProcessFunction, not the long itself, so the
		/// store, lookup and check paths must all convert the same way. The constructor replaces
		/// this initial instance with a new one.
		/// </summary>
		private Dictionary<string, SctpDataChunk> chunks = new Dictionary<string, SctpDataChunk>();

		public DeploymentHelper()
		{
			this.chunks = new Dictionary<string, SctpDataChunk>();
		}

		public void ProcessFunction()
		{
			// The keys are copied to an array first, so the loop can pass keys to a helper that
			// works on the dictionary without holding a live enumerator over it. Changing a
			// Dictionary while enumerating it would throw.
			long[] keys = this.GetKeys();
			int index = StreamCollection.ProcessFunction(15292);
			while (index < (int)ConfigResolverActionInfo.ProcessFunction(keys))
			{
				long key = keys[index];
				string keyText = PageContext.ProcessFunction(ref key);
				QueueCollectionConditionAttribute.ProcessFunction(this.chunks, keyText);
				index = index + StreamCollection.ProcessFunction(15296);
			}
		}

		public long GetLowestKey()
		{
			// For an empty dictionary the method returns a fixed value before any tracking state
			// is set up.
			int count = DockingPaneConverterConditionAttribute.ProcessFunction(this.chunks);
			if (count == 0)
			{
				return StreamCollection.ProcessFunction(15300);
			}
			// lowest follows the smallest key seen overall. lowestHigh follows the smallest key
			// above the threshold tested in the loop, and each holds its own starting value until
			// a key replaces it.
			long lowest = (uint)StreamCollection.ProcessFunction(15304);
			long lowestHigh = (uint)StreamCollection.ProcessFunction(15308);
			bool hasLowKeys = StreamCollection.ProcessFunction(15312) != 0;
			bool hasHighKeys = StreamCollection.ProcessFunction(15316) != 0;
			Dictionary<string, SctpDataChunk>.KeyCollection keys = OptionsResolverConditionAttribute.ProcessFunction(this.chunks);
			Dictionary<string, SctpDataChunk>.KeyCollection.Enumerator enumerator = PackageSettingsConditionAttribute.ProcessFunction(keys);
			try
			{
				while (SolutionServiceConditionAttribute.ProcessFunction(ref enumerator))
				{
					string keyText = VectorSettingsConditionAttribute.ProcessFunction(ref enumerator);
					long key = BuilderLoader.blv(keyText);
					if (lowest > key)
					{
						lowest = key;
					}
					// A key replaces lowestHigh only if it is above the threshold and not above
					// the current lowestHigh, so lowestHigh can only move down.
					if (key > StreamCollection.bgm(15320) && key <= lowestHigh)
					{
						hasHighKeys = StreamCollection.ProcessFunction(15328) != 0;
						lowestHigh = key;
					}
					// A key below this second threshold reassigns the low-side flag.
					if (key < StreamCollection.bgm(15332))
					{
						hasLowKeys = StreamCollection.ProcessFunction(15340) != 0;
					}
				}
			}
			finally
			{
				// The finally block releases the enumerator even if parsing a key throws.
				enumerator.Dispose();
			}
			// The two flags set in the loop decide whether the method returns the smallest
			// high-range key or the overall minimum.
			if (hasLowKeys && hasHighKeys)
			{
				return lowestHigh;
			}
			return lowest;
		}

		public long[] GetKeys()
		{
			int count = DockingPaneConverterConditionAttribute.ProcessFunction(this.chunks);
			// The array is sized from the dictionary's count before enumeration starts, and keys
			// are written in enumeration order.
			long[] result = ActivatorQueueActionInfo.ProcessFunction(count);
			int index = StreamCollection.ProcessFunction(15344);
			Dictionary<string, SctpDataChunk>.KeyCollection keys = OptionsResolverConditionAttribute.ProcessFunction(this.chunks);
			Dictionary<string, SctpDataChunk>.KeyCollection.Enumerator enumerator = PackageSettingsConditionAttribute.ProcessFunction(keys);
			try
			{
				while (SolutionServiceConditionAttribute.ProcessFunction(ref enumerator))
				{
					string keyText = VectorSettingsConditionAttribute.ProcessFunction(ref enumerator);
					// Each stored text key is parsed back to a long with the same blv used by
					// GetLowestKey.
					result[index] = BuilderLoader.blv(keyText);
					index = index + StreamCollection.ProcessFunction(15348);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			return result;
		}

		public void ProcessFunction(SctpDataChunk chunk)
		{
			// The key read from the chunk is converted with the same PageContext call the lookups
			// use, so a later lookup with that long finds this entry.
			long key = PluginSerializer.ProcessFunction(chunk);
			string keyText = PageContext.ProcessFunction(ref key);
			AspectListConditionAttribute.ProcessFunction(this.chunks, keyText, chunk);
		}

		/// <summary>
		/// The long must equal the one the chunk was stored under, because matching happens on the
		/// converted text.
		/// </summary>
		public bool ProcessFunction(long key)
		{
			string keyText = PageContext.ProcessFunction(ref key);
			bool result = QueueCollectionConditionAttribute.ProcessFunction(this.chunks, keyText);
			return result;
		}

		public int get_ProcessFunction()
		{
			int count = DockingPaneConverterConditionAttribute.ProcessFunction(this.chunks);
			return count;
		}

		/// <summary>
		/// Returns null when QuoteSymbol returns false, so callers must handle a missing chunk. The
		/// key is converted to text twice, once inside QuoteSymbol and once here.
		/// </summary>
		public SctpDataChunk bns(long key)
		{
			bool exists = QuoteSymbol(key);
			if (exists)
			{
				string keyText = PageContext.ProcessFunction(ref key);
				SctpDataChunk chunk = AspectInvokerConditionAttribute.ProcessFunction(this.chunks, keyText);
				return chunk;
			}
			return null;
		}

		public bool QuoteSymbol(long key)
		{
			string keyText = PageContext.ProcessFunction(ref key);
			bool result = BookmarkSetConditionAttribute.ProcessFunction(this.chunks, keyText);
			return result;
		}
	}
}
