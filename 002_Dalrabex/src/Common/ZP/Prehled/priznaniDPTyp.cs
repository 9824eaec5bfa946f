namespace Dalrabex.Common.ZP.Prehled {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class priznaniDPTyp {
        
        private zpusobPodaniDPTyp zpusobPodaniDPField;
        
        private System.DateTime datumPodaniOdlozenéhoDPField;

        private static System.Xml.Serialization.XmlSerializer serializerXmlField;
        
        /// <remarks/>
        public zpusobPodaniDPTyp zpusobPodaniDP {
            get {
                return this.zpusobPodaniDPField;
            }
            set {
                this.zpusobPodaniDPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime datumPodaniOdlozenéhoDP {
            get {
                return this.datumPodaniOdlozenéhoDPField;
            }
            set {
                this.datumPodaniOdlozenéhoDPField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml {
            get {
                if ((serializerXmlField == null)) {
                    serializerXmlField = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(priznaniDPTyp));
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
        public static bool Deserialize(string input, out priznaniDPTyp obj, out System.Exception exception) {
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
        public static bool Deserialize(string input, out priznaniDPTyp obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static priznaniDPTyp Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return ((priznaniDPTyp)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
        }

        /// <remarks/>
        public static priznaniDPTyp Deserialize(System.IO.Stream s) {
            return ((priznaniDPTyp)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out priznaniDPTyp obj, out System.Exception exception) {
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
        public static bool LoadFromFile(string fileName, out priznaniDPTyp obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static priznaniDPTyp LoadFromFile(string fileName) {
            string xmlString;
            using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.vzp.cz/prehledOSVC/v0")]
    public class pojistenecTypBankovniSpojeni {
        
        private string cisloUctuField;

        private string kodBankyField;

        private static System.Xml.Serialization.XmlSerializer serializerXmlField;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(16)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(16)]
        public string cisloUctu {
            get {
                return this.cisloUctuField;
            }
            set {
                this.cisloUctuField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string kodBanky {
            get {
                return this.kodBankyField;
            }
            set {
                this.kodBankyField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml {
            get {
                if ((serializerXmlField == null)) {
                    serializerXmlField = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(pojistenecTypBankovniSpojeni));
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
        public static bool Deserialize(string input, out pojistenecTypBankovniSpojeni obj, out System.Exception exception) {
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
        public static bool Deserialize(string input, out pojistenecTypBankovniSpojeni obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static pojistenecTypBankovniSpojeni Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return ((pojistenecTypBankovniSpojeni)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
        }

        /// <remarks/>
        public static pojistenecTypBankovniSpojeni Deserialize(System.IO.Stream s) {
            return ((pojistenecTypBankovniSpojeni)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out pojistenecTypBankovniSpojeni obj, out System.Exception exception) {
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
        public static bool LoadFromFile(string fileName, out pojistenecTypBankovniSpojeni obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static pojistenecTypBankovniSpojeni LoadFromFile(string fileName) {
            string xmlString;
            using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}
