namespace Models
{
    /// <summary>
    /// Contains statistics about the health and state of the prediction engine pool.
    /// </summary>
    public class PoolStats
    {
        /// <summary>
        /// Gets the total number of engines managed by the pool.
        /// </summary>
        public int TotalSessions { get; init; }

        /// <summary>
        /// Gets the number of engines currently available to accept new images.
        /// </summary>
        public int AvailableSessions { get; init; }

        /// <summary>
        /// Gets the total number of images waiting to be processed.
        /// </summary>
        public long TotalQueued { get; init; }

        /// <summary>
        /// Gets the total number of images that have been processed.
        /// </summary>
        public long TotalProcessed { get; init; }

        /// <summary>
        /// Gets an estimated count of images currently being processed by engines.
        /// </summary>
        public long InFlight { get; init; }
    }
}
