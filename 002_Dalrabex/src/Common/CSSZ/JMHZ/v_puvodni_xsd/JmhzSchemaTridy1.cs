namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zvlastniSazbaDaneOdlozenyPrijemType : zvlastniSazbaDaneType {
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string odmenaNerezident {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string srazenaDanNerezident {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zvlastniSazbaDaneOdlozenyPrijemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zvlastniSazbaDaneCinnostKSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(zvlastniSazbaDaneBezPriznakuType))]
    public class zvlastniSazbaDaneType {
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zakladDane {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string srazenaDan {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zvlastniSazbaDaneCinnostKSType : zvlastniSazbaDaneType {
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string odmenaNerezident {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string srazenaDanNerezident {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class zvlastniSazbaDaneBezPriznakuType : zvlastniSazbaDaneType {
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string odmenaNerezident {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string srazenaDanNerezident {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prohlaseniPoplatnikaDaneType {
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zakladniSleva {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zakladniSlevaInvalidita12 {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string rozsirenaSlevaInvalidita3 {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string slevaZTPP {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string danoveZvyhodneniDetiMesic {
            get;
            set;
        }
        
        public prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesic zvyhodneniDetiMesic {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string slevaDite {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesic {
        public bool vyzivujeJinaOsoba {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("jinaOsoba", IsNullable=false)]
        public System.Collections.Generic.List<osobaType> jineOsoby {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("vyzivovaneDite", IsNullable=false)]
        public System.Collections.Generic.List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite> vyzivovaneDeti {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class osobaType {
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string jmeno {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string prijmeni {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumNarozeni {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10, MinimumLength=9)]
        public string rodneCislo {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite {
        public osobaType dite {
            get;
            set;
        }
        
        public bool prukazZtpp {
            get;
            set;
        }
        
        public prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi poradi {
            get;
            set;
        }
    }
}
