namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class ozpTppType {
        
        public identifikaceType identifikace {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("obdobi", IsNullable=false)]
        public System.Collections.Generic.List<tppTypeObdobi> teoretickaPraktickaPriprava {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class tppTypeObdobi {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumOd {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumDo {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class jinyPrijemType {
        
        public identifikaceType identifikace {
            get;
            set;
        }
        
        public souhrnDataZecType souhrnDataZec {
            get;
            set;
        }
        
        public prijemType prijem {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(souhrnDataZecVezenType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(souhrnDataZecPestounType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecType {
        
        public prijmyType prijmy {
            get;
            set;
        }
        
        public zalohaNaDanType zalohaNaDan {
            get;
            set;
        }
        
        public zvlastniSazbaDaneType zvlastniSazbaDane {
            get;
            set;
        }
        
        public bool prohlaseniPoplatnika {
            get;
            set;
        }
        
        public prohlaseniPoplatnikaDaneType prohlaseniPoplatnikaDane {
            get;
            set;
        }
        
        public rocniUhrnyType rocniUhrny {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecVezenType : souhrnDataZecType {
        
        public mzdaCistaType mzdaCista {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecPestounType : souhrnDataZecType {
        
        public zdravPojZamestnavatelType zdravPojZamestnavatel {
            get;
            set;
        }
        
        public zdravPojZamestnanecType zdravPojZamestnanec {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyMpsType {
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string prijemSrazkDanZvlSazba {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string danSrazenaZvlSazba {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string prijemZdanitelnyCelkem {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zalohaPrijmy {
            get;
            set;
        }

        public bool rocniZuctovaniZadost {
            get;
            set;
        }
        
        public bool rocniZuctovaniProvedeno {
            get;
            set;
        }
        
        public rocniUhrnyMpsTypeVysledekRocnihoZuctovani vysledekRocnihoZuctovani {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyMpsTypeVysledekRocnihoZuctovani {
        
        [MaxDigits(14, 0)]
        public int preplatekRok {
            get;
            set;
        }
    }
}
