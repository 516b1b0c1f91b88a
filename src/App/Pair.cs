namespace App {
    internal sealed class Pair {
        /// <summary>
        /// Holds the channel the constructor checked is not an output; it is never reassigned.
        /// </summary>
        private readonly IChannel first;
        private readonly IChannel second;

        internal Pair(IChannel a, IChannel b) {
            // The first argument is checked before the second, so if both are wrong only the first
            // one's error is thrown, and neither field is set.
            if (a.IsOutput) {
                throw new System.ArgumentException(ResourceKeys.GetString(162552), ResourceKeys.GetString(162595));
            }
            if (!b.IsOutput) {
                throw new System.ArgumentException(ResourceKeys.GetString(162626), ResourceKeys.GetString(162671));
            }
            first = a;
            second = b;
        }

        internal IChannel First {
            get {
                // Any caught exception is passed to ErrorReporter.ReportGetError with this pair,
                // then rethrown unchanged, as in Second.
                try {
                    return first;
                } catch (System.Exception b) {
                    ErrorReporter.ReportGetError(b, this);
                    throw;
                }
            }
        }

        internal IChannel Second {
            get {
                try {
                    return second;
                } catch (System.Exception b) {
                    ErrorReporter.ReportGetError(b, this);
                    throw;
                }
            }
        }
    }
}
