/*
 * Maps an element of the 2025 employee schema: a ztp attribute, a highedu string, and an optional
 * nested healtrest element with a type and a from-to date range. Each date or simpleLType member
 * is paired with a Specified flag. Its setter raises the flag, and the serializer reads the flag
 * to decide whether to write the member.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class factType
    {
        private simpleLType _ztp;

        /// <remarks/>
        public factTypeHealtrest healtrest { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType ztp
        {
            get { return this._ztp; }
            // Setting ztp marks it present. Leaving it unset keeps ztpSpecified false, so the
            // attribute is omitted whatever default value _ztp holds.
            set { this._ztp = value; this.ztpSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ztpSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string highedu { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class factTypeHealtrest
    {
        private System.DateTime _fro;

        private System.DateTime _to;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime fro
        {
            get { return this._fro; }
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
            // fro and to are flagged separately, so an open range with only fro set writes just
            // the fro attribute.
            set { this._to = value; this.toSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toSpecified { get; set; }
    }
}
