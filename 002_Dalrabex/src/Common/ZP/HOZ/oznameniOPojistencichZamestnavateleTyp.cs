namespace Dalrabex.Common.ZP.HOZ
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xmlns.vzp.cz/hromadneOznameniZamestnavatele/v1")]
    [System.Xml.Serialization.XmlRootAttribute("hromadneOznameniZamestnavatele", Namespace = "http://xmlns.vzp.cz/hromadneOznameniZamestnavatele/v1", IsNullable = false)]
    public partial class oznameniOPojistencichZamestnavateleTyp
    {

        private string _identifikacePredmetuPodaniText;

        private string _identifikacePredmetuPodaniKod;

        private string _interniIdentifikacePodaniPodavatele;

        private kodZdravotniPojistovnyTyp _kodZdravotniPojistovny;

        private identifikaceZamestnavateleTyp _identifikaceZamestnavatele;

        private System.Collections.Generic.List<zmenaZamestnanceTyp> _seznamZmenZamestnancu;

        public oznameniOPojistencichZamestnavateleTyp()
        {
            this._identifikacePredmetuPodaniText = "Hromadné oznámení zaměstnavatele 2026+";
            this._identifikacePredmetuPodaniKod = "882b97d9-3a41-4552-887b-3942ae92c3ea";
            this._seznamZmenZamestnancu = new System.Collections.Generic.List<zmenaZamestnanceTyp>();
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string identifikacePredmetuPodaniText
        {
            get
            {
                return this._identifikacePredmetuPodaniText;
            }
            set
            {
                this._identifikacePredmetuPodaniText = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string identifikacePredmetuPodaniKod
        {
            get
            {
                return this._identifikacePredmetuPodaniKod;
            }
            set
            {
                this._identifikacePredmetuPodaniKod = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string interniIdentifikacePodaniPodavatele
        {
            get
            {
                return this._interniIdentifikacePodaniPodavatele;
            }
            set
            {
                this._interniIdentifikacePodaniPodavatele = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        public kodZdravotniPojistovnyTyp kodZdravotniPojistovny
        {
            get
            {
                return this._kodZdravotniPojistovny;
            }
            set
            {
                this._kodZdravotniPojistovny = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        public identifikaceZamestnavateleTyp identifikaceZamestnavatele
        {
            get
            {
                return this._identifikaceZamestnavatele;
            }
            set
            {
                this._identifikaceZamestnavatele = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("zmenaZamestance", IsNullable = false)]
        public System.Collections.Generic.List<zmenaZamestnanceTyp> seznamZmenZamestnancu
        {
            get
            {
                return this._seznamZmenZamestnancu;
            }
            set
            {
                this._seznamZmenZamestnancu = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xmlns.vzp.cz/hromadneOznameniZamestnavatele/v1")]
    public partial class identifikaceZamestnavateleTyp
    {

        private string _identifikacniCisloPlatce;

        private string _nazevPlatce;

        private string _adresaPlatceUlice;

        private string _adresaPlatceCisloPopisneOrientacni;

        private string _adresaPlatcePsc;

        private string _adresaPlatceObec;

        private string _adresaPlatceTelefon;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{10}")]
        public string identifikacniCisloPlatce
        {
            get
            {
                return this._identifikacniCisloPlatce;
            }
            set
            {
                this._identifikacniCisloPlatce = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string nazevPlatce
        {
            get
            {
                return this._nazevPlatce;
            }
            set
            {
                this._nazevPlatce = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string adresaPlatceUlice
        {
            get
            {
                return this._adresaPlatceUlice;
            }
            set
            {
                this._adresaPlatceUlice = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string adresaPlatceCisloPopisneOrientacni
        {
            get
            {
                return this._adresaPlatceCisloPopisneOrientacni;
            }
            set
            {
                this._adresaPlatceCisloPopisneOrientacni = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{5}")]
        public string adresaPlatcePsc
        {
            get
            {
                return this._adresaPlatcePsc;
            }
            set
            {
                this._adresaPlatcePsc = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string adresaPlatceObec
        {
            get
            {
                return this._adresaPlatceObec;
            }
            set
            {
                this._adresaPlatceObec = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{1,30}")]
        public string adresaPlatceTelefon
        {
            get
            {
                return this._adresaPlatceTelefon;
            }
            set
            {
                this._adresaPlatceTelefon = value;
            }
        }

        public identifikaceZamestnavateleTyp()
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xmlns.vzp.cz/hromadneOznameniZamestnavatele/v1")]
    public partial class zmenaZamestnanceTyp
    {

        private kodZmenyZamestnaceTyp _kodzmeny;

        private System.DateTime _datumZmeny;

        private string _cisloPojistence;

        private string _jmeno;

        private string _prijmeni;

        private zmenaZamestnanceTypAdresa _adresa;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        public kodZmenyZamestnaceTyp kodzmeny
        {
            get
            {
                return this._kodzmeny;
            }
            set
            {
                this._kodzmeny = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime datumZmeny
        {
            get
            {
                return this._datumZmeny;
            }
            set
            {
                this._datumZmeny = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{9}|\\d{10}|[MZ]\\d{2}\\d{2}\\d{4}")]
        public string cisloPojistence
        {
            get
            {
                return this._cisloPojistence;
            }
            set
            {
                this._cisloPojistence = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string jmeno
        {
            get
            {
                return this._jmeno;
            }
            set
            {
                this._jmeno = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string prijmeni
        {
            get
            {
                return this._prijmeni;
            }
            set
            {
                this._prijmeni = value;
            }
        }

        /// <remarks/>
        public zmenaZamestnanceTypAdresa adresa
        {
            get
            {
                return this._adresa;
            }
            set
            {
                this._adresa = value;
            }
        }

        public zmenaZamestnanceTyp()
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.vzp.cz/hromadneOznameniZamestnavatele/v1")]
    public partial class zmenaZamestnanceTypAdresa
    {

        private string _ulice;

        private string _obec;

        private string _psc;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string ulice
        {
            get
            {
                return this._ulice;
            }
            set
            {
                this._ulice = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string obec
        {
            get
            {
                return this._obec;
            }
            set
            {
                this._obec = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpression("\\d{5}")]
        public string psc
        {
            get
            {
                return this._psc;
            }
            set
            {
                this._psc = value;
            }
        }

        public zmenaZamestnanceTypAdresa()
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xmlns.vzp.cz/hromadneOznameniZamestnavatele/v1")]
    public enum kodZmenyZamestnaceTyp
    {
        /// <remarks/>
        P,
        /// <remarks/>
        O,
        /// <remarks/>
        Z,
    }
}
