/*
 * Maps the job element of the 2025 employee record together with its two anonymous children, prof
 * and position. Plain strings such as rel, place or municode are written as attributes whenever
 * they are non-null. Every date and simpleLType member goes through a private field whose setter
 * also raises a Specified flag. The serializer writes such a member only while its flag is true,
 * and reading an attribute from XML goes through the setter and so raises the flag. prof and
 * position become child elements only when they are assigned.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class jobType
    {
        /// <summary>
        /// Start date backing field. Its default, 0001-01-01, is never written unless froSpecified
        /// is true.
        /// </summary>
        private System.DateTime _fro;

        /// <summary>
        /// A record with no end date keeps toSpecified false and writes no to attribute.
        /// </summary>
        private System.DateTime _to;

        /// <summary>
        /// Kept apart from fro, so contractfro and fro can carry different dates.
        /// </summary>
        private System.DateTime _contractfro;

        private simpleLType _sme;

        private simpleLType _endbydeath;

        private simpleLType _notstart;

        private simpleLType _cont;

        /// <remarks/>
        public jobTypeProf prof { get; set; }

        /// <remarks/>
        public jobTypePosition position { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string oid { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime fro
        {
            get { return this._fro; }
            // Because the flag is raised in the setter, copying fro from another jobType whose fro
            // was never set still writes 0001-01-01. Copy froSpecified as well, or assign only
            // when the source flag is true.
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
            // Reading to never changes toSpecified; only assignment does.
            set { this._to = value; this.toSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rel { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string relDetail { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType sme
        {
            get { return this._sme; }
            // sme, endbydeath, notstart and cont follow the same rule: the attribute appears only
            // after an assignment, or after deserializing XML that contained it.
            set { this._sme = value; this.smeSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType endbydeath
        {
            get { return this._endbydeath; }
            set { this._endbydeath = value; this.endbydeathSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endbydeathSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType notstart
        {
            get { return this._notstart; }
            set { this._notstart = value; this.notstartSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notstartSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime contractfro
        {
            get { return this._contractfro; }
            set { this._contractfro = value; this.contractfroSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contractfroSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string relat { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string workmode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType cont
        {
            get { return this._cont; }
            // To clear cont after it was set, set contSpecified to false. Assigning cont its
            // default value would still write it.
            set { this._cont = value; this.contSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string place { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string preplace { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contractplace { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cit { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string municode { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class jobTypeProf
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string clas { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string edu { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class jobTypePosition
    {
        /// <summary>
        /// Backing field for lead, the only flagged member of position. name is a plain string and
        /// is omitted when null.
        /// </summary>
        private simpleLType _lead;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType lead
        {
            get { return this._lead; }
            // position is written as an element with name and lead attributes. An instance with
            // name null and leadSpecified false still produces an empty position element.
            set { this._lead = value; this.leadSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leadSpecified { get; set; }
    }
}
