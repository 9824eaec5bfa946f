/*
 * Maps one employee record of the REGZEC 2025 schema for XmlSerializer. Child objects become
 * elements, plain strings become attributes, and attachments become an attachs wrapper holding one
 * base64 attach element per list item. Each optional date is kept in a private field, and its
 * property setter also raises a matching Specified flag. The serializer writes a date only while
 * that flag is true. Null child objects and null strings are left out of the output.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class employeeType
    {
        /// <summary>
        /// Backing store for dat. It stays default(DateTime), 0001-01-01, until the setter or the
        /// serializer assigns it.
        /// </summary>
        private System.DateTime _dat;

        private System.DateTime _fro;

        /// <remarks/>
        public clientType client { get; set; }

        /// <remarks/>
        public compType comp { get; set; }

        /// <remarks/>
        public jobType job { get; set; }

        /// <remarks/>
        public forinType forin { get; set; }

        /// <remarks/>
        public pensType pens { get; set; }

        /// <remarks/>
        public inshType insh { get; set; }

        /// <remarks/>
        public insoType inso { get; set; }

        /// <remarks/>
        public inspType insp { get; set; }

        /// <remarks/>
        public unemplcompType unemplcomp { get; set; }

        /// <remarks/>
        public factType fact { get; set; }

        /// <remarks/>
        public nocitizenType nocitizen { get; set; }

        /// <remarks/>
        public forinregType forinreg { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("attach")]
        public List<attachsTypeAttach> attachs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sqnr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string act { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dep { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dat
        {
            get { return this._dat; }
            // Any assignment, even of the default date, turns datSpecified on. To omit the
            // attribute again, set datSpecified to false after the last assignment, not before it.
            set { this._dat = value; this.datSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime fro
        {
            get { return this._fro; }
            // Same pairing as dat. With DataType date only the calendar part is written, so
            // 2025-03-01 14:30 goes out as 2025-03-01.
            set { this._fro = value; this.froSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool froSpecified { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class attachsTypeAttach
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string desc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] data { get; set; }
    }
}
