namespace Dalrabex.Common.CSSZ.JMHZ {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/JMHZ/form/1.0")]
    public partial class nahradyType {
        
        private string mzdyZuctovaneField;
        
        private string dovolenaField;
        
        private string svatkyField;
        
        private string prekazkyZamestnavatelField;
        
        private string prekazkyZamestnanecField;
        
        private string docasnaNeschopnostField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string mzdyZuctovane {
            get {
                return this.mzdyZuctovaneField;
            }
            set {
                this.mzdyZuctovaneField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string dovolena {
            get {
                return this.dovolenaField;
            }
            set {
                this.dovolenaField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string svatky {
            get {
                return this.svatkyField;
            }
            set {
                this.svatkyField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string prekazkyZamestnavatel {
            get {
                return this.prekazkyZamestnavatelField;
            }
            set {
                this.prekazkyZamestnavatelField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength=1)]
        public string prekazkyZamestnanec {
            get {
                return this.prekazkyZamestnanecField;
            }
            set {
                this.prekazkyZamestnanecField = value;
            }
        }
        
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
}
