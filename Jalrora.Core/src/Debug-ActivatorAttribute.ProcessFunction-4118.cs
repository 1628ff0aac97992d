using System;
using Jalrora.Core;

namespace Jalrora.Core
{
    /// <summary>
    /// Static front end for logging: every call forwards to whichever ClientEditor is current, so
    /// replacing Current redirects all logging at once.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class ActivatorAttribute
    {
        /// <summary>
        /// Lazily created; stays null until Current is first read or set.
        /// </summary>
        private static ClientEditor current;

        // Constructors

        public ActivatorAttribute()
        {
        }

        // Properties

        public static ClientEditor Current
        {
            get
            {
                // The check and assignment are not locked, so two threads reading first at the
                // same time can each build a default and one of them is discarded.
                if (current == null)
                {
                    ClientEditor editor = CreateDefault();
                    current = editor;
                }

                return current;
            }
            set
            {
                // Setting null restores a fresh default instead of storing null, so Current never
                // returns null and the forwarding methods never hit a null editor.
                if (value == null)
                {
                    ClientEditor editor = CreateDefault();
                    value = editor;
                }

                current = value;
            }
        }

        /// <summary>
        /// Central place for the fallback editor used by both the getter and the setter.
        /// </summary>
        private static ClientEditor CreateDefault()
        {
            return new ProjectLayout();
        }

        public static bool ProcessFunctionEnabled
        {
            get
            {
                // Each property reads Current again, so the answer tracks any editor swapped in
                // after earlier calls.
                ClientEditor editor = Current;
                bool enabled = editor.get_HideForm();
                return enabled;
            }
        }

        public static bool QuoteSymbolEnabled
        {
            get
            {
                ClientEditor editor = Current;
                bool enabled = editor.get_GenerateFile();
                return enabled;
            }
        }

        public static bool HideFormEnabled
        {
            get
            {
                ClientEditor editor = Current;
                bool enabled = editor.get_RemoveServer();
                return enabled;
            }
        }

        public static bool GenerateFileEnabled
        {
            get
            {
                ClientEditor editor = Current;
                bool enabled = editor.get_QuoteDockingPane();
                return enabled;
            }
        }

        public static bool RemoveServerEnabled
        {
            get
            {
                ClientEditor editor = Current;
                bool enabled = editor.get_ExitIcon();
                return enabled;
            }
        }

        // Static methods

        public static void ProcessFunction(string message)
        {
            // Current is read on every call rather than cached, so a replacement takes effect on
            // the next message.
            ClientEditor editor = Current;
            editor.HideForm(message);
        }

        public static void QuoteSymbol(string message)
        {
            ClientEditor editor = Current;
            editor.GenerateFile(message);
        }

        public static void HideForm(string message)
        {
            ClientEditor editor = Current;
            editor.RemoveServer(message);
        }

        public static void GenerateFile(string message)
        {
            ClientEditor editor = Current;
            editor.QuoteDockingPane(message);
        }

        public static void RemoveServer(string message)
        {
            ClientEditor editor = Current;
            editor.ExitIcon(message);
        }

        public static void ProcessFunction(string message, Exception exception)
        {
            ClientEditor editor = Current;
            editor.HideForm(message, exception);
        }

        public static void QuoteSymbol(string message, Exception exception)
        {
            ClientEditor editor = Current;
            editor.GenerateFile(message, exception);
        }

        public static void HideForm(string message, Exception exception)
        {
            ClientEditor editor = Current;
            editor.RemoveServer(message, exception);
        }

        public static void GenerateFile(string message, Exception exception)
        {
            ClientEditor editor = Current;
            editor.QuoteDockingPane(message, exception);
        }

        public static void RemoveServer(string message, Exception exception)
        {
            ClientEditor editor = Current;
            editor.ExitIcon(message, exception);
        }

        /// <summary>
        /// Format and arguments are passed through unchanged; any formatting is left to the editor.
        /// </summary>
        public static void ProcessFunction(string format, params string[] args)
        {
            ClientEditor editor = Current;
            editor.HideForm(format, args);
        }

        public static void QuoteSymbol(string format, params string[] args)
        {
            ClientEditor editor = Current;
            editor.GenerateFile(format, args);
        }

        public static void HideForm(string format, params string[] args)
        {
            ClientEditor editor = Current;
            editor.RemoveServer(format, args);
        }

        public static void GenerateFile(string format, params string[] args)
        {
            ClientEditor editor = Current;
            editor.QuoteDockingPane(format, args);
        }

        public static void RemoveServer(string format, params string[] args)
        {
            ClientEditor editor = Current;
            editor.ExitIcon(format, args);
        }

        public static void QuoteDockingPane(string message)
        {
            ClientEditor editor = Current;
            editor.QuoteSymbol(message);
        }

        /// <summary>
        /// This overload forwards to UpdateControl, not to QuoteSymbol as the single-message
        /// overload does.
        /// </summary>
        public static void QuoteDockingPane(string format, params string[] args)
        {
            ClientEditor editor = Current;
            editor.UpdateControl(format, args);
        }

        /// <summary>
        /// Accessor form of ProcessFunctionEnabled: whether messages at this level are written.
        /// </summary>
        public static bool get_ProcessFunction()
        {
            return ProcessFunctionEnabled;
}

        /// <summary>
        /// Whether messages at the HideForm level are written.
        /// </summary>
        public static bool get_HideForm()
        {
            return HideFormEnabled;
}

        /// <summary>
        /// Same as ProcessFunctionEnabled: whether messages passed to ProcessFunction are logged,
        /// so callers can skip building them otherwise.
        /// </summary>
        internal static bool IsEnabled
        {
            get { return ProcessFunctionEnabled; }
        }
    }
}
