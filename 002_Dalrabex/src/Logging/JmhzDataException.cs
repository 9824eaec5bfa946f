using System;

namespace Dalrabex.Logging
{
    /// <summary>
    /// Data error raised during processing, carrying the column header and the offending value.
    /// </summary>
    public class JmhzDataException : Exception
    {
        public string Header { get; }

        public string Value { get; }

        /// <summary>
        /// header and value identify the column and the input that failed. Either one may be null.
        /// </summary>
        public JmhzDataException(string message, string header, string value)
            : base(message)
        {
            Header = header;
            Value = value;
        }
    }
}
