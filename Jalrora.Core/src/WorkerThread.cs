/*
 * Runs a Callback<WorkerThread> off the calling thread. It uses either a dedicated Thread created
 * in the constructor or, when none exists, a WaitCallback handed to DriveQueue.ProcessFunction at
 * Start. usePool fixes the choice at construction, and the one-argument constructor takes it from
 * StreamCollection.ProcessFunction(4072). Both Run overloads pass the callback and this instance
 * to SolutionContext.ProcessFunction, so the callback can read State that was set before Start.
 */
using System.Threading;
using Jalrora.Core;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class WorkerThread
    {
        private Callback<WorkerThread> callback;
        private Thread thread;
        private object state;

        // Constructors

        public WorkerThread(Callback<WorkerThread> callback) : this(callback, StreamCollection.ProcessFunction(4072) != 0)
        {
        }

        public WorkerThread(Callback<WorkerThread> callback, bool usePool)
        {
            this.callback = callback;
            if (!usePool)
            {
                // The thread is created but not started; Start does that. When usePool is true the
                // field stays null, which switches IsBackground and Start to their pool branches.
                thread = new Thread(new ThreadStart(this.Run));
            }
        }

        // Properties

        public bool IsBackground
        {
            get
            {
                if (thread != null)
                {
                    bool background = BuilderService.ProcessFunction(thread);
                    return background;
                }

                // Without a dedicated thread the getter reports a fixed flag from
                // StreamCollection, and the setter below does nothing.
                return StreamCollection.ProcessFunction(4068) != 0;
            }
            set
            {
                if (thread != null)
                {
                    MenuItem.ProcessFunction(thread, value);
                }
            }
        }

        public object State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        // Methods

        private void Run()
        {
            SolutionContext.ProcessFunction(callback, this);
        }

        /// <summary>
        /// The pool entry point ignores the state object the WaitCallback supplies; the callback
        /// reaches state through the State property instead.
        /// </summary>
        private void Run(object ignored)
        {
            SolutionContext.ProcessFunction(callback, this);
        }

        public void Start()
        {
            // A dedicated thread, when present, takes priority; the pool is used only when the
            // constructor created no thread.
            if (thread != null)
            {
                VectorManager.ProcessFunction(thread);
                return;
            }

            bool queued = DriveQueue.ProcessFunction(new WaitCallback(this.Run));
        }

        public void HideForm()
        {
        }

        public void GenerateFile()
        {
        }

        // Static methods

        public static void Sleep(int milliseconds)
        {
            DiskSerializer.ProcessFunction(milliseconds);
        }

        public static string CurrentThreadId()
        {
            // The id is taken from the calling thread, not from the worker's own thread, and is
            // returned as text.
            Thread currentThread = ConditionLayout.ProcessFunction();
            int threadId = OptionsToken.ProcessFunction(currentThread);
            int id = threadId;
            string text = StreamConverter.ProcessFunction(ref id);
            return text;
        }
    }
}
