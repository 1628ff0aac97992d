using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class OutlineDesigner
	{
		private static string _alphabet;

		private Random _random = new Random();

		public OutlineDesigner()
		{
		}

		static OutlineDesigner()
		{
			string alphabet;
			alphabet = ToolboxLoader.ProcessFunction(1783);
			OutlineDesigner._alphabet = alphabet;
		}

		public int Next()
		{
			int value;
			value = PluginInfo.ProcessFunction(this._random);
			return value;
		}

		public int Next(int maxValue)
		{
			int value;
			value = PackageInfo.ProcessFunction(this._random, maxValue);
			return value;
		}

		public int Next(int minValue, int maxValue)
		{
			int value;
			value = WindowAttribute.ProcessFunction(this._random, minValue, maxValue);
			return value;
		}

		public void NextBytes(byte[] bytes)
		{
			DatabaseProvider.ProcessFunction(this._random, bytes);
		}

		public double NextDouble()
		{
			double value;
			value = ConditionStream.ProcessFunction(this._random);
			return value;
		}

		/// <summary>
		/// Builds a string of exactly length characters, each drawn uniformly from the shared
		/// alphabet; zero or a negative length gives an empty string.
		/// </summary>
		public string NextString(int length)
		{
			StringBuilder stringBuilder;
			stringBuilder = ViewType.ProcessFunction();
			int index;
			index = StreamCollection.ProcessFunction(4640);
			while (index < length)
			{
				StringBuilder builder = stringBuilder;
				string alphabet = OutlineDesigner._alphabet;
				// The upper bound is the alphabet length, exclusive, so every position is a valid
				// index into it.
				int position = this.Next(PaneAttribute.ProcessFunction(OutlineDesigner._alphabet));
				char chr = TemplateConverter.ProcessFunction(alphabet, position);
				ActivatorProvider.ProcessFunction(builder, chr);
				index = index + StreamCollection.ProcessFunction(4644);
			}
			string result;
			result = MethodTree.ProcessFunction(stringBuilder);
			return result;
		}
	}
}
