namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public class birthType
    {
        
        private bool _shouldSerializedat;
        
        private System.DateTime _dat;
        
        private string _nam;
        
        private string _cit;
        
        private string _stat;
        
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dat
        {
            get
            {
                return this._dat;
            }
            set
            {
                this._dat = value;
                this._shouldSerializedat = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.StringLength(50, MinimumLength=1)]
        public string nam
        {
            get
            {
                return this._nam;
            }
            set
            {
                this._nam = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.StringLength(50, MinimumLength=1)]
        public string cit
        {
            get
            {
                return this._cit;
            }
            set
            {
                this._cit = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                this._stat = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml
        {
            get
            {
                if ((_serializerXml == null))
                {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(birthType));
                }
                return _serializerXml;
            }
        }

        public virtual bool ShouldSerializedat()
        {
            if (_shouldSerializedat)
            {
                return true;
            }
            else
            {
                return this._dat != default(System.DateTime);
            }
        }

        public virtual bool ShouldSerializenam()
        {
            return !string.IsNullOrEmpty(this.nam);
        }

        public virtual bool ShouldSerializecit()
        {
            return !string.IsNullOrEmpty(this.cit);
        }

        public virtual bool ShouldSerializestat()
        {
            return !string.IsNullOrEmpty(this.stat);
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
        public static bool Deserialize(string input, out birthType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(birthType);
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
        public static bool Deserialize(string input, out birthType obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static birthType Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((birthType)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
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
        public static birthType Deserialize(System.IO.Stream s)
        {
            return ((birthType)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out birthType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(birthType);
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
        public static bool LoadFromFile(string fileName, out birthType obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static birthType LoadFromFile(string fileName)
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
