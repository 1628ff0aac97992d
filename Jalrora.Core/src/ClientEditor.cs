/*
 * Provides a logging base that filters by level. Subclasses supply the output through the abstract
 * ProcessFunction overloads and QuoteSymbol. The public per-level methods send each message
 * through a private HideForm gate, which compares the message's level with Level and discards any
 * exception the subclass throws. The params overloads run string.Format first and drop the message
 * if formatting fails. Static helpers build a line prefix from a level label taken from
 * TemplateWizard and, optionally, a timestamp assembled field by field.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public abstract class Logger
    {

        /// <summary>
        /// Constructorious
        /// </summary>
        public Logger()
        {
            // Every new logger starts at LogLevel.tooltip until a caller or subclass sets Level.
            this.Level = LogLevel.tooltip;
        }

        public LogLevel Level { get; set; }

        protected abstract void ProcessFunction(LogLevel level, string message);

        protected abstract void ProcessFunction(LogLevel level, string message, Exception exception);

        public abstract void QuoteSymbol(string text);

        /// <summary>
        /// The comparison uses the enum's underlying values, so a message passes when its level's
        /// value is not below that of Level.
        /// </summary>
        protected bool HideForm(LogLevel level)
        {
            return level >= this.Level;
        }

        /// <summary>
        /// Each of these getters reports whether the matching level would currently pass the gate;
        /// the paired private setters do nothing.
        /// </summary>
        public bool get_HideForm()
        {
            return this.HideForm(LogLevel.Debug);
        }

        private void set_HideForm(bool value)
        {
        }

        public bool get_GenerateFile()
        {
            return this.HideForm(LogLevel.Info);
        }

        private void set_GenerateFile(bool value)
        {
        }

        public bool get_RemoveServer()
        {
            return this.HideForm(LogLevel.Warn);
        }

        private void set_RemoveServer(bool value)
        {
        }

        public bool get_QuoteDockingPane()
        {
            return this.HideForm(LogLevel.Error);
        }

        private void set_QuoteDockingPane(bool value)
        {
        }

        public bool get_ExitIcon()
        {
            return this.HideForm(LogLevel.Fatal);
        }

        private void set_ExitIcon(bool value)
        {
        }

        /// <summary>
        /// This is the gate for plain messages: below the threshold nothing is called, and any
        /// exception from the subclass's output is caught and dropped, so the caller never sees it.
        /// </summary>
        private void HideForm(LogLevel level, string message)
        {
            if (this.HideForm(level))
            {
                try
                {
                    this.ProcessFunction(level, message);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// This is the same gate for messages that carry an exception; the exception object is
        /// handed to the subclass's ProcessFunction.
        /// </summary>
        private void HideForm(LogLevel level, string message, Exception t)
        {
            if (this.HideForm(level))
            {
                try
                {
                    this.ProcessFunction(level, message, t);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The public one-argument methods fix the level: HideForm is Debug, GenerateFile Info,
        /// RemoveServer Warn, QuoteDockingPane Error and ExitIcon Fatal.
        /// </summary>
        public void HideForm(string message)
        {
            this.HideForm(LogLevel.Debug, message);
        }

        public void GenerateFile(string message)
        {
            this.HideForm(LogLevel.Info, message);
        }

        public void RemoveServer(string message)
        {
            this.HideForm(LogLevel.Warn, message);
        }

        public void QuoteDockingPane(string message)
        {
            this.HideForm(LogLevel.Error, message);
        }

        public void ExitIcon(string message)
        {
            this.HideForm(LogLevel.Fatal, message);
        }

        /// <summary>
        /// The exception variants keep the same name-to-level mapping as the message-only ones.
        /// </summary>
        public void HideForm(string message, Exception t)
        {
            this.HideForm(LogLevel.Debug, message, t);
        }

        public void GenerateFile(string message, Exception t)
        {
            this.HideForm(LogLevel.Info, message, t);
        }

        public void RemoveServer(string message, Exception t)
        {
            this.HideForm(LogLevel.Warn, message, t);
        }

        public void QuoteDockingPane(string message, Exception t)
        {
            this.HideForm(LogLevel.Error, message, t);
        }

        public void ExitIcon(string message, Exception t)
        {
            this.HideForm(LogLevel.Fatal, message, t);
        }

        /// <summary>
        /// Formatting happens before filtering, so string.Format runs even when Debug is below
        /// Level. A bad format string, or a placeholder index beyond parameters, throws
        /// FormatException, and the catch drops it together with the message.
        /// </summary>
        public void HideForm(string message, params string[] parameters)
        {
            try
            {
                this.HideForm(string.Format(message, parameters));
            }
            catch
            {
            }
        }

        public void GenerateFile(string message, params string[] parameters)
        {
            try
            {
                this.GenerateFile(string.Format(message, parameters));
            }
            catch
            {
            }
        }

        public void RemoveServer(string message, params string[] parameters)
        {
            try
            {
                this.RemoveServer(string.Format(message, parameters));
            }
            catch
            {
            }
        }

        public void QuoteDockingPane(string message, params string[] parameters)
        {
            try
            {
                this.QuoteDockingPane(string.Format(message, parameters));
            }
            catch
            {
            }
        }

        public void ExitIcon(string message, params string[] parameters)
        {
            try
            {
                this.ExitIcon(string.Format(message, parameters));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prefixes the message with the specified level and optional time string.
        /// </summary>
        /// <param name="level"></param>
        /// <param name="prefixWithTime"></param>
        /// <returns></returns>
        public static string HideForm(LogLevel level, bool prefixWithTime)
        {
            // The label comes from bgv; with prefixWithTime, the label and the timestamp are
            // placed into TemplateWizard.System1 as arguments 0 and 1.
            string message = bgv(level);

            if (prefixWithTime)
            {
                message = string.Format(TemplateWizard.System1, message, HideForm(DateTime.Now));
            }

            return message;
        }

        public static string bgv(LogLevel level)
        {
            // Each of the five named levels maps to its own TemplateWizard string; any other
            // value, including LogLevel.tooltip, gets System7.
            switch (level)
            {
                case LogLevel.Debug:
                    return TemplateWizard.System3;
                case LogLevel.Info:
                    return TemplateWizard.System4;
                case LogLevel.Warn:
                    return TemplateWizard.System5;
                case LogLevel.Error:
                    return TemplateWizard.System6;
                case LogLevel.Fatal:
                    return TemplateWizard.System2;
                default:
                    return TemplateWizard.System7;
            }
        }


        public static string HideForm(DateTime value)
        {
            // Builds the timestamp from day, hour, minute, second, millisecond and year. Each is
            // widened to a minimum length, then placed into TemplateWizard.System16 as arguments 0
            // to 5 in that order.
            string day = value.Day.ToString();
            string hour = value.Hour.ToString();
            string minutes = value.Minute.ToString();
            string seconds = value.Second.ToString();
            string milliseconds = value.Millisecond.ToString();
            string year = value.Year.ToString();

            // Each loop reapplies TemplateWizard.System15 until the field reaches its width: 2
            // characters here and for hour, minutes and seconds. A loop ends only if that format
            // lengthens its input.
            while (day.Length < 2)
            {
                day = string.Format(TemplateWizard.System15, day);
            }

            while (hour.Length < 2)
            {
                hour = string.Format(TemplateWizard.System15, hour);
            }

            while (minutes.Length < 2)
            {
                minutes = string.Format(TemplateWizard.System15, minutes);
            }

            while (seconds.Length < 2)
            {
                seconds = string.Format(TemplateWizard.System15, seconds);
            }

            // Milliseconds are widened to 3 characters, so a one-digit value passes through
            // System15 more times than a two-digit one.
            while (milliseconds.Length < 3)
            {
                milliseconds = string.Format(TemplateWizard.System15, milliseconds);
            }

            // Won't be Year 10,000 bug
            while (year.Length < 4)
            {
                year = string.Format(TemplateWizard.System15, year);
            }

            return string.Format(TemplateWizard.System16,
                day,
                hour,
                minutes,
                seconds, 
                milliseconds,
                year);
        }

        /// <summary>
        /// Unlike the level methods, this writes straight through QuoteSymbol with no level check;
        /// formatting failures are still swallowed.
        /// </summary>
        public void UpdateControl(string message, params string[] parameters)
        {
            try
            {
                this.QuoteSymbol(string.Format(message, parameters));
            }
            catch
            {
            }
        }
    }
}
