/*
 * Hands out random values of several kinds from one shared OutlineDesigner generator, with every
 * draw bracketed by an acquire and a release on one shared lock object. Each public method follows
 * the same shape. It obtains a flag from StreamCollection.ProcessFunction and passes syncRoot and
 * that flag by ref to ToolbarList.ProcessFunction. It then makes one call on the generator, and in
 * finally it calls TemplateStack.ProcessFunction on the lock object only if the flag ended up
 * true. The generator and the lock object are both created once in the static constructor, so all
 * callers share them.
 */
using Jalrora.Core;

namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public static class SynchronizedRandom
    {
        /// <summary>
        /// A single instance shared by every caller; it is only touched between the acquire and
        /// release calls in the methods below.
        /// </summary>
        private static readonly OutlineDesigner generator;
        private static readonly object syncRoot;

        // Constructors

        static SynchronizedRandom()
        {
            generator = new OutlineDesigner();
            // The lock object comes from FileToken.ProcessFunction rather than being constructed
            // here; every method acquires and releases this same object.
            object lockObject = FileToken.ProcessFunction();
            syncRoot = lockObject;
        }

        // Static methods

        public static int ProcessFunction()
        {
            // The flag is passed by ref to the acquire call, which can change it; the finally
            // block trusts its final value to decide whether a release is owed.
            bool lockTaken = StreamCollection.ProcessFunction(4032) != 0;
            object lockObject = default;
            int result;
            try
            {
                object current = syncRoot;
                // Copied inside try so the release targets exactly the object handed to the
                // acquire call.
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                int value = generator.Next();
                result = value;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            // The value is returned only after finally has run, so the release has happened before
            // the caller sees the number.
            return result;
        }

        public static long NextLong()
        {
            bool lockTaken = StreamCollection.ProcessFunction(4036) != 0;
            object lockObject = default;
            long result;
            try
            {
                object current = syncRoot;
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                double value = generator.NextDouble();
                // The scale comes from StreamCollection.bgm rather than a literal; changing that
                // entry changes the range of NextLong.
                double scale = StreamCollection.bgm(4040);
                // The cast drops the fractional part toward zero: with a scale S and a draw of
                // 0.25, the result is (long)(0.25 × S), so the returned value is proportional to
                // the draw.
                result = (long)(value * scale);
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return result;
        }

        public static int ProcessFunction(int maxValue)
        {
            bool lockTaken = StreamCollection.ProcessFunction(4048) != 0;
            object lockObject = default;
            int result;
            try
            {
                object current = syncRoot;
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                // maxValue goes to the generator unchanged; any range check or exception for bad
                // bounds is the generator's.
                int value = generator.Next(maxValue);
                result = value;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return result;
        }

        public static int QuoteSymbol(int minValue, int maxValue)
        {
            bool lockTaken = StreamCollection.ProcessFunction(4052) != 0;
            object lockObject = default;
            int result;
            try
            {
                object current = syncRoot;
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                // Both bounds pass through unchanged, so their meaning (inclusive or exclusive)
                // and their validation are defined by OutlineDesigner.Next.
                int value = generator.Next(minValue, maxValue);
                result = value;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return result;
        }

        public static void ProcessFunction(byte[] buffer)
        {
            bool lockTaken = StreamCollection.ProcessFunction(4056) != 0;
            object lockObject = default;
            try
            {
                object current = syncRoot;
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                // The buffer is filled in place and nothing is returned; the whole fill happens
                // between acquire and release, so it is not interleaved with another caller's
                // draw.
                generator.NextBytes(buffer);
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }
        }

        public static double NextDouble()
        {
            bool lockTaken = StreamCollection.ProcessFunction(4060) != 0;
            object lockObject = default;
            double result;
            try
            {
                object current = syncRoot;
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                double value = generator.NextDouble();
                result = value;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return result;
        }

        public static string NextString(int length)
        {
            bool lockTaken = StreamCollection.ProcessFunction(4064) != 0;
            object lockObject = default;
            string result;
            try
            {
                object current = syncRoot;
                lockObject = current;
                ToolbarList.ProcessFunction(current, ref lockTaken);
                // The generator builds the string; how length maps to the output and what
                // characters appear are decided there.
                string value = generator.NextString(length);
                result = value;
            }
            finally
            {
                if (lockTaken)
                {
                    TemplateStack.ProcessFunction(lockObject);
                }
            }

            return result;
        }
    }
}
