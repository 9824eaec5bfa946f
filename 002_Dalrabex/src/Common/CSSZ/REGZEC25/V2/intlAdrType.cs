using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Dalrabex.Common.CSSZ.REGZEC25.V2 {

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9221.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.cssz.cz/REGZEC/2025")]
	public class intlAdrType {

		#region Constructors

		public intlAdrType()
		{
		}

		#endregion

		#region Class Properties

		private string _str;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string str {
			get {
				return this._str;
			}
			set {
				this._str = value;
			}
		}

		private string _num;
		[XmlAttribute()]
		[Required]
		[MinLength( 1 )]
		[MaxLength( 12 )]
		[StringLength( 12, MinimumLength = 1 )]
		public string num {
			get {
				return this._num;
			}
			set {
				this._num = value;
			}
		}

		private string _onum;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 12 )]
		[StringLength( 12, MinimumLength = 1 )]
		public string onum {
			get {
				return this._onum;
			}
			set {
				this._onum = value;
			}
		}

		private string _pnu;
		[XmlAttribute()]
		[Required]
		[MinLength( 1 )]
		[MaxLength( 11 )]
		[StringLength( 11, MinimumLength = 1 )]
		public string pnu
		{
			get { return _pnu; }
			set { _pnu = value; }
		}

		private string _cit;
		[XmlAttribute()]
		[Required]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string cit {
			get {
				return this._cit;
			}
			set {
				this._cit = value;
			}
		}

		private string _cnt;
		[XmlAttribute()]
		[Required]
		public string cnt
		{
			get { return _cnt; }
			set { _cnt = value; }
		}

		private string _ruianpoint;
		[XmlAttribute(DataType="nonNegativeInteger")]
		public string ruianpoint {
			get {
				return this._ruianpoint;
			}
			set {
				this._ruianpoint = value;
			}
		}

		#endregion


		#region Serialize/Deserialize

		public virtual string Serialize()
		{
			StreamReader streamReader = null;
			MemoryStream memoryStream = null;
			try {
				memoryStream = new MemoryStream();
				XmlWriterSettings settings = new XmlWriterSettings();
				XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
				SerializerXml.Serialize(xmlWriter, this);
				memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
				streamReader = new StreamReader(memoryStream);
				return streamReader.ReadToEnd();
			}
			finally {
				if ((streamReader != null)) {
					streamReader.Dispose();
				}
				if ((memoryStream != null)) {
					memoryStream.Dispose();
				}
			}
		}

		public static bool Deserialize(string input, out intlAdrType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(intlAdrType);
			try {
				obj = Deserialize(input);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}

		public static bool Deserialize(string input, out intlAdrType obj)
		{
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}

		public static intlAdrType Deserialize(string input)
		{
			StringReader stringReader = null;
			try {
				stringReader = new StringReader(input);
				return ((intlAdrType)(SerializerXml.Deserialize(XmlReader.Create(stringReader))));
			}
			finally {
				if ((stringReader != null)) {
					stringReader.Dispose();
				}
			}
		}

		public static intlAdrType Deserialize(System.IO.Stream s)
		{
			return ((intlAdrType)(SerializerXml.Deserialize(s)));
		}


		private static XmlSerializer _serializerXml;
		private static XmlSerializer SerializerXml {
			get {
				if ((_serializerXml == null)) {
					XmlSerializerFactory factory = new XmlSerializerFactory();
					_serializerXml = factory.CreateSerializer(typeof(intlAdrType));
				}
				return _serializerXml;
			}
		}
		#endregion


		#region Save/Load Methods

		public virtual bool SaveToFile(string fileName, out System.Exception exception)
		{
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

		public virtual void SaveToFile(string fileName)
		{
			StreamWriter streamWriter = null;
			try {
				string xmlString = this.Serialize();
				System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
				streamWriter = xmlFile.CreateText();
				streamWriter.WriteLine(xmlString);
				streamWriter.Close();
			}
			finally {
				if ((streamWriter != null)) {
					streamWriter.Dispose();
				}
			}
		}

		public static bool LoadFromFile(string fileName, out intlAdrType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(intlAdrType);
			try {
				obj = LoadFromFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}

		public static bool LoadFromFile(string fileName, out intlAdrType obj)
		{
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}

		public static intlAdrType LoadFromFile(string fileName)
		{
			System.IO.FileStream file = null;
			StreamReader sr = null;
			try {
				file = new System.IO.FileStream(fileName, FileMode.Open, System.IO.FileAccess.Read);
				sr = new StreamReader(file);
				string xmlString = sr.ReadToEnd();
				sr.Close();
				file.Close();
				return Deserialize(xmlString);
			}
			finally {
				if ((file != null)) {
					file.Dispose();
				}
				if ((sr != null)) {
					sr.Dispose();
				}
			}
		}

		#endregion
	}

}
