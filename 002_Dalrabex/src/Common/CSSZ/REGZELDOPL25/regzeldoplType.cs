/*
 * Maps the REGZELDOPL 2025 submission for XmlSerializer, with REGZELDOPL as the root element name
 * in the schema's 2025 namespace. The root carries the version and partialAccept attributes and
 * the VENDOR, SENDER and formular child elements. formular holds a hlavicka with three code
 * strings and a zamestnavatel with vs, vcp, datovaSchranka and a nested doplnInformace. These
 * strings have no attribute mapping, so they are written as child elements. VENDOR and SENDER hold
 * only attributes. None of the types uses Specified flags, so each member is simply omitted when
 * null. version and partialAccept are plain strings and are written as given.
 */
namespace Dalrabex.Common.CSSZ.REGZELDOPL25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.Xml.Serialization.XmlRootAttribute("REGZELDOPL", Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025", IsNullable = false)]
    [System.SerializableAttribute()]
    public class regzeldoplType
    {
        /// <remarks/>
        public regzeldoplType()
        {
            // Pre-creating VENDOR and SENDER means a freshly constructed instance has both
            // objects. Callers can set VENDOR.productName without a null check, and both elements
            // are written even if left empty, for example as an empty VENDOR element. When
            // deserializing, XmlSerializer runs this constructor first and replaces these objects
            // only if the XML contains those elements.
            this.VENDOR = new regzeldoplTypeVENDOR();
            // formular is not created here. It stays null, and no formular element is written,
            // until the caller assigns one.
            this.SENDER = new regzeldoplTypeSENDER();
        }

        /// <remarks/>
        public regzeldoplTypeVENDOR VENDOR { get; set; }

        /// <remarks/>
        public regzeldoplTypeSENDER SENDER { get; set; }

        /// <remarks/>
        public regzeldoplTypeFormular formular { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string partialAccept { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.SerializableAttribute()]
    public class regzeldoplTypeVENDOR
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productName { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string productVersion { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.SerializableAttribute()]
    public class regzeldoplTypeSENDER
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.SerializableAttribute()]
    public class regzeldoplTypeFormular
    {
        /// <remarks/>
        public regzeldoplTypeFormularHlavicka hlavicka { get; set; }

        /// <remarks/>
        public regzeldoplTypeFormularZamestnavatel zamestnavatel { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.SerializableAttribute()]
    public class regzeldoplTypeFormularHlavicka
    {
        /// <remarks/>
        public string kodPracovisteCSSZ { get; set; }

        /// <remarks/>
        public string kodFU { get; set; }

        /// <remarks/>
        public string kodPracovisteFU { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.SerializableAttribute()]
    public class regzeldoplTypeFormularZamestnavatel
    {
        /// <remarks/>
        public string vs { get; set; }

        /// <remarks/>
        public string vcp { get; set; }

        /// <remarks/>
        public string datovaSchranka { get; set; }

        /// <remarks/>
        public regzeldoplTypeFormularZamestnavatelDoplnInformace doplnInformace { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZELDOPL/2025")]
    [System.SerializableAttribute()]
    public class regzeldoplTypeFormularZamestnavatelDoplnInformace
    {
        /// <remarks/>
        public string socialniPodnik { get; set; }

        /// <remarks/>
        public string agenturaPrace { get; set; }

        /// <remarks/>
        public string chranenyTrh { get; set; }
    }
}
