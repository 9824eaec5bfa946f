namespace Dalrabex.Common.ZP.Prehled {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    [System.Xml.Serialization.XmlRootAttribute("prehledOSVC", Namespace="http://xmlns.vzp.cz/prehledOSVC/v0", IsNullable=false)]
    public class prehledOSVCTyp {
        public prehledOSVCTyp() {
            this.prohlaseniRezimPojistneho = new List<seznamProhlaseniRezimPojTypProhlaseni>();
            this.vyrovnaniZalohPojistne = new vyrovnaniZalohTyp();
        }
        public string identifikacePredmetuPodaniText { get; set; }
        public string identifikacePredmetuPodaniKod { get; set; }
        public string interniIdentifikacePodaniPodavatele { get; set; }
        public kodZdravotniPojistovnyTyp kodZdravotniPojistovny { get; set; }
        public int rokPrehledu { get; set; }
        public prehledTyp typPrehledu { get; set; }
        public zpusobPodaniDPTyp zpusobPodaniDP { get; set; }
        [XmlArrayItem("prohlaseni", IsNullable=false)]
        public List<seznamProhlaseniRezimPojTypProhlaseni> prohlaseniRezimPojistneho { get; set; }
        public pojistenecTyp pojistenec { get; set; }
        public string cisloUctu { get; set; }
        public string kodBanky { get; set; }
        [XmlArrayItem("mesic", IsNullable=false)]
        public List<int> seznamMesicu { get; set; }
        public seznamRadkuHodnotTypRadekHodnoty stanovenePojistneOSVC { get; set; }
        public vyrovnaniZalohTyp vyrovnaniZalohPojistne { get; set; }
        public vyseZalohyTyp vyseZalohy { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class pojistenecTyp {
        public string cisloPojistence { get; set; }
        public string ic { get; set; }
        public string prijmeni { get; set; }
        public string jmeno { get; set; }
        public string titul { get; set; }
        public pojistenecTypAdresa adresa { get; set; }
        public string telefon { get; set; }
        public string email { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class pojistenecTypAdresa {
        public string ulice { get; set; }
        public string cisloDomu { get; set; }
        public string psc { get; set; }
        public string obec { get; set; }
        public string stat { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class seznamRadkuHodnotTypRadekHodnoty {
        public int klicRadku { get; set; }
        public decimal hodnotaRadku { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class vyrovnaniZalohTyp {
        public vyrovnaniZalohTyp() {
            this.seznamRadku = new List<seznamRadkuHodnotTypRadekHodnoty>();
        }
        [XmlArrayItem("radekHodnoty", IsNullable=false)]
        public List<seznamRadkuHodnotTypRadekHodnoty> seznamRadku { get; set; }
        public decimal castkaPreplatkuVratit { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class vyseZalohyTyp {
        public decimal novaVyseZalohy { get; set; }
    }
}
