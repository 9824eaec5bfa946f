using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Dalrabex.Common.CSSZ.REGZEC25.V2 {
	
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9221.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.cssz.cz/REGZEC/2025")]
	public class statType {

		#region Constructors

		public statType()
		{
		}

		#endregion

		#region Class Properties

		private string _mal;
		[XmlAttribute()]
		public string mal {
			get {
				return this._mal;
			}
			set {
				this._mal = value;
			}
		}

		private string _cnt;
		[XmlAttribute()]
		public string cnt {
			get {
				return this._cnt;
			}
			set {
				this._cnt = value;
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
		
		public static bool Deserialize(string input, out statType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(statType);
			try {
				obj = Deserialize(input);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public static bool Deserialize(string input, out statType obj)
		{
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}
		
		public static statType Deserialize(string input)
		{
			StringReader stringReader = null;
			try {
				stringReader = new StringReader(input);
				return ((statType)(SerializerXml.Deserialize(XmlReader.Create(stringReader))));
			}
			finally {
				if ((stringReader != null)) {
					stringReader.Dispose();
				}
			}
		}
		
		public static statType Deserialize(System.IO.Stream s)
		{
			return ((statType)(SerializerXml.Deserialize(s)));
		}


		private static XmlSerializer _serializerXml;
		private static XmlSerializer SerializerXml {
			get {
				if ((_serializerXml == null)) {
					XmlSerializerFactory factory = new XmlSerializerFactory();
					_serializerXml = factory.CreateSerializer(typeof(statType));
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
		
		public static bool LoadFromFile(string fileName, out statType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(statType);
			try {
				obj = LoadFromFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public static bool LoadFromFile(string fileName, out statType obj)
		{
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}
		
		public static statType LoadFromFile(string fileName)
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
