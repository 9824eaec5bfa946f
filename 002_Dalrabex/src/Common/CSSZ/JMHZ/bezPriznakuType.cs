namespace Dalrabex.Common.CSSZ.JMHZ
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class bezPriznakuType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public identifikaceType identifikace { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public souhrnDataZecBezPriznakuType souhrnDataZec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public pojisteniBezPriznakuType pojisteni { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public vykonavanaPoziceType vykonavanaPozice { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public prubehZamestnaniType prubehZamestnani { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public prijemType prijem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public mzdaType mzda { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecBezPriznakuType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public prijmyBezPriznakuType prijmy { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public zalohaNaDanType zalohaNaDan { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public zvlastniSazbaDaneBezPriznakuType zvlastniSazbaDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool prohlaseniPoplatnika { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public prohlaseniPoplatnikaDaneType prohlaseniPoplatnikaDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public rocniUhrnyType rocniUhrny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public mzdaCistaBezPriznakuType mzdaCista { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 7)]
        public zdravPojZamestnavatelType zdravPojZamestnavatel { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 8)]
        public zdravPojZamestnanecType zdravPojZamestnanec { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prubehZamestnaniType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public odpracovaneDnyType odpracovaneDny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public odpracovaneHodinyType odpracovaneHodiny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public neodpracovaneHodinyType neodpracovaneHodiny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public prekazkyVPraciType prekazkyVPraci { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class odpracovaneDnyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string dnyEvidencniStav { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string dnyOdpracovanePocet { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class neodpracovaneHodinyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public decimal hodinyNeodpracCelkem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public decimal hodinyNeodpracNahrada { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public decimal hodinyNeodpracBezNahrady { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public decimal hodinyNeodpracNeschop { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public decimal hodinyNeodpracDovol { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public decimal hodinyNeodpracOcr { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prekazkyVPraciType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public decimal prekazkaZamestnanec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public decimal prekazkaZamestnavatel { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mzdaType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string mzdaZuctovana { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public mzdaRozpadType mzdaRozpad { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public nahradyType nahrady { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public odmenyType odmeny { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public vydelekType vydelek { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mzdaRozpadType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string tarif { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string odmenyPravidelne { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string odmenyNepravidelne { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public priplatkyType priplatky { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class priplatkyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string celkem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string prescas { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string nocni { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string sobotaNedele { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public string svatek { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vydelekType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public decimal vydelekPrumernyHod { get; set; }
    }
}
