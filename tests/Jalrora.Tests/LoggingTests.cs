using System;
using System.Collections.Concurrent;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// Logging: a caller's Logger plugged in as LogManager.Current.
	/// </summary>
	public class LoggingTests
	{
		class Recorder : Logger
		{
			public readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();

			protected override void ProcessFunction(LogLevel level, string message)
			{
				Lines.Enqueue(level + ":" + message);
			}

			protected override void ProcessFunction(LogLevel level, string message, Exception exception)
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
			Logger previous = LogManager.Current;
			Recorder log = new Recorder { Level = LogLevel.Warn };
			try
			{
				LogManager.Current = log;
				LogManager.Debug("d1");
				LogManager.Info("i1");
				LogManager.Warn("w1");
				LogManager.Error("e{0}", "1");
				LogManager.Fatal("f1", new Exception("x"));
				Assert.Null(BitmapProvider.QuoteSymbol("nospace"));
				log.Level = LogLevel.Debug;
				LogManager.Debug("d2");

				Assert.DoesNotContain(LogLevel.Debug + ":d1", log.Lines);
				Assert.DoesNotContain(LogLevel.Info + ":i1", log.Lines);
				Assert.Contains(LogLevel.Warn + ":w1", log.Lines);
				Assert.Contains(LogLevel.Error + ":e1", log.Lines);
				Assert.Contains(LogLevel.Fatal + ":f1:x", log.Lines);
				Assert.Contains(log.Lines, l => l.StartsWith(LogLevel.Error + ":") && l.EndsWith("nospace"));
				Assert.Contains(LogLevel.Debug + ":d2", log.Lines);

				LogManager.Current = null;
				Assert.NotNull(LogManager.Current);
				Assert.NotSame(log, LogManager.Current);
			}
			finally
			{
				LogManager.Current = previous;
			}
		}
	}
}
