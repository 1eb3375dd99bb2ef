namespace VideoControlCenter.InheritedContract
{
    public static class Enums
    {
        /// <summary>
        /// What a customer tab was opened for.
        /// </summary>
        public enum RequestType
        {
            Alarm,
            Customer,
            Activity
        }

        /// <summary>
        /// What a saved image is.
        /// </summary>
        public enum ImageType
        {
            Snapshot
        }
    }
}
