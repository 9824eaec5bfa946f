namespace Dalrabex.Helpers
{
    /// <summary>
    /// Both properties stay null until assigned. Nothing here requires either one to be set.
    /// </summary>
    public class FieldMetadata
    {
        /// <summary>
        /// Display name from XSD documentation
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Technical ID from XSD documentation
        /// </summary>
        public string Id { get; set; }
    }
}
