namespace Dalrabex.Logging
{
    /// <summary>
    /// Represents a single import error detected during data preparation
    /// Used for both CSV validation and XML generation phases
    /// </summary>
    public class ImportError
    {
        /// <summary>
        /// Source CSV file name (e.g. MH2.CSV)
        /// </summary>
        public string File { get; set; }

        /// <summary>
        /// 1-based row number in CSV (including header row)
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// Employee identification (e.g. EMPLID or Employee_ID)
        /// </summary>
        public string Employee { get; set; }

        /// <summary>
        /// CSV column header name (e.g. GuiForm012)
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// Raw value that caused the error
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Human-readable error message
        /// </summary>
        public string Message { get; set; }
    }
}
