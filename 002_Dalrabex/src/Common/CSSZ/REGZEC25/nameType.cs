namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public class nameType
    {
        
        private string _sur;
        
        private string _ona;
        
        private string _fir;
        
        private string _tit;
        
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.StringLength(50, MinimumLength=1)]
        public string sur
        {
            get
            {
                return this._sur;
            }
            set
            {
                this._sur = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.ComponentModel.DataAnnotations.StringLength(100, MinimumLength=1)]
        public string ona
        {
            get
            {
                return this._ona;
            }
            set
            {
                this._ona = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.StringLength(50, MinimumLength=1)]
        public string fir
        {
            get
            {
                return this._fir;
            }
            set
            {
                this._fir = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.ComponentModel.DataAnnotations.StringLength(30, MinimumLength=1)]
        public string tit
        {
            get
            {
                return this._tit;
            }
            set
            {
                this._tit = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml
        {
            get
            {
                if ((_serializerXml == null))
                {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(nameType));
                }
                return _serializerXml;
            }
        }

        public virtual bool ShouldSerializesur()
        {
            return !string.IsNullOrEmpty(this.sur);
        }

        public virtual bool ShouldSerializeona()
        {
            return !string.IsNullOrEmpty(this.ona);
        }

        public virtual bool ShouldSerializefir()
        {
            return !string.IsNullOrEmpty(this.fir);
        }

        public virtual bool ShouldSerializetit()
        {
            return !string.IsNullOrEmpty(this.tit);
        }
        
        /// <remarks/>
        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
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
        
        /// <remarks/>
        public static bool Deserialize(string input, out nameType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(nameType);
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception err)
            {
                exception = err;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out nameType obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static nameType Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((nameType)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        /// <remarks/>
        public static nameType Deserialize(System.IO.Stream s)
        {
            return ((nameType)(SerializerXml.Deserialize(s)));
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out nameType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(nameType);
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out nameType obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static nameType LoadFromFile(string fileName)
        {
            System.IO.FileStream of = null;
            System.IO.StreamReader streamReader = null;
            try
            {
                of = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                streamReader = new System.IO.StreamReader(of);
                string xmlString = streamReader.ReadToEnd();
                streamReader.Close();
                of.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((of != null))
                {
                    of.Dispose();
                }
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
            }
        }
    }
}
