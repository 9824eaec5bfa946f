namespace Dalrabex.Common.MPSV.PoskytnutiPrijmuV1 {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mpsv.cz/PoskytnutiPrijmu/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mpsv.cz/PoskytnutiPrijmu/v1", IsNullable=false)]
    public class PoskytnutiPrijmuRequest {
        public PoskytnutiPrijmuRequest() {
            this.prijmy = new List<PrijemType>();
        }
        public string UUID { get; set; }
        public string cisloJednaci { get; set; }
        public bool bylZamestnancem { get; set; }
        public ZamestnanecType zamestnanec { get; set; }
        [XmlArrayItem("prijem", IsNullable=false)]
        public List<PrijemType> prijmy { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mpsv.cz/PoskytnutiPrijmu/v1")]
    public class ZamestnanecType {
        public string rodneCislo { get; set; }
        public string jmeno { get; set; }
        public string prijmeni { get; set; }
        [XmlElement(DataType="date")]
        public System.DateTime datumNarozeni { get; set; }
        public string ikMPSV { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mpsv.cz/PoskytnutiPrijmu/v1")]
    public class PrijemType {
        public int mesic { get; set; }
        public int rok { get; set; }
        public decimal vysePrijmuKodA1 { get; set; }
        public string vysePrijmuKodA1Mena { get; set; }
        public decimal vysePrijmuKodAB { get; set; }
        public string vysePrijmuKodABMena { get; set; }
    }
}
