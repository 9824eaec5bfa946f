/*
 * Maps the pens element: a typ string plus a tak date and the early and reducedAge values. Each of
 * the last three is written only while its Specified flag, raised by its setter, is true.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class pensType
    {
        private System.DateTime _tak;

        private simpleLType _early;

        private simpleLType _reducedAge;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime tak
        {
            get { return this._tak; }
            // tak uses DataType date, so only yyyy-MM-dd reaches the XML and any time part set on
            // the value is dropped.
            set { this._tak = value; this.takSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool takSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType early
        {
            get { return this._early; }
            set { this._early = value; this.earlySpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool earlySpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType reducedAge
        {
            get { return this._reducedAge; }
            // An instance with only typ set serializes as a pens element carrying just the typ
            // attribute.
            set { this._reducedAge = value; this.reducedAgeSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reducedAgeSpecified { get; set; }
    }
}
