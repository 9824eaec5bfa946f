using System.Collections.Generic;

namespace Dalrabex.Common
{
    /// <summary>
    /// One node of a tree describing an XSD schema; nested elements and attributes hang below it in
    /// Children.
    /// </summary>
    public class XsdElementInfo
    {
        public string Name { get; set; }      // jméno XML elementu nebo atributu
        public string Path { get; set; }      // celá cesta od kořene (části oddělené tečkou, atribut s @)
        public bool IsAttribute { get; set; } // je to atribut, ne element
        public bool IsList { get; set; }      // maxOccurs="unbounded"
        public string XsdId { get; set; }     // technické ID z dokumentace v XSD
        public string Description { get; set; } // obsah xs:documentation
        public string DataTypeName { get; set; } // jméno XSD typu (vestavěného nebo vlastního)
        /// <summary>
        /// Starts empty, so leaf nodes iterate without a null check unless null is assigned.
        /// </summary>
        public List<XsdElementInfo> Children { get; set; } = new List<XsdElementInfo>(); // podřízené elementy a atributy
    }
}
