using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Dalrabex.Common.CSSZ.JMHZ
{
	[XmlInclude(typeof(mzdaCistaOdlozenyPrijemType))]
	[XmlInclude(typeof(mzdaCistaBezPriznakuType))]
	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class mzdaCistaType
	{
		[XmlElement(Order = 0)]
		[StringLength(8, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(8)]
		public string mzdaCista { get; set; }

		[XmlElement(Order = 1)]
		public bool srazkyZeMzdyEvidovany { get; set; }
	}

	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class mzdaCistaOdlozenyPrijemType : mzdaCistaType
	{
		[XmlElement(Order = 0)]
		public vydelekOsobOZPType vydelekOZP { get; set; }

		[XmlElement(Order = 1)]
		public srazkyType srazky { get; set; }
	}

	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class vydelekOsobOZPType
	{
		[XmlElement(DataType = "date", Order = 0)]
		public DateTime mzdaOzpUhradaDatum { get; set; }

		[XmlElement(Order = 1)]
		public bool mzdaOzpHotovost { get; set; }

		[XmlElement(Order = 2)]
		public bool mzdaOzpSrazka { get; set; }
	}

	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class srazkyType
	{
		[XmlElement(Order = 0)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string srazkaPlneniZel { get; set; }

		[XmlElement(Order = 1)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string srazkaSkodaZec { get; set; }

		[XmlElement(Order = 2)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string srazkaStrava { get; set; }

		[XmlElement(Order = 3)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string srazkaZavazkyZec { get; set; }
	}

	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class mzdaCistaBezPriznakuType : mzdaCistaType
	{
		[XmlElement(Order = 0)]
		public vydelekOsobOZPType vydelekOZP { get; set; }

		[XmlElement(Order = 1)]
		public srazkyType srazky { get; set; }
	}
}
