using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Dalrabex.Common.CSSZ.JMHZ
{
	[XmlType(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class zdravPojZamestnanecType
	{
		[XmlElement(Order = 0)]
		[StringLength(12, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(12)]
		public string zdravotniPojisteni { get; set; }
	}
}
