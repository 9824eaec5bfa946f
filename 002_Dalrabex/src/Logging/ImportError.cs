namespace Dalrabex.Logging
{
    /// <summary>
    /// Represents a single import error detected during data preparation
    /// Used for both Excel validation and XML generation phases
    /// </summary>
    public class ImportError
    {
        /// <summary>
        /// Source Excel file name (e.g. DATA_01.XLSX)
        /// </summary>
        public string File { get; set; }

        /// <summary>
        /// 1-based row number in Excel (including header row)
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// Employee identification (e.g. EMPLID or Employee_ID)
        /// </summary>
        public string Employee { get; set; }

        /// <summary>
        /// Excel column header name (e.g. Datum_narozeni)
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
