namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class souhrnDataZecMpsTypeZalohaNaDan {
        
        private string _zakladDane;
        
        private string _vypoctenaZaloha;
        
        private string _danZalohaPoSleve;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zakladDane {
            get {
                return this._zakladDane;
            }
            set {
                this._zakladDane = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string vypoctenaZaloha {
            get {
                return this._vypoctenaZaloha;
            }
            set {
                this._vypoctenaZaloha = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string danZalohaPoSleve {
            get {
                return this._danZalohaPoSleve;
            }
            set {
                this._danZalohaPoSleve = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class souhrnDataZecMpsTypeProhlaseniPoplatnikaDane {
        
        private string _zakladniSleva;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zakladniSleva {
            get {
                return this._zakladniSleva;
            }
            set {
                this._zakladniSleva = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class mezinarodniPronajemSilyType {
        
        private identifikaceType _identifikace;
        
        private souhrnDataZecMpsType _souhrnDataZec;
        
        private prijemType _prijem;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this._identifikace;
            }
            set {
                this._identifikace = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecMpsType souhrnDataZec {
            get {
                return this._souhrnDataZec;
            }
            set {
                this._souhrnDataZec = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this._prijem;
            }
            set {
                this._prijem = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class mzdaVezenType {
        
        private mzdaVezenTypeNahrady _nahrady;
        
        /// <remarks/>
        public mzdaVezenTypeNahrady nahrady {
            get {
                return this._nahrady;
            }
            set {
                this._nahrady = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class mzdaVezenTypeNahrady {
        
        private string _docasnaNeschopnost;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8, MinimumLength=1)]
        public string docasnaNeschopnost {
            get {
                return this._docasnaNeschopnost;
            }
            set {
                this._docasnaNeschopnost = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class prubehZamestnaniVezenType {
        
        private odpracovaneHodinyType _odpracovaneHodiny;
        
        /// <remarks/>
        public odpracovaneHodinyType odpracovaneHodiny {
            get {
                return this._odpracovaneHodiny;
            }
            set {
                this._odpracovaneHodiny = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class odpracovaneHodinyType {
        
        private decimal _pocet;
        
        private odpracovaneHodinyRozpadType _rozpad;
        
        /// <remarks/>
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal pocet {
            get {
                return this._pocet;
            }
            set {
                this._pocet = value;
            }
        }
        
        /// <remarks/>
        public odpracovaneHodinyRozpadType rozpad {
            get {
                return this._rozpad;
            }
            set {
                this._rozpad = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class odpracovaneHodinyRozpadType {
        
        private decimal _prescas;
        
        private hlubinneHornictviType _hornictvi;
        
        private rizikoType _riziko;
        
        /// <remarks/>
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal prescas {
            get {
                return this._prescas;
            }
            set {
                this._prescas = value;
            }
        }
        
        /// <remarks/>
        public hlubinneHornictviType hornictvi {
            get {
                return this._hornictvi;
            }
            set {
                this._hornictvi = value;
            }
        }
        
        /// <remarks/>
        public rizikoType riziko {
            get {
                return this._riziko;
            }
            set {
                this._riziko = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class hlubinneHornictviType {
        
        private string _smenyUran;
        
        private string _smenyOstatni;
        
        private System.DateTime _expoziceNpeDosazeniDatum;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8, MinimumLength=1)]
        public string smenyUran {
            get {
                return this._smenyUran;
            }
            set {
                this._smenyUran = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8, MinimumLength=1)]
        public string smenyOstatni {
            get {
                return this._smenyOstatni;
            }
            set {
                this._smenyOstatni = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime expoziceNpeDosazeniDatum {
            get {
                return this._expoziceNpeDosazeniDatum;
            }
            set {
                this._expoziceNpeDosazeniDatum = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class rizikoType {
        
        private decimal _hodinyOdpracovanePocet;
        
        private System.Collections.Generic.List<string> _kategorizaceRizika;
        
        /// <remarks/>
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal hodinyOdpracovanePocet {
            get {
                return this._hodinyOdpracovanePocet;
            }
            set {
                this._hodinyOdpracovanePocet = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kategorizaceRizika")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        [StringLengthList(3, MinimumLength = 1)]
        public System.Collections.Generic.List<string> kategorizaceRizika {
            get {
                return this._kategorizaceRizika;
            }
            set {
                this._kategorizaceRizika = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class odecitaneDnyVezenType {
        
        private string _odecitaneDobyCelkem;
        
        private string _pracovniNeschopnost;
        
        private string _materstvi;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10, MinimumLength=1)]
        public string odecitaneDobyCelkem {
            get {
                return this._odecitaneDobyCelkem;
            }
            set {
                this._odecitaneDobyCelkem = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2, MinimumLength=1)]
        public string pracovniNeschopnost {
            get {
                return this._pracovniNeschopnost;
            }
            set {
                this._pracovniNeschopnost = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2, MinimumLength=1)]
        public string materstvi {
            get {
                return this._materstvi;
            }
            set {
                this._materstvi = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class vylouceneDnyVezenType {
        
        private string _vylouceneDobyCelkem;
        
        private string _docasNeschopnost;
        
        private string _penezitaPomocMaterstvi;
        
        private string _vyloucenePar18;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10, MinimumLength=1)]
        public string vylouceneDobyCelkem {
            get {
                return this._vylouceneDobyCelkem;
            }
            set {
                this._vylouceneDobyCelkem = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8, MinimumLength=1)]
        public string docasNeschopnost {
            get {
                return this._docasNeschopnost;
            }
            set {
                this._docasNeschopnost = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8, MinimumLength=1)]
        public string penezitaPomocMaterstvi {
            get {
                return this._penezitaPomocMaterstvi;
            }
            set {
                this._penezitaPomocMaterstvi = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3, MinimumLength=1)]
        public string vyloucenePar18 {
            get {
                return this._vyloucenePar18;
            }
            set {
                this._vyloucenePar18 = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class pojisteniVezenType {
        
        private trvaniType _trvani;
        
        private System.Collections.Generic.List<eldpVezenTypeEldp> _eldpSeznam;
        
        private slevaZamestnanceType _slevaZamestnance;
        
        /// <remarks/>
        public trvaniType trvani {
            get {
                return this._trvani;
            }
            set {
                this._trvani = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("eldp", IsNullable=false)]
        public System.Collections.Generic.List<eldpVezenTypeEldp> eldpSeznam {
            get {
                return this._eldpSeznam;
            }
            set {
                this._eldpSeznam = value;
            }
        }
        
        /// <remarks/>
        public slevaZamestnanceType slevaZamestnance {
            get {
                return this._slevaZamestnance;
            }
            set {
                this._slevaZamestnance = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class trvaniType {
        
        private System.DateTime _pojisteniOd;
        
        private System.DateTime _pojisteniDo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime pojisteniOd {
            get {
                return this._pojisteniOd;
            }
            set {
                this._pojisteniOd = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime pojisteniDo {
            get {
                return this._pojisteniDo;
            }
            set {
                this._pojisteniDo = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class eldpVezenTypeEldp {
        
        private string _kod;
        
        private System.DateTime _platnostOd;
        
        private System.DateTime _platnostDo;
        
        private string _pocetDnu;
        
        private string _vymerovaciZaklad;
        
        private vylouceneDnyVezenType _vylouceneDny;
        
        private odecitaneDnyVezenType _odecitaneDny;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(3)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4, MinimumLength=3)]
        public string kod {
            get {
                return this._kod;
            }
            set {
                this._kod = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this._platnostOd;
            }
            set {
                this._platnostOd = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this._platnostDo;
            }
            set {
                this._platnostDo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string pocetDnu {
            get {
                return this._pocetDnu;
            }
            set {
                this._pocetDnu = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10, MinimumLength=1)]
        public string vymerovaciZaklad {
            get {
                return this._vymerovaciZaklad;
            }
            set {
                this._vymerovaciZaklad = value;
            }
        }
        
        /// <remarks/>
        public vylouceneDnyVezenType vylouceneDny {
            get {
                return this._vylouceneDny;
            }
            set {
                this._vylouceneDny = value;
            }
        }
        
        /// <remarks/>
        public odecitaneDnyVezenType odecitaneDny {
            get {
                return this._odecitaneDny;
            }
            set {
                this._odecitaneDny = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class vezenType {
        
        private identifikaceType _identifikace;
        
        private souhrnDataZecVezenType _souhrnDataZec;
        
        private pojisteniVezenType _pojisteni;
        
        private prubehZamestnaniVezenType _prubehZamestnani;
        
        private prijemType _prijem;
        
        private mzdaVezenType _mzda;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this._identifikace;
            }
            set {
                this._identifikace = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecVezenType souhrnDataZec {
            get {
                return this._souhrnDataZec;
            }
            set {
                this._souhrnDataZec = value;
            }
        }
        
        /// <remarks/>
        public pojisteniVezenType pojisteni {
            get {
                return this._pojisteni;
            }
            set {
                this._pojisteni = value;
            }
        }
        
        /// <remarks/>
        public prubehZamestnaniVezenType prubehZamestnani {
            get {
                return this._prubehZamestnani;
            }
            set {
                this._prubehZamestnani = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this._prijem;
            }
            set {
                this._prijem = value;
            }
        }
        
        /// <remarks/>
        public mzdaVezenType mzda {
            get {
                return this._mzda;
            }
            set {
                this._mzda = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class souhrnDataZecCinnostKSType {
        
        private prijmyCinnostKSType _prijmy;
        
        private zalohaNaDanType _zalohaNaDan;
        
        private zvlastniSazbaDaneCinnostKSType _zvlastniSazbaDane;
        
        private bool _prohlaseniPoplatnika;
        
        private prohlaseniPoplatnikaDaneType _prohlaseniPoplatnikaDane;
        
        private rocniUhrnyType _rocniUhrny;
        
        private zdravPojZamestnanecType _zdravPojZamestnanec;
        
        /// <remarks/>
        public prijmyCinnostKSType prijmy {
            get {
                return this._prijmy;
            }
            set {
                this._prijmy = value;
            }
        }
        
        /// <remarks/>
        public zalohaNaDanType zalohaNaDan {
            get {
                return this._zalohaNaDan;
            }
            set {
                this._zalohaNaDan = value;
            }
        }
        
        /// <remarks/>
        public zvlastniSazbaDaneCinnostKSType zvlastniSazbaDane {
            get {
                return this._zvlastniSazbaDane;
            }
            set {
                this._zvlastniSazbaDane = value;
            }
        }
        
        /// <remarks/>
        public bool prohlaseniPoplatnika {
            get {
                return this._prohlaseniPoplatnika;
            }
            set {
                this._prohlaseniPoplatnika = value;
            }
        }
        
        /// <remarks/>
        public prohlaseniPoplatnikaDaneType prohlaseniPoplatnikaDane {
            get {
                return this._prohlaseniPoplatnikaDane;
            }
            set {
                this._prohlaseniPoplatnikaDane = value;
            }
        }
        
        /// <remarks/>
        public rocniUhrnyType rocniUhrny {
            get {
                return this._rocniUhrny;
            }
            set {
                this._rocniUhrny = value;
            }
        }
        
        /// <remarks/>
        public zdravPojZamestnanecType zdravPojZamestnanec {
            get {
                return this._zdravPojZamestnanec;
            }
            set {
                this._zdravPojZamestnanec = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class cinnostKSType {
        
        private identifikaceType _identifikace;
        
        private souhrnDataZecCinnostKSType _souhrnDataZec;
        
        private pojisteniType _pojisteni;
        
        private vykonavanaPoziceType _vykonavanaPozice;
        
        private prijemType _prijem;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this._identifikace;
            }
            set {
                this._identifikace = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecCinnostKSType souhrnDataZec {
            get {
                return this._souhrnDataZec;
            }
            set {
                this._souhrnDataZec = value;
            }
        }
        
        /// <remarks/>
        public pojisteniType pojisteni {
            get {
                return this._pojisteni;
            }
            set {
                this._pojisteni = value;
            }
        }
        
        /// <remarks/>
        public vykonavanaPoziceType vykonavanaPozice {
            get {
                return this._vykonavanaPozice;
            }
            set {
                this._vykonavanaPozice = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this._prijem;
            }
            set {
                this._prijem = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class pojisteniType {
        
        private trvaniType _trvani;
        
        private vymerovaciZakladType _vymerovaciZaklad;
        
        private System.Collections.Generic.List<eldpTypeEldp> _eldpSeznam;
        
        private pojisteniZamestnanecType _pojisteniZamestnanec;
        
        private pojisteniZamestnavatelType _pojisteniZamestnavatel;
        
        private slevaZamestnanceType _slevaZamestnance;
        
        /// <remarks/>
        public trvaniType trvani {
            get {
                return this._trvani;
            }
            set {
                this._trvani = value;
            }
        }
        
        /// <remarks/>
        public vymerovaciZakladType vymerovaciZaklad {
            get {
                return this._vymerovaciZaklad;
            }
            set {
                this._vymerovaciZaklad = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("eldp", IsNullable=false)]
        public System.Collections.Generic.List<eldpTypeEldp> eldpSeznam {
            get {
                return this._eldpSeznam;
            }
            set {
                this._eldpSeznam = value;
            }
        }
        
        /// <remarks/>
        public pojisteniZamestnanecType pojisteniZamestnanec {
            get {
                return this._pojisteniZamestnanec;
            }
            set {
                this._pojisteniZamestnanec = value;
            }
        }
        
        /// <remarks/>
        public pojisteniZamestnavatelType pojisteniZamestnavatel {
            get {
                return this._pojisteniZamestnavatel;
            }
            set {
                this._pojisteniZamestnavatel = value;
            }
        }
        
        /// <remarks/>
        public slevaZamestnanceType slevaZamestnance {
            get {
                return this._slevaZamestnance;
            }
            set {
                this._slevaZamestnance = value;
            }
        }
    }
}
