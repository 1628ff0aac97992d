/*
 * Writes log lines to the console as a Logger subclass. Each accepted message becomes one line:
 * the level prefix with a timestamp from Logger.HideForm, a space, then the text. With colours on,
 * the line is written under a lock in a per-level foreground and background colour, and the
 * console colours are reset afterwards; otherwise it is printed plainly. Messages with an
 * exception join the same path with the exception's text appended.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
    /// <summary>
    /// <see cref="Logger"/> instance in console
    /// </summary>
    [ComVisible(true)]
    public sealed class SolutionEventArgs : Logger
    {
        /// <summary>
        /// Serialises the colour change, write and reset, so two threads logging through this
        /// instance don't interleave their colour settings.
        /// </summary>
        private Object @lock;
        private bool useColors;

        /// <summary>
        /// Constructor with default settings - showing all
        /// </summary>
        public SolutionEventArgs()
            : this(LogLevel.Debug)
        {
        }

        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="level"></param>
        public SolutionEventArgs(LogLevel level)
        {
            this.@lock = new object();
            this.useColors = true;

            this.Level = level;
        }

        public override void QuoteSymbol(string text)
        {
            Console.WriteLine(text);
        }

        protected override void ProcessFunction(LogLevel level, string message, Exception exception)
        {
            // The exception is rendered with its ToString after a space, then logged as a plain
            // message at the same level.
            this.ProcessFunction(level, $"{message} {exception}");
        }

        protected override void ProcessFunction(LogLevel level, string message)
        {
            string prefix = Logger.HideForm(level, true);
            string line = $"{prefix} {message}";

            // This calls this class's get_HideForm, which hides the base one and returns useColors
            // rather than whether Debug passes.
            if (this.get_HideForm())
            {
                lock (this.@lock)
                {
                    ConsoleColor color = this.HideForm(level);
                    Console.ForegroundColor = color;
                    ConsoleColor bgcolor = this.GenerateFile(level);
                    Console.BackgroundColor = bgcolor;
                    this.QuoteSymbol(line);
                    Console.ResetColor();
                }
            }
            else
            {
                this.QuoteSymbol(line);
            }
        }

        /// <summary>
        /// Hides the base bool HideForm(LogLevel) within this class. The base's private gate still
        /// calls the base version, so filtering is unaffected. For example, Warn prints magenta on
        /// the yellow background chosen by GenerateFile.
        /// </summary>
        private new ConsoleColor HideForm(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Debug:
                    return ConsoleColor.Blue;
                case LogLevel.Info:
                    return ConsoleColor.Green;
                case LogLevel.Warn:
                    return ConsoleColor.Magenta;
                case LogLevel.Error:
                    return ConsoleColor.Red;
                case LogLevel.Fatal:
                    return ConsoleColor.White;
                default:
                    return ConsoleColor.Yellow;
            }
        }

        private ConsoleColor GenerateFile(LogLevel level)
        {
            // Only Warn (yellow) and Error (dark magenta) get a background other than black.
            switch (level)
            {
                case LogLevel.Debug:
                    return ConsoleColor.Black;
                case LogLevel.Info:
                    return ConsoleColor.Black;
                case LogLevel.Warn:
                    return ConsoleColor.Yellow;
                case LogLevel.Error:
                    return ConsoleColor.DarkMagenta;
                case LogLevel.Fatal:
                    return ConsoleColor.Black;
                default:
                    return ConsoleColor.Black;
            }
        }

        public new bool get_HideForm()
        {
            return this.useColors;
        }

        public void set_HideForm(bool value)
        {
            this.useColors = value;
        }

    }
}
