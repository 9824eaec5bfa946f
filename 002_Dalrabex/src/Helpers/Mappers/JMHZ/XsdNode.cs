using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
   
    /// <summary>
    /// Jeden uzel načtený z XSD schématu
    /// – XML element (xsd:element) nebo atribut (xsd:attribute)
    /// </summary>
    public class XsdNode
    {
        /// <summary>
        /// ID údaje uzlu
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Název uzlu
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Typ uzlu
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Cesta uzlu v dokumentu
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Zda je povinný
        /// </summary>
        public bool IsRequired { get; set; }

        /// <summary>
        /// Minimální počet výskytů
        /// </summary>
        public decimal MinOccurs { get; set; }

        /// <summary>
        /// Maximální počet výskytů (číslo nebo "unbounded")
        /// </summary>
        public string MaxOccurs { get; set; }

        /// <summary>
        /// Text dokumentace
        /// </summary>
        public string Documentation { get; set; }

        /// <summary>
        /// Zda jde o atribut
        /// </summary>
        public bool IsAttribute { get; set; }

        /// <summary>
        /// Omezení délky
        /// </summary>
        public int? Length { get; set; }

        /// <summary>
        /// Vzor (regulární výraz)
        /// </summary>
        public string Pattern { get; set; }

        /// <summary>
        /// Počet desetinných míst
        /// </summary>
        public int? FractionDigits { get; set; }

        /// <summary>
        /// Celkový počet číslic
        /// </summary>
        public int? TotalDigits { get; set; }

        /// <summary>
        /// Základní typ
        /// </summary>
        public string BaseType { get; set; }

        /// <summary>
        /// Nadřazený uzel
        /// </summary>
        public XsdNode Parent { get; set; }

        /// <summary>
        /// Seznam hodnot z dokumentace
        /// </summary>
        public List<string> DocumentationValues { get; set; }

        /// <summary>
        /// Seznam ID údajů z dokumentace
        /// </summary>
        public List<DocMapping> DocMappings { get; set; }

        /// <summary>
        /// Seznam podřízených uzlů
        /// </summary>
        public List<XsdNode> Children { get; set; } = new List<XsdNode>();


        /// <summary>
        /// Zda je uzel kolekcí (maxOccurs větší než 1 nebo unbounded)
        /// </summary>
        public bool IsCollection
        {
            // Derived only from MaxOccurs on every read; MinOccurs and IsRequired play no part, so
            // a node with minOccurs 0 and maxOccurs 1 stays a single value.
            get
            {
                // A missing maxOccurs attribute means the XSD default of 1, so a null or empty
                // value is treated as a single occurrence.
                if (string.IsNullOrEmpty(MaxOccurs)) return false;
                // Any non-empty value other than the exact string "1" counts as a collection, so
                // "5" and "unbounded" give true. The comparison is ordinal and case-sensitive, and
                // the value is not parsed, so " 1" with a space also gives true.
                return MaxOccurs == "unbounded" || MaxOccurs != "1";
            }
        }

        /// <summary>
        /// Zda je členem volby xsd:choice
        /// </summary>
        public bool IsChoiceMember { get; set; }

        /// <summary>
        /// ID skupiny volby (členové jedné skupiny mají stejné ID)
        /// </summary>
        public string ChoiceGroupId { get; set; }
    }
}
