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
	public class nameType {

		#region Constructors

		public nameType()
		{
		}

		#endregion

		#region Class Properties

		private string _sur;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string sur {
			get {
				return this._sur;
			}
			set {
				this._sur = value;
			}
		}

		private string _ona;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 100 )]
		[StringLength( 100, MinimumLength = 1 )]
		public string ona {
			get {
				return this._ona;
			}
			set {
				this._ona = value;
			}
		}

		private string _fir;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string fir {
			get {
				return this._fir;
			}
			set {
				this._fir = value;
			}
		}

		private string _tit;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 30 )]
		[StringLength( 30, MinimumLength = 1 )]
		public string tit {
			get {
				return this._tit;
			}
			set {
				this._tit = value;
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
		
		public static bool Deserialize(string input, out nameType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(nameType);
			try {
				obj = Deserialize(input);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public static bool Deserialize(string input, out nameType obj)
		{
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}
		
		public static nameType Deserialize(string input)
		{
			StringReader stringReader = null;
			try {
				stringReader = new StringReader(input);
				return ((nameType)(SerializerXml.Deserialize(XmlReader.Create(stringReader))));
			}
			finally {
				if ((stringReader != null)) {
					stringReader.Dispose();
				}
			}
		}
		
		public static nameType Deserialize(System.IO.Stream s)
		{
			return ((nameType)(SerializerXml.Deserialize(s)));
		}


		private static XmlSerializer _serializerXml;
		private static XmlSerializer SerializerXml {
			get {
				if ((_serializerXml == null)) {
					XmlSerializerFactory factory = new XmlSerializerFactory();
					_serializerXml = factory.CreateSerializer(typeof(nameType));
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
		
		public static bool LoadFromFile(string fileName, out nameType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(nameType);
			try {
				obj = LoadFromFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public static bool LoadFromFile(string fileName, out nameType obj)
		{
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}
		
		public static nameType LoadFromFile(string fileName)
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
