namespace Dalrabex.Common.ZP.PPPZ
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xmlns.vzp.cz/PrehledPlatbyZamestnavatele/v1")]
    public partial class udajePlatbyTyp
    {

        private int _mesicHlaseni;

        private int _rokHlaseni;

        private string _pocetZamestnancu;

        private decimal _soucetZakladuPojistneho;

        private string _soucetPojistneho;

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.RegularExpression("([1-9]|1[0-2])")]
        public int mesicHlaseni
        {
            get
            {
                return this._mesicHlaseni;
            }
            set
            {
                this._mesicHlaseni = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Range(2000, 2099)]
        public int rokHlaseni
        {
            get
            {
                return this._rokHlaseni;
            }
            set
            {
                this._rokHlaseni = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        [System.ComponentModel.DataAnnotations.Required()]
        public string pocetZamestnancu
        {
            get
            {
                return this._pocetZamestnancu;
            }
            set
            {
                this._pocetZamestnancu = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Required]
        [MaxDigits(14, 0)]
        [FractionDigits(2)]
        [System.ComponentModel.DataAnnotations.Range(0, double.PositiveInfinity)]
        public decimal soucetZakladuPojistneho
        {
            get
            {
                return this._soucetZakladuPojistneho;
            }
            set
            {
                this._soucetZakladuPojistneho = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        [System.ComponentModel.DataAnnotations.Required()]
        public string soucetPojistneho
        {
            get
            {
                return this._soucetPojistneho;
            }
            set
            {
                this._soucetPojistneho = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer _serializerXml;

        private static System.Xml.Serialization.XmlSerializer SerializerXml
        {
            get
            {
                if ((_serializerXml == null))
                {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(udajePlatbyTyp));
                }
                return _serializerXml;
            }
        }

        public udajePlatbyTyp()
        {
        }

        /// <summary>
        /// Serializes current udajePlatbyTyp object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings { Indent = true, IndentChars = "  " };
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                SerializerXml.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an udajePlatbyTyp object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output udajePlatbyTyp object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out udajePlatbyTyp obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out udajePlatbyTyp obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static udajePlatbyTyp Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((udajePlatbyTyp)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <summary>
        /// Deserializes workflow markup into an udajePlatbyTyp object
        /// </summary>
        /// <param name="s">Stream object</param>
        /// <returns>udajePlatbyTyp object</returns>
        public static udajePlatbyTyp Deserialize(System.IO.Stream s)
        {
            return ((udajePlatbyTyp)(SerializerXml.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current udajePlatbyTyp object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Deserializes xml markup from file into an udajePlatbyTyp object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output udajePlatbyTyp object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out udajePlatbyTyp obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out udajePlatbyTyp obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static udajePlatbyTyp LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();

                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
