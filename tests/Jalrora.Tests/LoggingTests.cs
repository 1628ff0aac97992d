using System;
using System.Collections.Concurrent;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// Logging: a caller's ClientEditor plugged in as ActivatorAttribute.Current.
	/// </summary>
	public class LoggingTests
	{
		class Recorder : ClientEditor
		{
			public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();

			protected override void ProcessFunction(ComponentLayout level, string message)
			{
				Lines.Enqueue(level + ":" + message);
			}

			protected override void ProcessFunction(ComponentLayout level, string message, Exception exception)
			{
				Lines.Enqueue(level + ":" + message + ":" + exception.Message);
			}

			public override void QuoteSymbol(string text)
			{
			}
		}

		[Fact]
		public void CallersLoggerGetsEntriesAtOrAboveItsLevel()
		{
			ClientEditor previous = ActivatorAttribute.Current;
			Recorder log = new Recorder { Level = ComponentLayout.Warn };
			try
			{
				ActivatorAttribute.Current = log;
				ActivatorAttribute.ProcessFunction("d1");
				ActivatorAttribute.QuoteSymbol("i1");
				ActivatorAttribute.HideForm("w1");
				ActivatorAttribute.GenerateFile("e{0}", "1");
				ActivatorAttribute.RemoveServer("f1", new Exception("x"));
				Assert.Null(BitmapProvider.QuoteSymbol("nospace"));
				log.Level = ComponentLayout.Debug;
				ActivatorAttribute.ProcessFunction("d2");

				Assert.DoesNotContain(ComponentLayout.Debug + ":d1", log.Lines);
				Assert.DoesNotContain(ComponentLayout.Info + ":i1", log.Lines);
				Assert.Contains(ComponentLayout.Warn + ":w1", log.Lines);
				Assert.Contains(ComponentLayout.Error + ":e1", log.Lines);
				Assert.Contains(ComponentLayout.Fatal + ":f1:x", log.Lines);
				Assert.Contains(log.Lines, l => l.StartsWith(ComponentLayout.Error + ":") && l.EndsWith("nospace"));
				Assert.Contains(ComponentLayout.Debug + ":d2", log.Lines);

				ActivatorAttribute.Current = null;
				Assert.NotNull(ActivatorAttribute.Current);
				Assert.NotSame(log, ActivatorAttribute.Current);
			}
			finally
			{
				ActivatorAttribute.Current = previous;
			}
		}
	}
}
