namespace Dalrabex.Common.CSSZ.REGZEC25
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/REGZEC/2025")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public class clientType
    {
        
        private nameType _name;
        
        private birthType _birth;
        
        private statType _stat;
        
        private intlAdrType _adr;
        
        private czAdrType _fdr;
        
        private intlAdrType _cdr;
        
        private rdrType _rdr;
        
        private taxidrezidType _taxidrezid;
        
        private proofidType _proofid;
        
        private string _bno;
        
        private string _ikmpsv;
        
        private string _vcp;
        
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        /// <remarks/>
        public clientType()
        {
            this._proofid = new proofidType();
            this._taxidrezid = new taxidrezidType();
            this._rdr = new rdrType();
            this._cdr = new intlAdrType();
            this._fdr = new czAdrType();
            this._adr = new intlAdrType();
            this._stat = new statType();
            this._birth = new birthType();
            this._name = new nameType();
        }

        /// <remarks/>
        public nameType name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <remarks/>
        public birthType birth
        {
            get
            {
                return this._birth;
            }
            set
            {
                this._birth = value;
            }
        }
        
        /// <remarks/>
        public statType stat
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
        
        /// <remarks/>
        public intlAdrType adr
        {
            get
            {
                return this._adr;
            }
            set
            {
                this._adr = value;
            }
        }
        
        /// <remarks/>
        public czAdrType fdr
        {
            get
            {
                return this._fdr;
            }
            set
            {
                this._fdr = value;
            }
        }
        
        /// <remarks/>
        public intlAdrType cdr
        {
            get
            {
                return this._cdr;
            }
            set
            {
                this._cdr = value;
            }
        }
        
        /// <remarks/>
        public rdrType rdr
        {
            get
            {
                return this._rdr;
            }
            set
            {
                this._rdr = value;
            }
        }
        
        /// <remarks/>
        public taxidrezidType taxidrezid
        {
            get
            {
                return this._taxidrezid;
            }
            set
            {
                this._taxidrezid = value;
            }
        }
        
        /// <remarks/>
        public proofidType proofid
        {
            get
            {
                return this._proofid;
            }
            set
            {
                this._proofid = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.MinLength(9)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength=9)]
        public string bno
        {
            get
            {
                return this._bno;
            }
            set
            {
                this._bno = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ikmpsv
        {
            get
            {
                return this._ikmpsv;
            }
            set
            {
                this._ikmpsv = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string vcp
        {
            get
            {
                return this._vcp;
            }
            set
            {
                this._vcp = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer SerializerXml
        {
            get
            {
                if ((_serializerXml == null))
                {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(clientType));
                }
                return _serializerXml;
            }
        }

        public virtual bool ShouldSerializename()
        {
            return this._name != null;
        }

        public virtual bool ShouldSerializebirth()
        {
            return this._birth != null;
        }

        public virtual bool ShouldSerializestat()
        {
            return this._stat != null;
        }

        public virtual bool ShouldSerializeadr()
        {
            return this._adr != null;
        }

        public virtual bool ShouldSerializefdr()
        {
            return this._fdr != null;
        }

        public virtual bool ShouldSerializecdr()
        {
            return this._cdr != null;
        }

        public virtual bool ShouldSerializerdr()
        {
            return this._rdr != null;
        }

        public virtual bool ShouldSerializetaxidrezid()
        {
            return this._taxidrezid != null;
        }
        
        public virtual bool ShouldSerializeproofid()
        {
            return this._proofid != null;
        }

        public virtual bool ShouldSerializebno()
        {
            return !string.IsNullOrEmpty(this.bno);
        }

        public virtual bool ShouldSerializeikmpsv()
        {
            return !string.IsNullOrEmpty(this.ikmpsv);
        }

        public virtual bool ShouldSerializevcp()
        {
            return !string.IsNullOrEmpty(this.vcp);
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
        public static bool Deserialize(string input, out clientType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(clientType);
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
        public static bool Deserialize(string input, out clientType obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static clientType Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((clientType)(SerializerXml.Deserialize(System.Xml.XmlReader.Create(stringReader))));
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
        public static clientType Deserialize(System.IO.Stream s)
        {
            return ((clientType)(SerializerXml.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out clientType obj, out System.Exception exception)
        {
            exception = null;
            obj = default(clientType);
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
        public static bool LoadFromFile(string fileName, out clientType obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static clientType LoadFromFile(string fileName)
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
