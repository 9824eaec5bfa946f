namespace Dalrabex.Common.ZP.PPPZ {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/PrehledPlatbyZamestnavatele/v1")]
    [System.Xml.Serialization.XmlRootAttribute("prehledPlatbyZamestnavatele", Namespace="http://xmlns.vzp.cz/PrehledPlatbyZamestnavatele/v1", IsNullable=false)]
    public class prehledPlatbyZamestnavateleTyp {
        
        private string identifikacePredmetuPodaniTextField;
        
        private string identifikacePredmetuPodaniKodField;

        private string interniIdentifikacePodaniPodavateleField;
        
        private kodZdravotniPojistovnyTyp kodZdravotniPojistovnyField;
        
        private typPrehleduTyp typPrehleduField;
        
        private identifikaceZamestnavateleTyp identifikaceZamestnavateleField;
        
        private udajePlatbyTyp udajePlatbyField;

        private static System.Xml.Serialization.XmlSerializer serializerXmlField;

        /// <remarks/>
        public prehledPlatbyZamestnavateleTyp() {
            this.identifikacePredmetuPodaniTextField = "Přehled platby zaměstnavatele pro ZP 2026+";
            this.identifikacePredmetuPodaniKodField = "1079e224-84f4-46e4-99e8-6095bd282301";
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string identifikacePredmetuPodaniText {
            get {
                return this.identifikacePredmetuPodaniTextField;
            }
            set {
                this.identifikacePredmetuPodaniTextField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string identifikacePredmetuPodaniKod {
            get {
                return this.identifikacePredmetuPodaniKodField;
            }
            set {
                this.identifikacePredmetuPodaniKodField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string interniIdentifikacePodaniPodavatele {
            get {
                return this.interniIdentifikacePodaniPodavateleField;
            }
            set {
                this.interniIdentifikacePodaniPodavateleField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public kodZdravotniPojistovnyTyp kodZdravotniPojistovny {
            get {
                return this.kodZdravotniPojistovnyField;
            }
            set {
                this.kodZdravotniPojistovnyField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public typPrehleduTyp typPrehledu {
            get {
                return this.typPrehleduField;
            }
            set {
                this.typPrehleduField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public identifikaceZamestnavateleTyp identifikaceZamestnavatele {
            get {
                return this.identifikaceZamestnavateleField;
            }
            set {
                this.identifikaceZamestnavateleField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public udajePlatbyTyp udajePlatby {
            get {
                return this.udajePlatbyField;
            }
            set {
                this.udajePlatbyField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml {
            get {
                if ((serializerXmlField == null)) {
                    serializerXmlField = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(prehledPlatbyZamestnavateleTyp));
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
        public static bool Deserialize(string input, out prehledPlatbyZamestnavateleTyp obj, out System.Exception exception) {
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
        public static bool Deserialize(string input, out prehledPlatbyZamestnavateleTyp obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static prehledPlatbyZamestnavateleTyp Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return ((prehledPlatbyZamestnavateleTyp)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
        }

        /// <remarks/>
        public static prehledPlatbyZamestnavateleTyp Deserialize(System.IO.Stream s) {
            return ((prehledPlatbyZamestnavateleTyp)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out prehledPlatbyZamestnavateleTyp obj, out System.Exception exception) {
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
        public static bool LoadFromFile(string fileName, out prehledPlatbyZamestnavateleTyp obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static prehledPlatbyZamestnavateleTyp LoadFromFile(string fileName) {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/PrehledPlatbyZamestnavatele/v1")]
    public class identifikaceZamestnavateleTyp {
        
        private string identifikacniCisloPlatceField;
        
        private string nazevPlatceField;
        
        private string adresaPlatceUliceField;
        
        private string adresaPlatceCisloPopisneOrientacniField;
        
        private string adresaPlatcePscField;
        
        private string adresaPlatceObecField;

        private string adresaPlatceTelefonField;

        private static System.Xml.Serialization.XmlSerializer serializerXmlField;
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{10}")]
        public string identifikacniCisloPlatce {
            get {
                return this.identifikacniCisloPlatceField;
            }
            set {
                this.identifikacniCisloPlatceField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(80)]
        public string nazevPlatce {
            get {
                return this.nazevPlatceField;
            }
            set {
                this.nazevPlatceField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string adresaPlatceUlice {
            get {
                return this.adresaPlatceUliceField;
            }
            set {
                this.adresaPlatceUliceField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string adresaPlatceCisloPopisneOrientacni {
            get {
                return this.adresaPlatceCisloPopisneOrientacniField;
            }
            set {
                this.adresaPlatceCisloPopisneOrientacniField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{5}")]
        public string adresaPlatcePsc {
            get {
                return this.adresaPlatcePscField;
            }
            set {
                this.adresaPlatcePscField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(60)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string adresaPlatceObec {
            get {
                return this.adresaPlatceObecField;
            }
            set {
                this.adresaPlatceObecField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{1,30}")]
        public string adresaPlatceTelefon {
            get {
                return this.adresaPlatceTelefonField;
            }
            set {
                this.adresaPlatceTelefonField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml {
            get {
                if ((serializerXmlField == null)) {
                    serializerXmlField = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(identifikaceZamestnavateleTyp));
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
        public static bool Deserialize(string input, out identifikaceZamestnavateleTyp obj, out System.Exception exception) {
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
        public static bool Deserialize(string input, out identifikaceZamestnavateleTyp obj) {
            System.Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static identifikaceZamestnavateleTyp Deserialize(string input) {
            using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                return ((identifikaceZamestnavateleTyp)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
        }

        /// <remarks/>
        public static identifikaceZamestnavateleTyp Deserialize(System.IO.Stream s) {
            return ((identifikaceZamestnavateleTyp)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out identifikaceZamestnavateleTyp obj, out System.Exception exception) {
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
        public static bool LoadFromFile(string fileName, out identifikaceZamestnavateleTyp obj) {
            System.Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static identifikaceZamestnavateleTyp LoadFromFile(string fileName) {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.vzp.cz/PrehledPlatbyZamestnavatele/v1")]
    public enum typPrehleduTyp {
        
        /// <remarks/>
        radny,
        
        /// <remarks/>
        opravny,
    }
}
