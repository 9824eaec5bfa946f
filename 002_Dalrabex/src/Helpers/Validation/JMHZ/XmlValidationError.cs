using System.Xml.Schema;

namespace Dalrabex.Helpers.Validation.JMHZ
{
    /// <summary>
    /// Validační chyba XML s číslem řádku.
    /// </summary>
    public class XmlValidationError
    {
        public string Message { get; set; }
        /// <summary>
        /// JmhzXmlEmployeeMapper.Resolve takes 1-based lines, so the numbering here must use the
        /// same base.
        /// </summary>
        public int LineNumber { get; set; }
    }
}
