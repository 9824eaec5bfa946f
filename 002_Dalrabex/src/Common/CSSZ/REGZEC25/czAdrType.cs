using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Dalrabex.Common.CSSZ.REGZEC25
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9221.0")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(       Namespace = "http://schemas.cssz.cz/REGZEC/2025" )]
	public class czAdrType
	{
		#region Constructors

		public czAdrType()
		{
		}

		#endregion

		#region Class Properties

		private string _str;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 50 )]
		[StringLength( 50, MinimumLength = 1 )]
		public string str
		{
			get { return _str; }
			set { _str = value; }
		}

		private string _num;
		[XmlAttribute( DataType = "nonNegativeInteger" )]
		[Required]
		public string num
		{
			get { return _num; }
			set { _num = value; }
		}

		private string _onum;
		[XmlAttribute()]
		[MinLength( 1 )]
		[MaxLength( 12 )]
		[StringLength( 12, MinimumLength = 1 )]
		public string onum
		{
			get { return _onum; }
			set { _onum = value; }
		}

		private string _pnu;
		[XmlAttribute()]
		[Required]
		[RegularExpression( @"\d{5}" )]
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
		public string cit
		{
			get { return _cit; }
			set { _cit = value; }
		}

		private string _ruianpoint;
		[XmlAttribute( DataType = "nonNegativeInteger" )]
		public string ruianpoint
		{
			get { return _ruianpoint; }
			set { _ruianpoint = value; }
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

		public static bool Deserialize(string input, out czAdrType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(czAdrType);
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

		public static bool Deserialize(string input, out czAdrType obj)
		{
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}

		public static czAdrType Deserialize(string input)
		{
			StringReader stringReader = null;
			try
			{
				stringReader = new StringReader(input);
				return (czAdrType)(SerializerXml.Deserialize(XmlReader.Create(stringReader)));
			}
			finally
			{
				if (stringReader != null)
					stringReader.Dispose();
			}
		}

		public static czAdrType Deserialize(System.IO.Stream s)
		{
			return (czAdrType)SerializerXml.Deserialize(s);
		}

		private static XmlSerializer _serializerXml;
		private static XmlSerializer SerializerXml
		{
			get
			{
				if ((_serializerXml == null))
				{
					XmlSerializerFactory factory = new XmlSerializerFactory();
					_serializerXml = factory.CreateSerializer(typeof(czAdrType));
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

		public static bool LoadFromFile(string fileName, out czAdrType obj, out System.Exception exception)
		{
			exception = null;
			obj = default(czAdrType);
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

		public static bool LoadFromFile(string fileName, out czAdrType obj)
		{
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}

		public static czAdrType LoadFromFile(string fileName)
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
