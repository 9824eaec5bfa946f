/*
 * Maps the nocitizen element. It holds a flagged freeacc value, the string attributes perm,
 * permtype, issue and permid (written when non-null), and a permfro-permto date pair. The two
 * dates carry independent Specified flags raised by their setters.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class nocitizenType
    {
        /// <summary>
        /// freeacc is written only while freeaccSpecified is true, so an instance built without
        /// setting it writes no freeacc attribute.
        /// </summary>
        private simpleLType _freeacc;

        private System.DateTime _permfro;

        private System.DateTime _permto;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType freeacc
        {
            get { return this._freeacc; }
            set { this._freeacc = value; this.freeaccSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freeaccSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string perm { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string permtype { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issue { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string permid { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime permfro
        {
            get { return this._permfro; }
            // permfro and permto are checked separately. Setting only permfro to 2025-01-15 writes
            // permfro="2025-01-15" and no permto. Nothing here compares the two dates, so the pair
            // is written exactly as assigned.
            set { this._permfro = value; this.permfroSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool permfroSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime permto
        {
            get { return this._permto; }
            set { this._permto = value; this.permtoSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool permtoSpecified { get; set; }
    }
}
