namespace Dalrabex.Common.CSSZ.JMHZ
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("jmhz", Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0", IsNullable = false)]
    public class jmhzType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public jmhzTypeVENDOR VENDOR { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public jmhzTypeSENDER SENDER { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public podaniHlavickaType hlavicka { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public souhrnType souhrn { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public prehledType PVPOJ { get; set; }

        [System.Xml.Serialization.XmlArray(Order = 5)]
        [System.Xml.Serialization.XmlArrayItem("formularOsoby", IsNullable = false)]
        public List<jmhzTypeFormularOsoby> formulareOsob { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verze { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0")]
    public class jmhzTypeVENDOR
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productVersion { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0")]
    public class jmhzTypeSENDER
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmailNotifikace { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISDSreport { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VerzeProtokolu { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0")]
    public class jmhzTypeFormularOsoby
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public formularHlavickaType hlavicka { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public bezPriznakuType bezPriznaku { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public cinnostKSType cinnostKS { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public pestounType pestoun { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0")]
    public class podaniHlavickaType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string idPodani { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string typPodani { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string variabilniSymbol { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string mesic { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string rok { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 5)]
        public System.DateTime datumVyplneni { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string balikPoradi { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string balikyPocet { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string formularePocetVBaliku { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 9)]
        public string formularePocetCelkem { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/podani/1.0")]
    public class formularHlavickaType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string idFormulare { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string typFormulare { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public bool primarniPpv { get; set; }
    }
}
