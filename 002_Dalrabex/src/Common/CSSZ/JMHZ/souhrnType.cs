namespace Dalrabex.Common.CSSZ.JMHZ
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public souhrnTypeDanUdajeMesic danUdajeMesic { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public souhrnTypeDanUdajeRok danUdajeRok { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public souhrnTypeZamestnavatelUdajeRok zamestnavatelUdajeRok { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public souhrnTypeSpecifickaSkutecnost specifickaSkutecnost { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnTypeDanUdajeMesic
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string danZalohaPoSleve { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string danBonus { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnTypeDanUdajeRok
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string danPreplatek { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string danBonusDoplatek { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnTypeZamestnavatelUdajeRok
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string formaVlastnictvi { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public souhrnTypeZamestnavatelUdajeRokZamestnavaniOzp zamestnavaniOzp { get; set; }

        [System.Xml.Serialization.XmlElement("kolektivniSmlouvy", Order = 2)]
        public List<souhrnTypeZamestnavatelUdajeRokKolektivniSmlouvy> kolektivniSmlouvy { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnTypeZamestnavatelUdajeRokZamestnavaniOzp
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string zecPocetPrepRok { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string zecPocetPrepOzpRok { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public decimal podilZamZtp { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnTypeZamestnavatelUdajeRokKolektivniSmlouvy
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string typKolektSmlouvy { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/souhrn/1.0")]
    public class souhrnTypeSpecifickaSkutecnost
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string typ { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 1)]
        public System.DateTime datum { get; set; }
    }
}
