namespace Dalrabex.Common.CSSZ.PVPOJ25V2 {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    [System.Xml.Serialization.XmlRootAttribute("pvpoj", Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025", IsNullable=false)]
    public class pvpojType {
        public pvpojType() {
            this.VENDOR = new pvpojTypeVENDOR();
            this.prehled = new prehledType();
        }
        public pvpojTypeVENDOR VENDOR { get; set; }
        public pvpojTypeSENDER SENDER { get; set; }
        public prehledType prehled { get; set; }
        [XmlAttribute()]
        public string partialAccept { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class pvpojTypeVENDOR {
        [XmlAttribute()]
        public string productName { get; set; }
        [XmlAttribute()]
        public string productVersion { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class pvpojTypeSENDER {
        [XmlAttribute()]
        public string EmailNotifikace { get; set; }
        [XmlAttribute()]
        public string ISDSreport { get; set; }
        [XmlAttribute()]
        public string VerzeProtokolu { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledType {
        public prehledType() {
            this.zamestnanci = new List<prehledTypeZamestnanec>();
        }
        public prehledTypeOkres okres { get; set; }
        public prehledTypeObdobi obdobi { get; set; }
        public prehledTypeZamestnavatel zamestnavatel { get; set; }
        public prehledTypePojistne pojistne { get; set; }
        public prehledTypeSleva slevaZamestnavatele { get; set; }
        public prehledTypeSleva slevyZamestnancu { get; set; }
        public decimal pojistneUhrada { get; set; }
        public prehledTypePlatebniUdaje platebniUdaje { get; set; }
        public prehledTypePracovnik pracovnik { get; set; }
        [XmlElement(DataType="date")]
        public System.DateTime datumVyplneni { get; set; }
        public string corrIDStorna { get; set; }
        public string poznamka { get; set; }
        [XmlElement("zamestnanec")]
        public List<prehledTypeZamestnanec> zamestnanci { get; set; }
        [XmlAttribute()]
        public string verze { get; set; }
        [XmlAttribute()]
        public prehledTypeTypPrehledu typPrehledu { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public enum prehledTypeTypPrehledu {
        N,
        Z,
        S,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypeOkres {
        public string kodOSSZ { get; set; }
        public string nazevOSSZ { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypeObdobi {
        public int mesic { get; set; }
        public int rok { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypeZamestnavatel {
        public string nazev { get; set; }
        public string IC { get; set; }
        public string vs { get; set; }
        public prehledTypeZamestnavatelAdresa adresa { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypeZamestnavatelAdresa {
        public string pobyt { get; set; }
        public string ulice { get; set; }
        public string cisloDomu { get; set; }
        public string obec { get; set; }
        public string PSC { get; set; }
        public string stat { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypePojistne {
        public decimal zakladZamestnavateleA { get; set; }
        public decimal pojistneZamestnavateleA { get; set; }
        public decimal zakladZamestnavateleB { get; set; }
        public decimal pojistneZamestnavateleB { get; set; }
        public decimal zakladZamestnavateleC { get; set; }
        public decimal pojistneZamestnavateleC { get; set; }
        public decimal pojistneZamestnavateleCelkem { get; set; }
        public decimal pojistneZamestnance { get; set; }
        public decimal pojistneCelkem { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypeSleva {
        public int pocetZamestnancu { get; set; }
        public decimal uhrnVymerovacichZakladu { get; set; }
        public decimal pojistneSleva { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypePlatebniUdaje {
        public string bankaCisloUctu { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypePracovnik {
        public string prijmeni { get; set; }
        public string jmeno { get; set; }
        public string telefon { get; set; }
        public string email { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cssz.cz/xml/schemas/pvpoj/2025")]
    public class prehledTypeZamestnanec {
        public string prijmeni { get; set; }
        public string jmeno { get; set; }
        [XmlElement(DataType="date")]
        public System.DateTime datumNarozeni { get; set; }
        public decimal vymerovaciZaklad { get; set; }
        public decimal pojistneSleva { get; set; }
    }
}
