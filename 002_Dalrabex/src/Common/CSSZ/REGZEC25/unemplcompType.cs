/*
 * Maps the unemplcomp element and its repeated pensionperiod children. Strings such as rsn,
 * avgmonear or severancepay become attributes when non-null, while belong and fullpay are written
 * only while their Specified flags are true. The list is declared with XmlElement, so its items
 * are written as sibling pensionperiod elements directly inside unemplcomp, with no wrapper. A
 * null or empty list writes no such element, and items keep list order. Each period holds a
 * from-to date pair flagged in the same way.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class unemplcompType
    {
        private simpleLType _belong;

        /// <summary>
        /// fullpay behaves like belong: it is present only after assignment or when read from XML.
        /// </summary>
        private simpleLType _fullpay;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pensionperiod")]
        public List<unemplcompTypePensionperiod> pensionperiod { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rsn { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typeempl { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType belong
        {
            get { return this._belong; }
            // Setting belong raises belongSpecified. A deserialized record lacking the attribute
            // keeps belong at its default and the flag false.
            set { this._belong = value; this.belongSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool belongSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType fullpay
        {
            get { return this._fullpay; }
            set { this._fullpay = value; this.fullpaySpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fullpaySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string avgmonear { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rsnterrel { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rsnterempl { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string replacement { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string goldenhandshake { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string severancepay { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string disposal { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string earlyterm { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class unemplcompTypePensionperiod
    {
        /// <summary>
        /// Each list item serializes as a pensionperiod element with fro and to attributes. With
        /// neither flag set, the item is an empty pensionperiod element.
        /// </summary>
        private System.DateTime _fro;

        private System.DateTime _to;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime fro
        {
            get { return this._fro; }
            // For a period from 2024-01-01 to 2024-06-30, assign both dates. Assigning only fro
            // writes an open period with the fro attribute alone.
            set { this._fro = value; this.froSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool froSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime to
        {
            get { return this._to; }
            set { this._to = value; this.toSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toSpecified { get; set; }
    }
}
