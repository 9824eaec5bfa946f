namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class souhrnDataZecMpsType {
        
        private souhrnDataZecMpsTypePrijmy prijmyField;
        
        private souhrnDataZecMpsTypeZalohaNaDan zalohaNaDanField;
        
        private zvlastniSazbaDaneType zvlastniSazbaDaneField;
        
        private bool prohlaseniPoplatnikaField;
        
        private souhrnDataZecMpsTypeProhlaseniPoplatnikaDane prohlaseniPoplatnikaDaneField;
        
        private rocniUhrnyMpsType rocniUhrnyField;
        
        /// <remarks/>
        public souhrnDataZecMpsTypePrijmy prijmy {
            get {
                return this.prijmyField;
            }
            set {
                this.prijmyField = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecMpsTypeZalohaNaDan zalohaNaDan {
            get {
                return this.zalohaNaDanField;
            }
            set {
                this.zalohaNaDanField = value;
            }
        }
        
        /// <remarks/>
        public zvlastniSazbaDaneType zvlastniSazbaDane {
            get {
                return this.zvlastniSazbaDaneField;
            }
            set {
                this.zvlastniSazbaDaneField = value;
            }
        }
        
        /// <remarks/>
        public bool prohlaseniPoplatnika {
            get {
                return this.prohlaseniPoplatnikaField;
            }
            set {
                this.prohlaseniPoplatnikaField = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecMpsTypeProhlaseniPoplatnikaDane prohlaseniPoplatnikaDane {
            get {
                return this.prohlaseniPoplatnikaDaneField;
            }
            set {
                this.prohlaseniPoplatnikaDaneField = value;
            }
        }
        
        /// <remarks/>
        public rocniUhrnyMpsType rocniUhrny {
            get {
                return this.rocniUhrnyField;
            }
            set {
                this.rocniUhrnyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class souhrnDataZecMpsTypePrijmy {
        
        private string zuctovanoCelkemField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zuctovanoCelkem {
            get {
                return this.zuctovanoCelkemField;
            }
            set {
                this.zuctovanoCelkemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class souhrnDataZecMpsTypeZalohaNaDan {
        
        private string zakladDaneField;
        
        private string vypoctenaZalohaField;
        
        private string danZalohaPoSleveField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zakladDane {
            get {
                return this.zakladDaneField;
            }
            set {
                this.zakladDaneField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string vypoctenaZaloha {
            get {
                return this.vypoctenaZalohaField;
            }
            set {
                this.vypoctenaZalohaField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string danZalohaPoSleve {
            get {
                return this.danZalohaPoSleveField;
            }
            set {
                this.danZalohaPoSleveField = value;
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
        
        private string zakladniSlevaField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength=1)]
        public string zakladniSleva {
            get {
                return this.zakladniSlevaField;
            }
            set {
                this.zakladniSlevaField = value;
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
        
        private identifikaceType identifikaceField;
        
        private souhrnDataZecMpsType souhrnDataZecField;
        
        private prijemType prijemField;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecMpsType souhrnDataZec {
            get {
                return this.souhrnDataZecField;
            }
            set {
                this.souhrnDataZecField = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this.prijemField;
            }
            set {
                this.prijemField = value;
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
        
        private mzdaVezenTypeNahrady nahradyField;
        
        /// <remarks/>
        public mzdaVezenTypeNahrady nahrady {
            get {
                return this.nahradyField;
            }
            set {
                this.nahradyField = value;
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
        
        private string docasnaNeschopnostField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string docasnaNeschopnost {
            get {
                return this.docasnaNeschopnostField;
            }
            set {
                this.docasnaNeschopnostField = value;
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
        
        private odpracovaneHodinyType odpracovaneHodinyField;
        
        /// <remarks/>
        public odpracovaneHodinyType odpracovaneHodiny {
            get {
                return this.odpracovaneHodinyField;
            }
            set {
                this.odpracovaneHodinyField = value;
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
        
        private decimal pocetField;
        
        private odpracovaneHodinyRozpadType rozpadField;
        
        /// <remarks/>
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }
        
        /// <remarks/>
        public odpracovaneHodinyRozpadType rozpad {
            get {
                return this.rozpadField;
            }
            set {
                this.rozpadField = value;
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
        
        private decimal prescasField;
        
        private hlubinneHornictviType hornictviField;
        
        private rizikoType rizikoField;
        
        /// <remarks/>
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal prescas {
            get {
                return this.prescasField;
            }
            set {
                this.prescasField = value;
            }
        }
        
        /// <remarks/>
        public hlubinneHornictviType hornictvi {
            get {
                return this.hornictviField;
            }
            set {
                this.hornictviField = value;
            }
        }
        
        /// <remarks/>
        public rizikoType riziko {
            get {
                return this.rizikoField;
            }
            set {
                this.rizikoField = value;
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
        
        private string smenyUranField;
        
        private string smenyOstatniField;
        
        private System.DateTime expoziceNpeDosazeniDatumField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string smenyUran {
            get {
                return this.smenyUranField;
            }
            set {
                this.smenyUranField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string smenyOstatni {
            get {
                return this.smenyOstatniField;
            }
            set {
                this.smenyOstatniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime expoziceNpeDosazeniDatum {
            get {
                return this.expoziceNpeDosazeniDatumField;
            }
            set {
                this.expoziceNpeDosazeniDatumField = value;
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
        
        private decimal hodinyOdpracovanePocetField;
        
        private System.Collections.Generic.List<string> kategorizaceRizikaField;
        
        /// <remarks/>
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal hodinyOdpracovanePocet {
            get {
                return this.hodinyOdpracovanePocetField;
            }
            set {
                this.hodinyOdpracovanePocetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kategorizaceRizika")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public System.Collections.Generic.List<string> kategorizaceRizika {
            get {
                return this.kategorizaceRizikaField;
            }
            set {
                this.kategorizaceRizikaField = value;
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
        
        private string odecitaneDobyCelkemField;
        
        private string pracovniNeschopnostField;
        
        private string materstviField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength=1)]
        public string odecitaneDobyCelkem {
            get {
                return this.odecitaneDobyCelkemField;
            }
            set {
                this.odecitaneDobyCelkemField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength=1)]
        public string pracovniNeschopnost {
            get {
                return this.pracovniNeschopnostField;
            }
            set {
                this.pracovniNeschopnostField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength=1)]
        public string materstvi {
            get {
                return this.materstviField;
            }
            set {
                this.materstviField = value;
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
        
        private string vylouceneDobyCelkemField;
        
        private string docasNeschopnostField;
        
        private string penezitaPomocMaterstviField;
        
        private string vyloucenePar18Field;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength=1)]
        public string vylouceneDobyCelkem {
            get {
                return this.vylouceneDobyCelkemField;
            }
            set {
                this.vylouceneDobyCelkemField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string docasNeschopnost {
            get {
                return this.docasNeschopnostField;
            }
            set {
                this.docasNeschopnostField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string penezitaPomocMaterstvi {
            get {
                return this.penezitaPomocMaterstviField;
            }
            set {
                this.penezitaPomocMaterstviField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        [System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=1)]
        public string vyloucenePar18 {
            get {
                return this.vyloucenePar18Field;
            }
            set {
                this.vyloucenePar18Field = value;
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
        
        private trvaniType trvaniField;
        
        private System.Collections.Generic.List<eldpVezenTypeEldp> eldpSeznamField;
        
        private slevaZamestnanceType slevaZamestnanceField;
        
        /// <remarks/>
        public trvaniType trvani {
            get {
                return this.trvaniField;
            }
            set {
                this.trvaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("eldp", IsNullable=false)]
        public System.Collections.Generic.List<eldpVezenTypeEldp> eldpSeznam {
            get {
                return this.eldpSeznamField;
            }
            set {
                this.eldpSeznamField = value;
            }
        }
        
        /// <remarks/>
        public slevaZamestnanceType slevaZamestnance {
            get {
                return this.slevaZamestnanceField;
            }
            set {
                this.slevaZamestnanceField = value;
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
        
        private System.DateTime pojisteniOdField;
        
        private System.DateTime pojisteniDoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime pojisteniOd {
            get {
                return this.pojisteniOdField;
            }
            set {
                this.pojisteniOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime pojisteniDo {
            get {
                return this.pojisteniDoField;
            }
            set {
                this.pojisteniDoField = value;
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
        
        private string kodField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private string pocetDnuField;
        
        private string vymerovaciZakladField;
        
        private vylouceneDnyVezenType vylouceneDnyField;
        
        private odecitaneDnyVezenType odecitaneDnyField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(3)]
        [System.ComponentModel.DataAnnotations.MaxLength(4)]
        [System.ComponentModel.DataAnnotations.StringLength(4, MinimumLength=3)]
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string pocetDnu {
            get {
                return this.pocetDnuField;
            }
            set {
                this.pocetDnuField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength=1)]
        public string vymerovaciZaklad {
            get {
                return this.vymerovaciZakladField;
            }
            set {
                this.vymerovaciZakladField = value;
            }
        }
        
        /// <remarks/>
        public vylouceneDnyVezenType vylouceneDny {
            get {
                return this.vylouceneDnyField;
            }
            set {
                this.vylouceneDnyField = value;
            }
        }
        
        /// <remarks/>
        public odecitaneDnyVezenType odecitaneDny {
            get {
                return this.odecitaneDnyField;
            }
            set {
                this.odecitaneDnyField = value;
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
        
        private identifikaceType identifikaceField;
        
        private souhrnDataZecVezenType souhrnDataZecField;
        
        private pojisteniVezenType pojisteniField;
        
        private prubehZamestnaniVezenType prubehZamestnaniField;
        
        private prijemType prijemField;
        
        private mzdaVezenType mzdaField;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecVezenType souhrnDataZec {
            get {
                return this.souhrnDataZecField;
            }
            set {
                this.souhrnDataZecField = value;
            }
        }
        
        /// <remarks/>
        public pojisteniVezenType pojisteni {
            get {
                return this.pojisteniField;
            }
            set {
                this.pojisteniField = value;
            }
        }
        
        /// <remarks/>
        public prubehZamestnaniVezenType prubehZamestnani {
            get {
                return this.prubehZamestnaniField;
            }
            set {
                this.prubehZamestnaniField = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this.prijemField;
            }
            set {
                this.prijemField = value;
            }
        }
        
        /// <remarks/>
        public mzdaVezenType mzda {
            get {
                return this.mzdaField;
            }
            set {
                this.mzdaField = value;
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
        
        private prijmyCinnostKSType prijmyField;
        
        private zalohaNaDanType zalohaNaDanField;
        
        private zvlastniSazbaDaneCinnostKSType zvlastniSazbaDaneField;
        
        private bool prohlaseniPoplatnikaField;
        
        private prohlaseniPoplatnikaDaneType prohlaseniPoplatnikaDaneField;
        
        private rocniUhrnyType rocniUhrnyField;
        
        private zdravPojZamestnanecType zdravPojZamestnanecField;
        
        /// <remarks/>
        public prijmyCinnostKSType prijmy {
            get {
                return this.prijmyField;
            }
            set {
                this.prijmyField = value;
            }
        }
        
        /// <remarks/>
        public zalohaNaDanType zalohaNaDan {
            get {
                return this.zalohaNaDanField;
            }
            set {
                this.zalohaNaDanField = value;
            }
        }
        
        /// <remarks/>
        public zvlastniSazbaDaneCinnostKSType zvlastniSazbaDane {
            get {
                return this.zvlastniSazbaDaneField;
            }
            set {
                this.zvlastniSazbaDaneField = value;
            }
        }
        
        /// <remarks/>
        public bool prohlaseniPoplatnika {
            get {
                return this.prohlaseniPoplatnikaField;
            }
            set {
                this.prohlaseniPoplatnikaField = value;
            }
        }
        
        /// <remarks/>
        public prohlaseniPoplatnikaDaneType prohlaseniPoplatnikaDane {
            get {
                return this.prohlaseniPoplatnikaDaneField;
            }
            set {
                this.prohlaseniPoplatnikaDaneField = value;
            }
        }
        
        /// <remarks/>
        public rocniUhrnyType rocniUhrny {
            get {
                return this.rocniUhrnyField;
            }
            set {
                this.rocniUhrnyField = value;
            }
        }
        
        /// <remarks/>
        public zdravPojZamestnanecType zdravPojZamestnanec {
            get {
                return this.zdravPojZamestnanecField;
            }
            set {
                this.zdravPojZamestnanecField = value;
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
        
        private identifikaceType identifikaceField;
        
        private souhrnDataZecCinnostKSType souhrnDataZecField;
        
        private pojisteniType pojisteniField;
        
        private vykonavanaPoziceType vykonavanaPoziceField;
        
        private prijemType prijemField;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecCinnostKSType souhrnDataZec {
            get {
                return this.souhrnDataZecField;
            }
            set {
                this.souhrnDataZecField = value;
            }
        }
        
        /// <remarks/>
        public pojisteniType pojisteni {
            get {
                return this.pojisteniField;
            }
            set {
                this.pojisteniField = value;
            }
        }
        
        /// <remarks/>
        public vykonavanaPoziceType vykonavanaPozice {
            get {
                return this.vykonavanaPoziceField;
            }
            set {
                this.vykonavanaPoziceField = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this.prijemField;
            }
            set {
                this.prijemField = value;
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
        
        private trvaniType trvaniField;
        
        private vymerovaciZakladType vymerovaciZakladField;
        
        private System.Collections.Generic.List<eldpTypeEldp> eldpSeznamField;
        
        private pojisteniZamestnanecType pojisteniZamestnanecField;
        
        private pojisteniZamestnavatelType pojisteniZamestnavatelField;
        
        private slevaZamestnanceType slevaZamestnanceField;
        
        /// <remarks/>
        public trvaniType trvani {
            get {
                return this.trvaniField;
            }
            set {
                this.trvaniField = value;
            }
        }
        
        /// <remarks/>
        public vymerovaciZakladType vymerovaciZaklad {
            get {
                return this.vymerovaciZakladField;
            }
            set {
                this.vymerovaciZakladField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("eldp", IsNullable=false)]
        public System.Collections.Generic.List<eldpTypeEldp> eldpSeznam {
            get {
                return this.eldpSeznamField;
            }
            set {
                this.eldpSeznamField = value;
            }
        }
        
        /// <remarks/>
        public pojisteniZamestnanecType pojisteniZamestnanec {
            get {
                return this.pojisteniZamestnanecField;
            }
            set {
                this.pojisteniZamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public pojisteniZamestnavatelType pojisteniZamestnavatel {
            get {
                return this.pojisteniZamestnavatelField;
            }
            set {
                this.pojisteniZamestnavatelField = value;
            }
        }
        
        /// <remarks/>
        public slevaZamestnanceType slevaZamestnance {
            get {
                return this.slevaZamestnanceField;
            }
            set {
                this.slevaZamestnanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class pestounType {
        
        private identifikaceType identifikaceField;
        
        private souhrnDataZecPestounType souhrnDataZecField;
        
        private pojisteniType pojisteniField;
        
        private prijemType prijemField;
        
        /// <remarks/>
        public identifikaceType identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public souhrnDataZecPestounType souhrnDataZec {
            get {
                return this.souhrnDataZecField;
            }
            set {
                this.souhrnDataZecField = value;
            }
        }
        
        /// <remarks/>
        public pojisteniType pojisteni {
            get {
                return this.pojisteniField;
            }
            set {
                this.pojisteniField = value;
            }
        }
        
        /// <remarks/>
        public prijemType prijem {
            get {
                return this.prijemField;
            }
            set {
                this.prijemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class odmenyType {
        
        private string pohotovostField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string pohotovost {
            get {
                return this.pohotovostField;
            }
            set {
                this.pohotovostField = value;
            }
        }
    }
}
