namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public class intlAdrType
    {
        
        private string _str;
        
        private string _num;
        
        private string _onum;
        
        private string _pnu;
        
        private string _cit;
        
        private string _cnt;
        
        private string _ruianpoint;
        
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.StringLength(50, MinimumLength=1)]
        public string str
        {
            get
            {
                return this._str;
            }
            set
            {
                this._str = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(12)]
        [System.ComponentModel.DataAnnotations.StringLength(12, MinimumLength=1)]
        public string num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(12)]
        [System.ComponentModel.DataAnnotations.StringLength(12, MinimumLength=1)]
        public string onum
        {
            get
            {
                return this._onum;
            }
            set
            {
                this._onum = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(11)]
        [System.ComponentModel.DataAnnotations.StringLength(11, MinimumLength=1)]
        public string pnu
        {
            get
            {
                return this._pnu;
            }
            set
            {
                this._pnu = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Required()]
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
        [System.ComponentModel.DataAnnotations.Required()]
        public string cnt
        {
            get
            {
                return this._cnt;
            }
            set
            {
                this._cnt = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string ruianpoint
        {
            get
            {
                return this._ruianpoint;
            }
            set
            {
                this._ruianpoint = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml
        {
            get
            {
                if ((_serializerXml == null))
                {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(intlAdrType));
                }
                return _serializerXml;
            }
        }

        public virtual bool ShouldSerializestr()
        {
            return !string.IsNullOrEmpty(this.str);
        }

        public virtual bool ShouldSerializenum()
        {
            return !string.IsNullOrEmpty(this.num);
        }

        public virtual bool ShouldSerializeonum()
        {
            return !string.IsNullOrEmpty(this.onum);
        }
        
        public virtual bool ShouldSerializepnu()
        {
            return !string.IsNullOrEmpty(this.pnu);
        }

        public virtual bool ShouldSerializecit()
        {
            return !string.IsNullOrEmpty(this.cit);
        }

        public virtual bool ShouldSerializecnt()
        {
            return !string.IsNullOrEmpty(this.cnt);
        }

        public virtual bool ShouldSerializeruianpoint()
        {
            return !string.IsNullOrEmpty(this.ruianpoint);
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
        public static bool Deserialize(string input, out intlAdrType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(intlAdrType);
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
        public static bool Deserialize(string input, out intlAdrType obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static intlAdrType Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((intlAdrType)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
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
        public static intlAdrType Deserialize(System.IO.Stream s)
        {
            return ((intlAdrType)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out intlAdrType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(intlAdrType);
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
        public static bool LoadFromFile(string fileName, out intlAdrType obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static intlAdrType LoadFromFile(string fileName)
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
