namespace Dalrabex.Helpers.Import
{
    /// <summary>
    /// Údaje o dočasném přidělení sbírané před zápisem do formuláře.
    /// </summary>
    public class DocasnePrideleniTemp
    {
        public string Ico { get; set; }
        public string RodneCislo { get; set; }
        public string KodStatu { get; set; }
        public string Identifikace { get; set; }
        public string Nazev { get; set; }
    }
}
