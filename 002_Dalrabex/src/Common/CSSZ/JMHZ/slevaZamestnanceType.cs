namespace Dalrabex.Common.CSSZ.JMHZ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class slevaZamestnanceType {
        
        private bool _slevaZamestnanceEvidovana;
        
        private vyseSlevaZamestnanceType _slevaZamestnance;
        
        private bool _slevaZamestnanceOvoZelEvidovana;
        
        private vyseSlevaZamestnanceType _slevaZamestnanceOvoZel;
        
        /// <remarks/>
        public bool slevaZamestnanceEvidovana {
            get {
                return this._slevaZamestnanceEvidovana;
            }
            set {
                this._slevaZamestnanceEvidovana = value;
            }
        }
        
        /// <remarks/>
        public vyseSlevaZamestnanceType slevaZamestnance {
            get {
                return this._slevaZamestnance;
            }
            set {
                this._slevaZamestnance = value;
            }
        }
        
        /// <remarks/>
        public bool slevaZamestnanceOvoZelEvidovana {
            get {
                return this._slevaZamestnanceOvoZelEvidovana;
            }
            set {
                this._slevaZamestnanceOvoZelEvidovana = value;
            }
        }
        
        /// <remarks/>
        public vyseSlevaZamestnanceType slevaZamestnanceOvoZel {
            get {
                return this._slevaZamestnanceOvoZel;
            }
            set {
                this._slevaZamestnanceOvoZel = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vyseSlevaZamestnanceType {
        
        private string _vyseSlevy;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(12)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12, MinimumLength=1)]
        public string vyseSlevy {
            get {
                return this._vyseSlevy;
            }
            set {
                this._vyseSlevy = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class slevaZamestnavateleType {
        
        private bool _slevaZamestnavateleEvidovana;
        
        private slevaZamestnavateleRozpadType _slevaZamestnavateleRozpad;
        
        /// <remarks/>
        public bool slevaZamestnavateleEvidovana {
            get {
                return this._slevaZamestnavateleEvidovana;
            }
            set {
                this._slevaZamestnavateleEvidovana = value;
            }
        }
        
        /// <remarks/>
        public slevaZamestnavateleRozpadType slevaZamestnavateleRozpad {
            get {
                return this._slevaZamestnavateleRozpad;
            }
            set {
                this._slevaZamestnavateleRozpad = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class slevaZamestnavateleRozpadType {
        
        private decimal _pracovniDobaKratsi;
        
        private string _duvodUplatneni;
        
        /// <remarks/>
        [MaxDigits(4, 0)]
        [FractionDigits(2)]
        public decimal pracovniDobaKratsi {
            get {
                return this._pracovniDobaKratsi;
            }
            set {
                this._pracovniDobaKratsi = value;
            }
        }
        
        /// <remarks/>
        public string duvodUplatneni {
            get {
                return this._duvodUplatneni;
            }
            set {
                this._duvodUplatneni = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecOdlozenyPrijemType {
        
        private prijmyOdlozenyPrijemType _prijmy;
        
        private zalohaNaDanType _zalohaNaDan;
        
        private zvlastniSazbaDaneOdlozenyPrijemType _zvlastniSazbaDane;
        
        private bool _prohlaseniPoplatnika;
        
        private prohlaseniPoplatnikaDaneType _prohlaseniPoplatnikaDane;
        
        private rocniUhrnyType _rocniUhrny;
        
        private mzdaCistaOdlozenyPrijemType _mzdaCista;
        
        private zdravPojZamestnavatelType _zdravPojZamestnavatel;
        
        private zdravPojZamestnanecType _zdravPojZamestnanec;
        
        /// <remarks/>
        public prijmyOdlozenyPrijemType prijmy {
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
        public zvlastniSazbaDaneOdlozenyPrijemType zvlastniSazbaDane {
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
        public mzdaCistaOdlozenyPrijemType mzdaCista {
            get {
                return this._mzdaCista;
            }
            set {
                this._mzdaCista = value;
            }
        }
        
        /// <remarks/>
        public zdravPojZamestnavatelType zdravPojZamestnavatel {
            get {
                return this._zdravPojZamestnavatel;
            }
            set {
                this._zdravPojZamestnavatel = value;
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
}
