namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.Xml.Serialization.XmlRootAttribute("REGZEC", Namespace = "http://schemas.cssz.cz/REGZEC/2025", IsNullable = false)]
    [System.SerializableAttribute()]
    public class regzecType
    {
        /// <remarks/>
        public regzecTypeVENDOR VENDOR { get; set; }

        /// <remarks/>
        public regzecTypeSENDER SENDER { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("employees")]
        [System.Xml.Serialization.XmlArrayItemAttribute("employee")]
        public List<employeeType> employees { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string partialAccept { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class regzecTypeVENDOR
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productName { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productVersion { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class regzecTypeSENDER
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmailNotifikace { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISDSreport { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VerzeProtokolu { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public enum simpleLType
    {
        /// <remarks/>
        A,

        /// <remarks/>
        N,
    }
}
