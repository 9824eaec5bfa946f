using System.Xml.Serialization;

namespace Dalrabex.Common.CSSZ.JMHZ {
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
}
