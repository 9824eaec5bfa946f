namespace Dalrabex.Helpers.Import
{
    /// <summary>
    /// Zaměstnanec z MH2.CSV: osobní číslo a identifikace jeho formuláře.
    /// </summary>
    public class EmployeeDataCsv
    {
        public string Zamec { get; set; }
        public string EmployeeId { get; set; }
    }
}
