namespace Dalrabex.Common.CSSZ.JMHZ
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/PVPOJ/1.0")]
    public class prehledType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public pojistneType pojistne { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public slevaType slevaZamestnavatele { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public slevaType slevyZamestnancu { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public slevaType slevyZamestnancuOvoZel { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string pojistneUhrada { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/PVPOJ/1.0")]
    public class pojistneType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string zakladZamestnavateleA { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string pojistneZamestnavateleA { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string zakladZamestnavateleB { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string pojistneZamestnavateleB { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string zakladZamestnavateleC { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public string pojistneZamestnavateleC { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public string pojistneZamestnavateleCelkem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public string pojistneZamestnance { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public string pojistneCelkem { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/PVPOJ/1.0")]
    public class slevaType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string pocetZamestnancu { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string uhrnVymerovacichZakladu { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string pojistneSleva { get; set; }
    }
}
