namespace Dalrabex.Common.CSSZ.JMHZ
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class pojisteniBezPriznakuType : pojisteniType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public vymerovaciZakladParagraf5Type vymerovaciZakladParagraf5 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public slevaZamestnavateleType slevaZamestnavatele { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class pojisteniOdlozenyPrijemType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public vymerovaciZakladType vymerovaciZaklad { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public vymerovaciZakladParagraf5Type vymerovaciZakladParagraf5 { get; set; }

        [System.Xml.Serialization.XmlElement("eldpObdobi", Order = 2)]
        public List<pojisteniOdlozenyPrijemTypeEldpObdobi> eldpObdobi { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public pojisteniZamestnanecType pojisteniZamestnanec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public pojisteniZamestnavatelType pojisteniZamestnavatel { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public slevaZamestnanceType slevaZamestnance { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public slevaZamestnavateleType slevaZamestnavatele { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class pojisteniOdlozenyPrijemTypeEldpObdobi
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string mesic { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string rok { get; set; }

        [System.Xml.Serialization.XmlArray(Order = 2)]
        [System.Xml.Serialization.XmlArrayItem("eldp", IsNullable = false)]
        public List<eldpTypeEldp> eldpSeznam { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vymerovaciZakladType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string castkaOdvodPojistneho { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string prijemNepojistenaCinnost { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vymerovaciZakladParagraf5Type
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string pismenoA { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string pismenoB { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string pismenoC { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class pojisteniZamestnanecType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string socialniPojisteni { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class pojisteniZamestnavatelType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string socialniPojisteni { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class eldpTypeEldp
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string kod { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 1)]
        public System.DateTime platnostOd { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 2)]
        public System.DateTime platnostDo { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "nonNegativeInteger", Order = 3)]
        public string pocetDnu { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string vymerovaciZaklad { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public vylouceneDnyType vylouceneDny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public odecitaneDnyType odecitaneDny { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vylouceneDnyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string vylouceneDobyCelkem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string docasNeschopnost { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string penezitaPomocMaterstvi { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string osetrovaniClenaRodiny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string otcovska { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string vyloucenePar16 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string vyloucenePar18 { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string omluvenaNepritomnost { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string pracovniNeschopnost { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public string vyplaceniDavek { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class odecitaneDnyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string odecitaneDobyCelkem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string pracovniNeschopnost { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string materstvi { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string osetrovaniSNarokem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string osetrovaniBezNaroku { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string otcovska { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string neplaceneVolno { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string neomluveneAbsence { get; set; }
    }
}
