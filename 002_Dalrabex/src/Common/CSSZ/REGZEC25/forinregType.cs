/*
 * Maps a two-attribute element: juris, written only while jurisSpecified is true, and state,
 * written whenever it is not null.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class forinregType
    {
        private simpleLType _juris;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public simpleLType juris
        {
            get { return this._juris; }
            // Assigning juris is what raises jurisSpecified. Deserialized XML without a juris
            // attribute leaves the flag false.
            set { this._juris = value; this.jurisSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jurisSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string state { get; set; }
    }
}
