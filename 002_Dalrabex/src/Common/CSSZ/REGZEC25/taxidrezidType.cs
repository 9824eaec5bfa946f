/*
 * Maps an element with the type, num and stat string attributes and one optional statchang date,
 * which is written only while statchangSpecified is true.
 */
namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.SerializableAttribute()]
    public class taxidrezidType
    {
        /// <summary>
        /// Holds 0001-01-01 until assigned.
        /// </summary>
        private System.DateTime _statchang;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string num { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime statchang
        {
            get { return this._statchang; }
            // The flag follows any assignment, including DateTime.MinValue, so leave statchang
            // unassigned when there is no date to send.
            set { this._statchang = value; this.statchangSpecified = true; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statchangSpecified { get; set; }
    }
}
