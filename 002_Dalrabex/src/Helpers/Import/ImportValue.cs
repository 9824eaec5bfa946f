using Dalrabex.Enums;

namespace Dalrabex.Helpers.Import
{
    /// <summary>
    /// Jedna hodnota načtená z JMHZ CSV (zaměstnanec, ID údaje, hodnota).
    /// </summary>
    public class ImportValue
    {
        public string EmployeeId { get; set; }
        public string PropertyId { get; set; }
        public string Value { get; set; }
        public JmhzFormType FormType { get; set; }
        public string Path { get; set; }
        public string Source { get; set; }
    }
}
