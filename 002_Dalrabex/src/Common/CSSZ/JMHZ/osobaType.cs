using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Dalrabex.Common.CSSZ.JMHZ
{
	/// <summary>Definice typu hodnot - osoba</summary>
	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class osobaType
	{
		[XmlElement(Order = 0)]
		[StringLength(100)]
		[MaxLength(100)]
		public string jmeno { get; set; }

		[XmlElement(Order = 1)]
		[StringLength(100)]
		[MaxLength(100)]
		public string prijmeni { get; set; }

		[XmlElement(DataType = "date", Order = 2)]
		public DateTime datumNarozeni { get; set; }

		[XmlElement(Order = 3)]
		[StringLength(10, MinimumLength = 9)]
		[MinLength(9)]
		[MaxLength(10)]
		public string rodneCislo { get; set; }
	}
}
