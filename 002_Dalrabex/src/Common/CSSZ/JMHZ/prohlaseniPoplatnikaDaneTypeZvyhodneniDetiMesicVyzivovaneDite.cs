using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dalrabex.Common.CSSZ.JMHZ
{
	[XmlType(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite
	{
		[XmlElement(Order = 0)]
		public osobaType dite { get; set; }

		[XmlElement(Order = 1)]
		public bool prukazZtpp { get; set; }

		[XmlElement(Order = 2)]
		public prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi poradi { get; set; }
	}
}
