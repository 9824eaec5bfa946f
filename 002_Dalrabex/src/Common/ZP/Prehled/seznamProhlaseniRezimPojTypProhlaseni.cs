namespace Dalrabex.Common.ZP.Prehled {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class seznamProhlaseniRezimPojTypProhlaseni {
        
        private string klicProhlaseniField;

        private System.Collections.Generic.List<int> seznamMesicuField;

        private System.Collections.Generic.List<string> rodneCisloDiteteField;

        private static System.Xml.Serialization.XmlSerializer serializerXmlField;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(30, MinimumLength=1)]
        public string klicProhlaseni {
            get {
                return this.klicProhlaseniField;
            }
            set {
                this.klicProhlaseniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mesic", IsNullable=false)]
        public System.Collections.Generic.List<int> seznamMesicu {
            get {
                return this.seznamMesicuField;
            }
            set {
                this.seznamMesicuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rodneCisloDitete")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{9}|\\d{10}")]
        public System.Collections.Generic.List<string> rodneCisloDitete {
            get {
                return this.rodneCisloDiteteField;
            }
            set {
                this.rodneCisloDiteteField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml {
            get {
                if ((serializerXmlField == null)) {
                    serializerXmlField = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(seznamProhlaseniRezimPojTypProhlaseni));
                }
                return serializerXmlField;
            }
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "  ";
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
                SerializerXml.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                    return streamReader.ReadToEnd();
                }
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out seznamProhlaseniRezimPojTypProhlaseni obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out seznamProhlaseniRezimPojTypProhlaseni obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static seznamProhlaseniRezimPojTypProhlaseni Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return ((seznamProhlaseniRezimPojTypProhlaseni)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
        }

        /// <remarks/>
        public static seznamProhlaseniRezimPojTypProhlaseni Deserialize(System.IO.Stream s) {
            return ((seznamProhlaseniRezimPojTypProhlaseni)(SerializerXml.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName) {
            string xmlString = this.Serialize();
            System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
            using (System.IO.StreamWriter streamWriter = xmlFile.CreateText()) {
                streamWriter.WriteLine(xmlString);
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out seznamProhlaseniRezimPojTypProhlaseni obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out seznamProhlaseniRezimPojTypProhlaseni obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static seznamProhlaseniRezimPojTypProhlaseni LoadFromFile(string fileName) {
            string xmlString;
            using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}
