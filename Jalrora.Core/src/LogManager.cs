/*
 * Routes static logging calls for five levels through one shared Logger, which is created on first
 * use as a ProjectLayout. Every level method and every IsXEnabled check reads Current afresh.
 * Assigning a new Logger therefore redirects all later calls, and assigning null installs a fresh
 * default rather than leaving the field empty. Each level maps to Logger members with different
 * names: Debug to HideForm, Info to GenerateFile, Warn to RemoveServer, Error to QuoteDockingPane
 * and Fatal to ExitIcon. Each level has a plain, an exception and a format overload.
 */
using System;
using Jalrora.Core;

namespace Jalrora.Core
{
    /// <summary>
    /// Static front end for logging: every call forwards to whichever Logger is current, so
    /// replacing Current redirects all logging at once.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class LogManager
    {
        /// <summary>
        /// Null only until Current is first read or assigned, since both the getter and the setter
        /// replace null with a default.
        /// </summary>
        private static Logger current;

        // Constructors

        public LogManager()
        {
        }

        // Properties

        public static Logger Current
        {
            get
            {
                // The default is built lazily, so a program that assigns its own Logger before any
                // logging never constructs a ProjectLayout.
                if (current == null)
                {
                    Logger editor = CreateDefault();
                    current = editor;
                }

                return current;
            }
            set
            {
                // Null is swapped for a new default, so Current = null followed by reading Current
                // returns a fresh ProjectLayout, not the Logger that was there before.
                if (value == null)
                {
                    Logger editor = CreateDefault();
                    value = editor;
                }

                current = value;
            }
        }

        private static Logger CreateDefault()
        {
            // This is the only place the default logger type is chosen; both the getter and the
            // setter fall back to it.
            return new ProjectLayout();
        }

        public static bool IsDebugEnabled
        {
            get
            {
                Logger editor = Current;
                // The check reads the get_ accessor of the same Logger member that Debug writes
                // through, so the check and the write always refer to one logger level.
                bool enabled = editor.get_HideForm();
                return enabled;
            }
        }

        public static bool IsInfoEnabled
        {
            get
            {
                Logger editor = Current;
                bool enabled = editor.get_GenerateFile();
                return enabled;
            }
        }

        public static bool IsWarnEnabled
        {
            get
            {
                Logger editor = Current;
                bool enabled = editor.get_RemoveServer();
                return enabled;
            }
        }

        public static bool IsErrorEnabled
        {
            get
            {
                Logger editor = Current;
                bool enabled = editor.get_QuoteDockingPane();
                return enabled;
            }
        }

        public static bool IsFatalEnabled
        {
            get
            {
                Logger editor = Current;
                bool enabled = editor.get_ExitIcon();
                return enabled;
            }
        }

        // Static methods

        public static void Debug(string message)
        {
            // Current is read on every call rather than cached, so a logger swapped in between two
            // calls takes effect on the second.
            Logger editor = Current;
            editor.HideForm(message);
        }

        public static void Info(string message)
        {
            Logger editor = Current;
            editor.GenerateFile(message);
        }

        public static void Warn(string message)
        {
            Logger editor = Current;
            editor.RemoveServer(message);
        }

        public static void Error(string message)
        {
            Logger editor = Current;
            editor.QuoteDockingPane(message);
        }

        public static void Fatal(string message)
        {
            Logger editor = Current;
            editor.ExitIcon(message);
        }

        /// <summary>
        /// The exception goes to the logger alongside the message; nothing here formats or inspects
        /// it.
        /// </summary>
        public static void Debug(string message, Exception exception)
        {
            Logger editor = Current;
            editor.HideForm(message, exception);
        }

        public static void Info(string message, Exception exception)
        {
            Logger editor = Current;
            editor.GenerateFile(message, exception);
        }

        public static void Warn(string message, Exception exception)
        {
            Logger editor = Current;
            editor.RemoveServer(message, exception);
        }

        public static void Error(string message, Exception exception)
        {
            Logger editor = Current;
            editor.QuoteDockingPane(message, exception);
        }

        public static void Fatal(string message, Exception exception)
        {
            Logger editor = Current;
            editor.ExitIcon(message, exception);
        }

        /// <summary>
        /// The arguments are typed as strings and passed on unformatted; substituting them into
        /// format is left to the Logger.
        /// </summary>
        public static void Debug(string format, params string[] args)
        {
            Logger editor = Current;
            editor.HideForm(format, args);
        }

        public static void Info(string format, params string[] args)
        {
            Logger editor = Current;
            editor.GenerateFile(format, args);
        }

        public static void Warn(string format, params string[] args)
        {
            Logger editor = Current;
            editor.RemoveServer(format, args);
        }

        public static void Error(string format, params string[] args)
        {
            Logger editor = Current;
            editor.QuoteDockingPane(format, args);
        }

        public static void Fatal(string format, params string[] args)
        {
            Logger editor = Current;
            editor.ExitIcon(format, args);
        }

        /// <summary>
        /// This does not take the Error path: it calls the Logger's QuoteSymbol, not the
        /// QuoteDockingPane member that Error uses.
        /// </summary>
        public static void QuoteDockingPane(string message)
        {
            Logger editor = Current;
            editor.QuoteSymbol(message);
        }

        /// <summary>
        /// Likewise, the format overload goes to UpdateControl rather than to the Logger's
        /// QuoteDockingPane.
        /// </summary>
        public static void QuoteDockingPane(string format, params string[] args)
        {
            Logger editor = Current;
            editor.UpdateControl(format, args);
        }

        /// <summary>
        /// Accessor form of IsDebugEnabled: whether messages at this level are written.
        /// </summary>
        public static bool get_ProcessFunction()
        {
            return IsDebugEnabled;
}

        /// <summary>
        /// Whether messages at the Warn level are written.
        /// </summary>
        public static bool get_HideForm()
        {
            // This returns the Warn check, even though the Logger member of the same name is the
            // one IsDebugEnabled consults.
            return IsWarnEnabled;
}

        /// <summary>
        /// Same as IsDebugEnabled: whether messages passed to Debug are logged,
        /// so callers can skip building them otherwise.
        /// </summary>
        internal static bool IsEnabled
        {
            get { return IsDebugEnabled; }
        }
    }
}
