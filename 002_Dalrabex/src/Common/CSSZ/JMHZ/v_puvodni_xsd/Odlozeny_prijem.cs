namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class odlozenyPrijemType {
        
        public string typ {
            get;
            set;
        }
        
        public identifikaceType identifikace {
            get;
            set;
        }
        
        public souhrnDataZecOdlozenyPrijemType souhrnDataZec {
            get;
            set;
        }
        
        public pojisteniOdlozenyPrijemType pojisteni {
            get;
            set;
        }
        
        public vykonavanaPoziceType vykonavanaPozice {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class identifikaceType {
        
        [System.Xml.Serialization.XmlElementAttribute("ikMpsv", typeof(string))]
        public System.Collections.Generic.List<string> ikMpsv {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("idPpv", typeof(string))]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(22)]
        public System.Collections.Generic.List<string> idPpv {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("prijmeni", typeof(string))]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public System.Collections.Generic.List<string> prijmeni {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmeno", typeof(string))]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        public System.Collections.Generic.List<string> jmeno {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datumNarozeni", typeof(System.DateTime), DataType="date")]
        public System.Collections.Generic.List<System.DateTime> datumNarozeni {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datumNastupu", typeof(System.DateTime), DataType="date")]
        public System.Collections.Generic.List<System.DateTime> datumNastupu {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("druhCinnosti", typeof(string))]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("([1-9][0-9]?)|[A-Z]{1,2}")]
        public System.Collections.Generic.List<string> druhCinnosti {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vykonavanaPoziceType {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public mistoVykonuPraceType mistoVykonuPrace {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool uplatnujiPrispevekApz {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3, MinimumLength=1)]
        public string nastrojApzKod {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool funkcniPozitky {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool docasnePrideleniEvidovano {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public docasnePrideleniType docasnePrideleni {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public fondPracovniDobyType fondPracovniDoby {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mistoVykonuPraceType {
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255, MinimumLength=1)]
        public string obec {
            get;
            set;
        }
        
        public string kodObce {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[A-Z][A-Z]")]
        public string kodStatu {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class docasnePrideleniTypeUzivatel {
        
        [System.Xml.Serialization.XmlElementAttribute("ico")]
        public string ico {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rodneCislo")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(9)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10, MinimumLength=9)]
        public string rodneCislo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zahranicniOsoba", typeof(docasnePrideleniTypeUzivatelZahranicniOsoba))]
        public docasnePrideleniTypeUzivatelZahranicniOsoba zahranicniOsoba {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class docasnePrideleniTypeUzivatelZahranicniOsoba {
        
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[A-Z][A-Z]")]
        public string kodStatu {
            get;
            set;
        }
        
        public string identifikace {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string nazev {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class fondPracovniDobyType {
        
        [MaxDigits(7, 0)]
        [FractionDigits(3)]
        public decimal stanovenyFond {
            get;
            set;
        }
        
        [MaxDigits(7, 0)]
        [FractionDigits(3)]
        public decimal sjednanyFond {
            get;
            set;
        }
        
        [MaxDigits(7, 0)]
        [FractionDigits(2)]
        public decimal stanovenaTydenniDoba {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prijemType {
        
        public danType dan {
            get;
            set;
        }
        
        public specifickaSkutecnostType specifickaSkutecnost {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class danType {
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(14)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(14, MinimumLength=1)]
        public string zakladDane {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class specifickaSkutecnostType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime vyplatniTermin {
            get;
            set;
        }
    }
}
