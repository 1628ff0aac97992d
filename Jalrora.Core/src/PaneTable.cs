/*
 * Runs a callback after a delay through a single timer. ProcessFunction passes the delay to Start,
 * which creates a timer whose ticks run OnTimerTick, and QuoteSymbol stops it through Stop. Start,
 * Stop and OnTimerTick each do their work while holding syncRoot, which guards timer and dueTime.
 * On a tick that passes the dueTime check, the timer is stopped before the callback runs, and the
 * callback runs only if that stop reports success.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Jalrora.Core
{

    [ComVisible(true)]
    public sealed class PaneTable : SolutionService
    {
        /// <summary>
        /// Non-null while a timer is active; Start refuses to create a second one until Stop has
        /// replaced it.
        /// </summary>
        private Timer timer;
        private Callback<object> callback;
        private object callbackState;
        /// <summary>
        /// The delay as passed to Start, stored before adjustment; OnTimerTick tests this value.
        /// </summary>
        private int dueTime;
        /// <summary>
        /// One lock object shared by starting, stopping and ticking, so their reads and writes of
        /// timer and dueTime don't interleave.
        /// </summary>
        private object syncRoot = new object();
        public PaneTable(Callback<object> callback, object state)
        {

            this.callback = callback;
            callbackState = state;
        }
        public override void ProcessFunction(int dueTime)
        {
           Start(dueTime);
            return;
        }

        private void Start(int delay)
        {
            bool lockTaken = StreamCollection.ProcessFunction(6652) != 0;
            object lockObject=null;
            try
            {
                var syncObject = syncRoot;

                lockObject = syncObject;
                ToolbarList.ProcessFunction(syncObject, ref lockTaken);
                // An already active timer makes Start throw rather than replace it, so a running
                // timer is never silently lost.
                if (timer != null)
                {
                    string message = ToolboxLoader.ProcessFunction(3976);
                    Exception error = DirectoryInfo.ProcessFunction(message);

                    throw error;
                }

                dueTime = delay;
                // The timer is created with the adjusted delay, while dueTime keeps the caller's
                // original value.
                int adjustedDelay = AspectResolver.ProcessFunction(StreamCollection.ProcessFunction(6656), delay);
                delay = adjustedDelay;

                var owner = this;
                // OnTimerTick is the tick handler, and no state object is passed to it.
                Timer newTimer = ToolboxManager.ProcessFunction(new TimerCallback(OnTimerTick), null, delay, StreamCollection.ProcessFunction(6660));
                owner.timer = newTimer;
            }
            finally
            {
                // Releases only when lockTaken is true, so the lock is not released if it was
                // never taken.
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return;
        }
        public override bool QuoteSymbol()
        {
            bool stopped = Stop();
            return stopped;
        }

        private bool Stop()
        {


            object lockObject=null;
            bool lockTaken = StreamCollection.ProcessFunction(6664) != 0;
            bool stopped;
            try
            {
                var syncObject = syncRoot;
                lockObject = syncObject;

                ToolbarList.ProcessFunction(syncObject, ref lockTaken);
                // With no active timer, Stop returns a result without touching anything else.
                if (timer == null)
                {
                    stopped = StreamCollection.ProcessFunction(6668) != 0;
                }
                else
                {
                    bool changed = CommandTree.ProcessFunction(timer, StreamCollection.ProcessFunction(6672), StreamCollection.ProcessFunction(6676));
                    CommandHelper.ProcessFunction(timer);

                    // Replacing the field after handling the old timer lets Start create a new
                    // one.
                    timer = AspectListActionInfo.lastName;

                    stopped = StreamCollection.ProcessFunction(6680) != 0;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return stopped;
        }

        private void OnTimerTick(object state)
        {
            bool lockTaken = StreamCollection.ProcessFunction(6684) != 0;
            object lockObject =null;
            try
            {
                var syncObject = syncRoot;
                lockObject = syncObject;

                ToolbarList.ProcessFunction(syncObject, ref lockTaken);
                // Only a stored delay that reaches the threshold leads to stopping and the
                // callback.
                if (dueTime >= StreamCollection.ProcessFunction(6688))
                {
                    bool stopped = QuoteSymbol();
                    // Gating on Stop's result means the callback depends on the stop having
                    // succeeded.
                    if (stopped && callback != null)
                    {
                        StreamInvoker.ProcessFunction(callback, callbackState);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return;
        }
    }
}
