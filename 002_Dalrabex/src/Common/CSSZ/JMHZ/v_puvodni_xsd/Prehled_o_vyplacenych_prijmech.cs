#pragma warning disable 1591

namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyType {
        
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
        public string prijemZdanitelnyDoplatek {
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
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zalohaDoplatky {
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
        
        public rocniUhrnyTypeVysledekRocnihoZuctovani vysledekRocnihoZuctovani {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovani {
        
        [MaxDigits(14, 0)]
        public int preplatekRok {
            get;
            set;
        }
        
        [MaxDigits(14, 0)]
        public int danPreplatekRok {
            get;
            set;
        }
        
        [MaxDigits(14, 0)]
        public int danBonusPreplatekRok {
            get;
            set;
        }
        
        public bool uplatnenaSlevaNaPartnera {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("partner", IsNullable=false)]
        public System.Collections.Generic.List<rocniUhrnyTypeVysledekRocnihoZuctovaniPartner> slevaNaPartnera {
            get;
            set;
        }
        
        public bool uplatnenoZvyhodneniNaDeti {
            get;
            set;
        }
        
        public rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDeti zvyhodneniNaDeti {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovaniPartner {
        
        public osobaType partnerUdaje {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("dite", IsNullable=false)]
        public System.Collections.Generic.List<osobaType> deti {
            get;
            set;
        }
        
        public bool prukazZtpp {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2, MinimumLength=1)]
        public string slevaPocetMesicu {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(2)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2, MinimumLength=1)]
        public string slevaPocetMesicuZtpp {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDeti {
        
        public bool vyzivujeJinaOsoba {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("jinaOsoba", IsNullable=false)]
        public System.Collections.Generic.List<rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiJinaOsoba> jineOsoby {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("vyzivovaneDite", IsNullable=false)]
        public System.Collections.Generic.List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesic> vyzivovaneDeti {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiJinaOsoba {
        
        public osobaType osoba {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(A|N){12}")]
        public string mesiceVyzivovani {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiVyzivovaneDite {
        
        public osobaType dite {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(A|N){12}")]
        public string prukazZtpp {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("([1-3]|N){12}")]
        public string poradi {
            get;
            set;
        }
    }
}
