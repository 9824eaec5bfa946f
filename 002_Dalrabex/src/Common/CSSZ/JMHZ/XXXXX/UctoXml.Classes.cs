using System.Xml.Serialization;

namespace Dalrabex.Common.CSSZ.JMHZ.XXXXX {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prijmyOdlozenyPrijemType : prijmyType {
        
        private string _odmenyNerezident;
        
        private prispevekZamestnavateleType _prispevekZamestnavatele;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string odmenyNerezident {
            get {
                return this._odmenyNerezident;
            }
            set {
                this._odmenyNerezident = value;
            }
        }
        
        /// <remarks/>
        public prispevekZamestnavateleType prispevekZamestnavatele {
            get {
                return this._prispevekZamestnavatele;
            }
            set {
                this._prispevekZamestnavatele = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prispevekZamestnavateleType {
        
        private int _prispevekZelSporeniOsvob;
        
        private string _prispevekZelPojDlPece;
        
        private int _prispevekPenzPripoj;
        
        private int _prispevekDoplnPenzPripoj;
        
        private int _prispevekPenzPoj;
        
        private string _prispevekZivotPoj;
        
        private string _prispevekDip;
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int prispevekZelSporeniOsvob {
            get {
                return this._prispevekZelSporeniOsvob;
            }
            set {
                this._prispevekZelSporeniOsvob = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string prispevekZelPojDlPece {
            get {
                return this._prispevekZelPojDlPece;
            }
            set {
                this._prispevekZelPojDlPece = value;
            }
        }
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int prispevekPenzPripoj {
            get {
                return this._prispevekPenzPripoj;
            }
            set {
                this._prispevekPenzPripoj = value;
            }
        }
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int prispevekDoplnPenzPripoj {
            get {
                return this._prispevekDoplnPenzPripoj;
            }
            set {
                this._prispevekDoplnPenzPripoj = value;
            }
        }
        
        /// <remarks/>
        [MaxDigits(14, 0)]
        public int prispevekPenzPoj {
            get {
                return this._prispevekPenzPoj;
            }
            set {
                this._prispevekPenzPoj = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string prispevekZivotPoj {
            get {
                return this._prispevekZivotPoj;
            }
            set {
                this._prispevekZivotPoj = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string prispevekDip {
            get {
                return this._prispevekDip;
            }
            set {
                this._prispevekDip = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(prijmyOdlozenyPrijemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(prijmyCinnostKSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(prijmyBezPriznakuType))]
    public class prijmyType {
        
        private string _zuctovanoCelkem;
        
        private string _osvobozenoCelkem;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zuctovanoCelkem {
            get {
                return this._zuctovanoCelkem;
            }
            set {
                this._zuctovanoCelkem = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string osvobozenoCelkem {
            get {
                return this._osvobozenoCelkem;
            }
            set {
                this._osvobozenoCelkem = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prijmyCinnostKSType : prijmyType {
        
        private string _odmenyNerezident;
        
        private prispevekZamestnavateleType _prispevekZamestnavatele;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string odmenyNerezident {
            get {
                return this._odmenyNerezident;
            }
            set {
                this._odmenyNerezident = value;
            }
        }
        
        /// <remarks/>
        public prispevekZamestnavateleType prispevekZamestnavatele {
            get {
                return this._prispevekZamestnavatele;
            }
            set {
                this._prispevekZamestnavatele = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prijmyBezPriznakuType : prijmyType {
        
        private string _odmenyNerezident;
        
        private prispevekZamestnavateleType _prispevekZamestnavatele;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string odmenyNerezident {
            get {
                return this._odmenyNerezident;
            }
            set {
                this._odmenyNerezident = value;
            }
        }
        
        /// <remarks/>
        public prispevekZamestnavateleType prispevekZamestnavatele {
            get {
                return this._prispevekZamestnavatele;
            }
            set {
                this._prispevekZamestnavatele = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zalohaNaDanType {
        
        private string _zakladDane;
        
        private string _vypoctenaZaloha;
        
        private string _danZalohaPoSleve;
        
        private string _danBonus;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zakladDane {
            get {
                return this._zakladDane;
            }
            set {
                this._zakladDane = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string vypoctenaZaloha {
            get {
                return this._vypoctenaZaloha;
            }
            set {
                this._vypoctenaZaloha = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string danZalohaPoSleve {
            get {
                return this._danZalohaPoSleve;
            }
            set {
                this._danZalohaPoSleve = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string danBonus {
            get {
                return this._danBonus;
            }
            set {
                this._danBonus = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zvlastniSazbaDaneOdlozenyPrijemType : zvlastniSazbaDaneType {
        
        private string _odmenaNerezident;
        
        private string _srazenaDanNerezident;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string odmenaNerezident {
            get {
                return this._odmenaNerezident;
            }
            set {
                this._odmenaNerezident = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string srazenaDanNerezident {
            get {
                return this._srazenaDanNerezident;
            }
            set {
                this._srazenaDanNerezident = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zvlastniSazbaDaneOdlozenyPrijemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zvlastniSazbaDaneCinnostKSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zvlastniSazbaDaneBezPriznakuType))]
    public class zvlastniSazbaDaneType {
        
        private string _zakladDane;
        
        private string _srazenaDan;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zakladDane {
            get {
                return this._zakladDane;
            }
            set {
                this._zakladDane = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string srazenaDan {
            get {
                return this._srazenaDan;
            }
            set {
                this._srazenaDan = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zvlastniSazbaDaneCinnostKSType : zvlastniSazbaDaneType {
        
        private string _odmenaNerezident;
        
        private string _srazenaDanNerezident;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string odmenaNerezident {
            get {
                return this._odmenaNerezident;
            }
            set {
                this._odmenaNerezident = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string srazenaDanNerezident {
            get {
                return this._srazenaDanNerezident;
            }
            set {
                this._srazenaDanNerezident = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zvlastniSazbaDaneBezPriznakuType : zvlastniSazbaDaneType {
        
        private string _odmenaNerezident;
        
        private string _srazenaDanNerezident;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string odmenaNerezident {
            get {
                return this._odmenaNerezident;
            }
            set {
                this._odmenaNerezident = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string srazenaDanNerezident {
            get {
                return this._srazenaDanNerezident;
            }
            set {
                this._srazenaDanNerezident = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prohlaseniPoplatnikaDaneType {
        
        private string _zakladniSleva;
        
        private string _zakladniSlevaInvalidita12;
        
        private string _rozsirenaSlevaInvalidita3;
        
        private string _slevaZTPP;
        
        private string _danoveZvyhodneniDetiMesic;
        
        private prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesic _zvyhodneniDetiMesic;
        
        private string _slevaDite;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zakladniSleva {
            get {
                return this._zakladniSleva;
            }
            set {
                this._zakladniSleva = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zakladniSlevaInvalidita12 {
            get {
                return this._zakladniSlevaInvalidita12;
            }
            set {
                this._zakladniSlevaInvalidita12 = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string rozsirenaSlevaInvalidita3 {
            get {
                return this._rozsirenaSlevaInvalidita3;
            }
            set {
                this._rozsirenaSlevaInvalidita3 = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string slevaZTPP {
            get {
                return this._slevaZTPP;
            }
            set {
                this._slevaZTPP = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string danoveZvyhodneniDetiMesic {
            get {
                return this._danoveZvyhodneniDetiMesic;
            }
            set {
                this._danoveZvyhodneniDetiMesic = value;
            }
        }
        
        /// <remarks/>
        public prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesic zvyhodneniDetiMesic {
            get {
                return this._zvyhodneniDetiMesic;
            }
            set {
                this._zvyhodneniDetiMesic = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string slevaDite {
            get {
                return this._slevaDite;
            }
            set {
                this._slevaDite = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesic {
        
        private bool _vyzivujeJinaOsoba;
        
        private System.Collections.Generic.List<osobaType> _jineOsoby;
        
        private System.Collections.Generic.List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite> _vyzivovaneDeti;
        
        /// <remarks/>
        public bool vyzivujeJinaOsoba {
            get {
                return this._vyzivujeJinaOsoba;
            }
            set {
                this._vyzivujeJinaOsoba = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("jinaOsoba", IsNullable=false)]
        public System.Collections.Generic.List<osobaType> jineOsoby {
            get {
                return this._jineOsoby;
            }
            set {
                this._jineOsoby = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("vyzivovaneDite", IsNullable=false)]
        public System.Collections.Generic.List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite> vyzivovaneDeti {
            get {
                return this._vyzivovaneDeti;
            }
            set {
                this._vyzivovaneDeti = value;
            }
        }
    }
    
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
