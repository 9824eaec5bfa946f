using System;
using System.Collections.Generic;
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
	public class rocniUhrnyType
	{
		[XmlElement(Order = 0)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string prijemSrazkDanZvlSazba { get; set; }

		[XmlElement(Order = 1)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string danSrazenaZvlSazba { get; set; }

		[XmlElement(Order = 2)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string prijemZdanitelnyCelkem { get; set; }

		[XmlElement(Order = 3)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string prijemZdanitelnyDoplatek { get; set; }

		[XmlElement(Order = 4)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string zalohaPrijmy { get; set; }

		[XmlElement(Order = 5)]
		[StringLength(14, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(14)]
		public string zalohaDoplatky { get; set; }

		[XmlElement(Order = 6)]
		public bool rocniZuctovaniZadost { get; set; }

		[XmlElement(Order = 7)]
		public bool rocniZuctovaniProvedeno { get; set; }

		[XmlElement(Order = 8)]
		public rocniUhrnyTypeVysledekRocnihoZuctovani vysledekRocnihoZuctovani { get; set; }
	}

	[XmlType(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class rocniUhrnyTypeVysledekRocnihoZuctovani
	{
		[XmlElement(Order = 0)]
		[MaxDigits(14, 0)]
		public int preplatekRok { get; set; }

		[XmlElement(Order = 1)]
		[MaxDigits(14, 0)]
		public int danPreplatekRok { get; set; }

		[XmlElement(Order = 2)]
		[MaxDigits(14, 0)]
		public int danBonusPreplatekRok { get; set; }

		[XmlElement(Order = 3)]
		public bool uplatnenaSlevaNaPartnera { get; set; }

		[XmlArray(Order = 4)]
		[XmlArrayItem("partner", IsNullable = false)]
		public List<rocniUhrnyTypeVysledekRocnihoZuctovaniPartner> slevaNaPartnera { get; set; }

		[XmlElement(Order = 5)]
		public bool uplatnenoZvyhodneniNaDeti { get; set; }

		[XmlElement(Order = 6)]
		public rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDeti zvyhodneniNaDeti { get; set; }
	}

	[XmlType(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class rocniUhrnyTypeVysledekRocnihoZuctovaniPartner
	{
		[XmlElement(Order = 0)]
		public osobaType partnerUdaje { get; set; }

		[XmlArray(Order = 1)]
		[XmlArrayItem("dite", IsNullable = false)]
		public List<osobaType> deti { get; set; }

		[XmlElement(Order = 2)]
		public bool prukazZtpp { get; set; }

		[XmlElement(Order = 3)]
		[StringLength(2, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(2)]
		public string slevaPocetMesicu { get; set; }

		[XmlElement(Order = 4)]
		[StringLength(2, MinimumLength = 1)]
		[MinLength(1)]
		[MaxLength(2)]
		public string slevaPocetMesicuZtpp { get; set; }
	}

	[XmlType(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDeti
	{
		[XmlElement(Order = 0)]
		public bool vyzivujeJinaOsoba { get; set; }

		[XmlArray(Order = 1)]
		[XmlArrayItem("jinaOsoba", IsNullable = false)]
		public List<rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiJinaOsoba> jineOsoby { get; set; }

		[XmlArray(Order = 2)]
		[XmlArrayItem("vyzivovaneDite", IsNullable = false)]
		public List<rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiVyzivovaneDite> vyzivovaneDeti { get; set; }
	}

	[XmlType(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiJinaOsoba
	{
		[XmlElement(Order = 0)]
		public osobaType osoba { get; set; }

		[XmlElement(Order = 1)]
		[RegularExpression("(A|N){12}")]
		public string mesiceVyzivovani { get; set; }
	}

	[XmlType(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
	[GeneratedCode("System.Xml", "4.8.9221.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public class rocniUhrnyTypeVysledekRocnihoZuctovaniZvyhodneniNaDetiVyzivovaneDite
	{
		[XmlElement(Order = 0)]
		public osobaType dite { get; set; }

		[XmlElement(Order = 1)]
		[RegularExpression("(A|N){12}")]
		public string prukazZtpp { get; set; }

		[XmlElement(Order = 2)]
		[RegularExpression("([1-3]|N){12}")]
		public string poradi { get; set; }
	}
}
