namespace Dalrabex.Common.CSSZ.JMHZ.v_puvodni_xsd {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(mzdaCistaOdlozenyPrijemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(mzdaCistaBezPriznakuType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mzdaCistaType {
        
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(8, MinimumLength=1)]
        public string mzdaCista {
            get;
            set;
        }
        
        public bool srazkyZeMzdyEvidovany {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mzdaCistaBezPriznakuType : mzdaCistaType {
        
        public vydelekOsobOZPType vydelekOZP {
            get;
            set;
        }
        
        public srazkyType srazky {
            get;
            set;
        }
    }
}
