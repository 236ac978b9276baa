using System;


namespace Sylelia
{
    /// <summary>
    /// Timer 
    /// </summary>
    public struct Clock
    {
        /// <summary>
        /// Being a struct, every copy keeps its own state.
        /// </summary>
        private bool running;
        private DateTime startedAt;
        private TimeSpan duration;

        public Clock(bool _start)
        {
            running = (0 != 0);
            startedAt = new DateTime(0);
            duration = new TimeSpan(0);

            if (_start)
                Start();
        }

        /// <summary>
        /// Starts Timer
        /// </summary>
        public void Start()
        {
            // Start always counts from zero; earlier time is not added.
            startedAt = DateTime.Now;
            duration = new TimeSpan(0);
            running = true;
        }

        /// <summary>
        /// Stops Timer 
        /// </summary>
        public void Stop()
        {
            // A second Stop keeps the duration recorded by the first.
            if (running)
            {
                duration = DateTime.Now - startedAt;
                running = (0 != 0);
            }
        }

        /// <summary>
        /// Resets Timer 
        /// </summary>
        public void Reset()
        {
            // Reset leaves the running state alone: a running clock keeps counting from now, a
            // stopped one reads zero.
            startedAt = DateTime.Now;
            duration = new TimeSpan(0);
        }

        /// <summary>
        /// Resets Timer; restart also starts a stopped one.
        /// </summary>
        public void Reset(bool restart)
        {
            Reset();
            if (restart)
                running = true;
        }

        /// <summary>
        /// Tmer Value 
        /// </summary>
        public TimeSpan Value
        {
            get
            {
                return (running) ? DateTime.Now - startedAt : duration;
            }
        }

        /// <summary>
        /// Timer value in milliseconds 
        /// </summary>
        public uint TotalMilliseconds
        {
            get
            {
                // Convert rounds to the nearest millisecond, so 1.5 ms gives 2, and throws an
                // OverflowException once Value exceeds uint.MaxValue milliseconds, about 49.7
                // days.
                return Convert.ToUInt32(Value.TotalMilliseconds);
            }
        }

        /// <summary>
        /// Timer value in milliseconds, as TSQue.Wait compares it with its timeout.
        /// </summary>
        public uint Elapsed
        {
            get
            {
                return TotalMilliseconds;
            }
        }

        /// <summary>
        /// Timer state  ( Stated / Stoped ) 
        /// </summary>
        public bool IsStarted
        {
            get
            {
                return running;
            }
        }
    }
}
