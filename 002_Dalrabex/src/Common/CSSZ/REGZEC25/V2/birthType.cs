using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Dalrabex.Common.CSSZ.REGZEC25.V2
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9221.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(       Namespace = "http://schemas.cssz.cz/REGZEC/2025" )]
	public class birthType
	{
		#region Constructors

		public birthType()
		{
		}

		#endregion

		#region Class Properties

		private System.DateTime _dat;
		[XmlAttribute( DataType = "date" )]
		public System.DateTime dat
		{
			get { return _dat; }
			set { _dat = value; }
		}

		private string _nam;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string nam
		{
			get { return _nam; }
			set { _nam = value; }
		}

		private string _cit;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string cit
		{
			get { return _cit; }
			set { _cit = value; }
		}

		private string _stat;
		[XmlAttribute()]
		public string stat
		{
			get { return _stat; }
			set { _stat = value; }
		}

		#endregion

		#region Serialize/Deserialize

		public virtual string Serialize()
		{
			StreamReader streamReader = null;
			MemoryStream memoryStream = null;
			try
			{
				memoryStream = new MemoryStream();
				XmlWriterSettings settings = new XmlWriterSettings();
				XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
				SerializerXml.Serialize(xmlWriter, this);
				memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
				streamReader = new StreamReader(memoryStream);
				return streamReader.ReadToEnd();
			}
			finally
			{
				if (streamReader != null)
					streamReader.Dispose();
				if (memoryStream != null)
					memoryStream.Dispose();
			}
		}

		public static bool Deserialize(string input, out birthType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(birthType);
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

		public static bool Deserialize(string input, out birthType obj)
		{
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}

		public static birthType Deserialize(string input)
		{
			StringReader stringReader = null;
			try
			{
				stringReader = new StringReader(input);
				return (birthType)(SerializerXml.Deserialize(XmlReader.Create(stringReader)));
			}
			finally
			{
				if (stringReader != null)
					stringReader.Dispose();
			}
		}

		public static birthType Deserialize(System.IO.Stream s)
		{
			return (birthType)SerializerXml.Deserialize(s);
		}

		private static XmlSerializer _serializerXml;
		private static XmlSerializer SerializerXml
		{
			get
			{
				if ((_serializerXml == null))
				{
					XmlSerializerFactory factory = new XmlSerializerFactory();
					_serializerXml = factory.CreateSerializer(typeof(birthType));
				}
				return _serializerXml;
			}
		}

		#endregion

		#region Save/Load Methods

		public virtual bool SaveToFile(string fileName, out System.Exception exception)
		{
			exception = null;
			try
			{
				this.SaveToFile(fileName);
				return true;
			}
			catch (System.Exception ex)
			{
				exception = ex;
				return false;
			}
		}

		public virtual void SaveToFile(string fileName)
		{
			StreamWriter streamWriter = null;
			try
			{
				string buffer = this.Serialize();
				System.IO.FileInfo fileInfo;
				fileInfo = new System.IO.FileInfo(fileName);
				streamWriter = fileInfo.CreateText();
				streamWriter.WriteLine(buffer);
				streamWriter.Close();
			}
			finally
			{
				if (streamWriter != null)
					streamWriter.Dispose();
			}
		}

		public static bool LoadFromFile(string fileName, out birthType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(birthType);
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

		public static bool LoadFromFile(string fileName, out birthType obj)
		{
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}

		public static birthType LoadFromFile(string fileName)
		{
			System.IO.FileStream fileStream = null;
			StreamReader streamReader = null;
			try
			{
				fileStream = new System.IO.FileStream(fileName, FileMode.Open, System.IO.FileAccess.Read);
				streamReader = new StreamReader(fileStream);
				string xmlString = streamReader.ReadToEnd();
				streamReader.Close();
				fileStream.Close();
				return Deserialize(xmlString);
			}
			finally
			{
				if (fileStream != null)
					fileStream.Dispose();
				if (streamReader != null)
					streamReader.Dispose();
			}
		}
		#endregion
	}
}
