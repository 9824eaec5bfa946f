namespace Dalrabex.Logging
{
    /// <summary>
    /// Central configuration for all logging output.
    /// Individual log types (DEBUG, WARN, etc.) can be globally enabled or disabled.
    /// </summary>
    public class LoggingConfig
    {
        /// <summary>
        /// Enables or disables DEBUG level messages.
        /// Typically used during development and validation only.
        /// </summary>
        public bool EnableDebug { get; set; } = true;

        /// <summary>
        /// Enables or disables WARN level (warning) messages.
        /// Warnings indicate problems that do not stop execution.
        /// </summary>
        public bool EnableWarnings { get; set; } = true;

        /// <summary>
        /// Enables or disables log messages generated when
        /// the system automatically repairs or changes data.
        /// </summary>
        public bool EnableAutoFixLogs { get; set; } = true;

        /// <summary>
        /// Enables or disables detailed tracking of XML element creation,
        /// such as Defaults, ENUMS, and Custom value resolution.
        /// Intended mainly for diagnostics.
        /// </summary>
        public bool EnablePathTracking { get; set; } = true;
    }
}
