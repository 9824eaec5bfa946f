using System.Xml.Serialization;

// Duplicity tříd z v3 (osobaType, rocniUhrnyType …), mimo build – v buildu jsou verze z v3.
namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class osobaType {
        
        private string _jmeno;
        
        private string _prijmeni;
        
        private System.DateTime _datumNarozeni;
        
        private string _rodneCislo;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.ComponentModel.DataAnnotations.StringLength(100, MinimumLength=1)]
        public string jmeno {
            get {
                return this._jmeno;
            }
            set {
                this._jmeno = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.ComponentModel.DataAnnotations.StringLength(100, MinimumLength=1)]
        public string prijmeni {
            get {
                return this._prijmeni;
            }
            set {
                this._prijmeni = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNarozeni {
            get {
                return this._datumNarozeni;
            }
            set {
                this._datumNarozeni = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(9)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength=9)]
        public string rodneCislo {
            get {
                return this._rodneCislo;
            }
            set {
                this._rodneCislo = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite {
        
        private osobaType _dite;
        
        private bool _prukazZtpp;
        
        private prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi _poradi;
        
        /// <remarks/>
        public osobaType dite {
            get {
                return this._dite;
            }
            set {
                this._dite = value;
            }
        }
        
        /// <remarks/>
        public bool prukazZtpp {
            get {
                return this._prukazZtpp;
            }
            set {
                this._prukazZtpp = value;
            }
        }
        
        /// <remarks/>
        public prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi poradi {
            get {
                return this._poradi;
            }
            set {
                this._poradi = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyType {
        
        private string _prijemSrazkDanZvlSazba;
        
        private string _danSrazenaZvlSazba;
        
        private string _prijemZdanitelnyCelkem;
        
        private string _prijemZdanitelnyDoplatek;
        
        private string _zalohaPrijmy;
        
        private string _zalohaDoplatky;
        
        private bool _rocniZuctovaniZadost;
        
        private bool _rocniZuctovaniProvedeno;
        
        private rocniUhrnyTypeVysledekRocnihoZuctovani _vysledekRocnihoZuctovani;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string prijemSrazkDanZvlSazba {
            get {
                return this._prijemSrazkDanZvlSazba;
            }
            set {
                this._prijemSrazkDanZvlSazba = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string danSrazenaZvlSazba {
            get {
                return this._danSrazenaZvlSazba;
            }
            set {
                this._danSrazenaZvlSazba = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string prijemZdanitelnyCelkem {
            get {
                return this._prijemZdanitelnyCelkem;
            }
            set {
                this._prijemZdanitelnyCelkem = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string prijemZdanitelnyDoplatek {
            get {
                return this._prijemZdanitelnyDoplatek;
            }
            set {
                this._prijemZdanitelnyDoplatek = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zalohaPrijmy {
            get {
                return this._zalohaPrijmy;
            }
            set {
                this._zalohaPrijmy = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zalohaDoplatky {
            get {
                return this._zalohaDoplatky;
            }
            set {
                this._zalohaDoplatky = value;
            }
        }
        
        /// <remarks/>
        public bool rocniZuctovaniZadost {
            get {
                return this._rocniZuctovaniZadost;
            }
            set {
                this._rocniZuctovaniZadost = value;
            }
        }
        
        /// <remarks/>
        public bool rocniZuctovaniProvedeno {
            get {
                return this._rocniZuctovaniProvedeno;
            }
            set {
                this._rocniZuctovaniProvedeno = value;
            }
        }
        
        /// <remarks/>
        public rocniUhrnyTypeVysledekRocnihoZuctovani vysledekRocnihoZuctovani {
            get {
                return this._vysledekRocnihoZuctovani;
            }
            set {
                this._vysledekRocnihoZuctovani = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovani {
        
        private int _preplatekRok;
        
        private int _danPreplatekRok;
        
        private int _danBonusPreplatekRok;
        
        private bool _uplatnenaSlevaNaPartnera;
        
        private System.Collections.Generic.List<rocniUhrnyTypeVysledekRocnihoZuctovaniPartner> _slevaNaPartnera;
        
        private bool _uplatnenoZvyhodneniNaDeti;
        
        private rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDeti _zvyhodneniNaDeti;
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int preplatekRok {
            get {
                return this._preplatekRok;
            }
            set {
                this._preplatekRok = value;
            }
        }
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int danPreplatekRok {
            get {
                return this._danPreplatekRok;
            }
            set {
                this._danPreplatekRok = value;
            }
        }
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int danBonusPreplatekRok {
            get {
                return this._danBonusPreplatekRok;
            }
            set {
                this._danBonusPreplatekRok = value;
            }
        }
        
        /// <remarks/>
        public bool uplatnenaSlevaNaPartnera {
            get {
                return this._uplatnenaSlevaNaPartnera;
            }
            set {
                this._uplatnenaSlevaNaPartnera = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("partner", IsNullable=false)]
        public System.Collections.Generic.List<rocniUhrnyTypeVysledekRocnihoZuctovaniPartner> slevaNaPartnera {
            get {
                return this._slevaNaPartnera;
            }
            set {
                this._slevaNaPartnera = value;
            }
        }
        
        /// <remarks/>
        public bool uplatnenoZvyhodneniNaDeti {
            get {
                return this._uplatnenoZvyhodneniNaDeti;
            }
            set {
                this._uplatnenoZvyhodneniNaDeti = value;
            }
        }
        
        /// <remarks/>
        public rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDeti zvyhodneniNaDeti {
            get {
                return this._zvyhodneniNaDeti;
            }
            set {
                this._zvyhodneniNaDeti = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovaniPartner {
        
        private osobaType _partnerUdaje;
        
        private System.Collections.Generic.List<osobaType> _deti;
        
        private bool _prukazZtpp;
        
        private string _slevaPocetMesicu;
        
        private string _slevaPocetMesicuZtpp;
        
        /// <remarks/>
        public osobaType partnerUdaje {
            get {
                return this._partnerUdaje;
            }
            set {
                this._partnerUdaje = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dite", IsNullable=false)]
        public System.Collections.Generic.List<osobaType> deti {
            get {
                return this._deti;
            }
            set {
                this._deti = value;
            }
        }
        
        /// <remarks/>
        public bool prukazZtpp {
            get {
                return this._prukazZtpp;
            }
            set {
                this._prukazZtpp = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength=1)]
        public string slevaPocetMesicu {
            get {
                return this._slevaPocetMesicu;
            }
            set {
                this._slevaPocetMesicu = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength=1)]
        public string slevaPocetMesicuZtpp {
            get {
                return this._slevaPocetMesicuZtpp;
            }
            set {
                this._slevaPocetMesicuZtpp = value;
            }
        }
    }
}
