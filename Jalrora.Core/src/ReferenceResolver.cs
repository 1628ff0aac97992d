/*
 * Static helpers for encoding chunks and for numeric work. They pad a length up to an alignment
 * and add that padding to an OptionsResolver. They also measure elapsed time since a fixed
 * reference date, add or subtract an offset with a bound, read a value back after its bytes are
 * reordered, and compare two values with limit checks. The internal ProcessFunction, QuoteSymbol,
 * HideForm and GenerateFile overloads only forward to these named methods.
 */
using System;

namespace Jalrora.Core;

internal sealed class ReferenceResolver
{
	public ReferenceResolver()
	{
	}

	internal static int GetPaddingLength(int length)
	{
		int padding;
		// If length modulo the first value is nonzero, padding is the second value minus length
		// modulo the third; otherwise it is a fourth fixed value. For example, if these were 4, 4,
		// 4 and 0, a length of 10 would give 4 - 2 = 2, and 12 would give 0.
		if (length % StreamCollection.ProcessFunction(12712) != 0)
		{
			padding = StreamCollection.ProcessFunction(12716) - length % StreamCollection.ProcessFunction(12720);
		}
		else
		{
			padding = StreamCollection.ProcessFunction(12724);
		}
		int result = padding;
		return result;
	}

	internal static void AppendPadding(OptionsResolver writer)
	{
		// The padding is based on the writer's current length, so call this only after every body
		// byte has been written.
		int length = writer.get_ProcessFunction();
		int padding = GetPaddingLength(length);
		byte[] paddingBytes = ActivatorTypeConditionAttribute.ProcessFunction(padding);
		writer.ProcessFunction(paddingBytes);
	}

	public static long GetElapsedSinceReference()
	{
		DateTime reference = default(DateTime);
		// The reference date is built from six values that are looked up. The elapsed TimeSpan is
		// turned into a double by ConditionList.ProcessFunction, and the cast to long drops its
		// fraction.
		OptionsScope.ProcessFunction(ref reference, StreamCollection.ProcessFunction(12728), StreamCollection.ProcessFunction(12732), StreamCollection.ProcessFunction(12736), StreamCollection.ProcessFunction(12740), StreamCollection.ProcessFunction(12744), StreamCollection.ProcessFunction(12748));
		DateTime now = MemoryTable.ProcessFunction();
		long nowTicks = ConditionManager.ProcessFunction(ref now);
		long referenceTicks = ConditionManager.ProcessFunction(ref reference);
		TimeSpan elapsed = new TimeSpan(nowTicks - referenceTicks);
		double total = ConditionList.ProcessFunction(ref elapsed);
		return (long)total;
	}

	public static long AddOffset(long value)
	{
		// The limit is cast to uint before the comparison. Values above it return a fixed result;
		// all other values have the offset added.
		if (value > (uint)StreamCollection.ProcessFunction(12752))
		{
			return StreamCollection.ProcessFunction(12756);
		}
		long result = value + StreamCollection.ProcessFunction(12760);
		return result;
	}

	public static int AddOffset(int value)
	{
		// Same as the long overload, but the int limit is compared without a cast.
		if (value > StreamCollection.ProcessFunction(12764))
		{
			return StreamCollection.ProcessFunction(12768);
		}
		int result = value + StreamCollection.ProcessFunction(12772);
		return result;
	}

	public static long SubtractOffset(long value)
	{
		// At or below the limit, the fixed result goes through uint before widening to long, so it
		// is never negative. Above the limit, the offset is subtracted.
		if (value <= StreamCollection.ProcessFunction(12776))
		{
			return (uint)StreamCollection.ProcessFunction(12780);
		}
		long result = value - StreamCollection.ProcessFunction(12784);
		return result;
	}

	public static long ComputeByteSwapped(byte[] buffer, int offset, int count)
	{
		// Reads a value from the buffer range, gets its bytes and hands the array to
		// PathEditor.ProcessFunction. It then reads a long back from a fixed index, so the result
		// reflects any reordering that call applied.
		long value = DeploymentOptions.ProcessFunction(buffer, offset, count);
		byte[] bytes = PathEditor.ProcessFunction(value);
		PathEditor.ProcessFunction(bytes);
		long swapped = PathEditor.bjp(bytes, StreamCollection.ProcessFunction(12788));
		value = swapped;
		return value;
	}

	public static int Compare(long first, long second)
	{
		// Equal values return first. The two limit branches then check whether one value is above
		// an upper limit while the other is below a lower limit, and if so return their own fixed
		// results before the plain ordering test. Only those limit checks use double; the last two
		// returns come from an exact comparison of the long values.
		if (first == second)
		{
			return StreamCollection.ProcessFunction(12792);
		}
		double firstValue = first;
		double upperLimit = StreamCollection.bgm(12796);
		if (firstValue > upperLimit)
		{
			double secondValue = second;
			double lowerLimit = StreamCollection.bgm(12804);
			if (secondValue < lowerLimit)
			{
				return StreamCollection.ProcessFunction(12812);
			}
		}
		double otherValue = second;
		double otherUpperLimit = StreamCollection.bgm(12816);
		if (otherValue > otherUpperLimit)
		{
			double value = first;
			double otherLowerLimit = StreamCollection.bgm(12824);
			if (value < otherLowerLimit)
			{
				return StreamCollection.ProcessFunction(12832);
			}
		}
		if (first > second)
		{
			return StreamCollection.ProcessFunction(12836);
		}
		return StreamCollection.ProcessFunction(12840);
	}
	internal static long ProcessFunction()
	{
		return GetElapsedSinceReference();
	}

	internal static void ProcessFunction(OptionsResolver e)
	{
		AppendPadding(e);
	}

	internal static int ProcessFunction(long e, long o)
	{
		return Compare(e, o);
	}

	internal static long ProcessFunction(byte[] e, int o, int p)
	{
		return ComputeByteSwapped(e, o, p);
	}

	internal static long QuoteSymbol(long e)
	{
		return AddOffset(e);
	}

	internal static int HideForm(int e)
	{
		return AddOffset(e);
	}

	internal static long GenerateFile(long e)
	{
		return SubtractOffset(e);
	}
}
