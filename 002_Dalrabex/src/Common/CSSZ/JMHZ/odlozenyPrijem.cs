using System.Xml.Serialization;

namespace Dalrabex.Common.CSSZ.JMHZ
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class odlozenyPrijemType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string typ { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)] public identifikaceType identifikace { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public souhrnDataZecOdlozenyPrijemType souhrnDataZec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public pojisteniOdlozenyPrijemType pojisteni { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public vykonavanaPoziceType vykonavanaPozice { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)] public prijemType prijem { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class identifikaceType
    {
        [System.Xml.Serialization.XmlElement("datumNarozeni", Type = typeof(System.DateTime), DataType = "date", Order = 4)]
        public System.Collections.Generic.List<System.DateTime> datumNarozeni { get; set; }

        [System.Xml.Serialization.XmlElement("datumNastupu", Type = typeof(System.DateTime), DataType = "date", Order = 5)]
        public System.Collections.Generic.List<System.DateTime> datumNastupu { get; set; }

        [System.Xml.Serialization.XmlElement("druhCinnosti", Order = 6)]
        [RegularExpressionList("([1-9][0-9]?)|[A-Z]{1,2}")]
        public System.Collections.Generic.List<string> druhCinnosti { get; set; }
 
        [System.Xml.Serialization.XmlElement("idPpv", Order = 1)]
        [System.ComponentModel.DataAnnotations.MaxLength(22)]
        public System.Collections.Generic.List<string> idPpv { get; set; }

        [System.Xml.Serialization.XmlElement("ikMpsv", Order = 0)]
        public System.Collections.Generic.List<string> ikMpsv { get; set; }

        [System.Xml.Serialization.XmlElement("jmeno", Order = 3)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public System.Collections.Generic.List<string> jmeno { get; set; }

        [System.Xml.Serialization.XmlElement("prijmeni", Order = 2)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public System.Collections.Generic.List<string> prijmeni { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class vykonavanaPoziceType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public mistoVykonuPraceType mistoVykonuPrace { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public bool uplatnujiPrispevekApz { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        [System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength = 1)]
        public string nastrojApzKod { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool funkcniPozitky { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public bool docasnePrideleniEvidovano { get; set; }

        [System.Xml.Serialization.XmlArray(Order = 5)]
        [System.Xml.Serialization.XmlArrayItem("uzivatel", IsNullable = false)]
        public System.Collections.Generic.List<docasnePrideleniTypeUzivatel> docasnePrideleni { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public fondPracovniDobyType fondPracovniDoby { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mistoVykonuPraceType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.ComponentModel.DataAnnotations.StringLength(255, MinimumLength = 1)]
        public string obec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string kodObce { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Z][A-Z]")]
        public string kodStatu { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class docasnePrideleniTypeUzivatel
    {
        [System.Xml.Serialization.XmlElement("ico", Order = 0)]
        public string ico { get; set; }

        [System.Xml.Serialization.XmlElement("rodneCislo", Order = 1)]
        [System.ComponentModel.DataAnnotations.MinLength(9)]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength = 9)]
        public string rodneCislo { get; set; }

        [System.Xml.Serialization.XmlElement("zahranicniOsoba", Type = typeof(docasnePrideleniTypeUzivatelZahranicniOsoba), Order = 2)]
        public docasnePrideleniTypeUzivatelZahranicniOsoba zahranicniOsoba { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class docasnePrideleniTypeUzivatelZahranicniOsoba
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.RegularExpression("[A-Z][A-Z]")]
        public string kodStatu { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string identifikace { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string nazev { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class fondPracovniDobyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [MaxDigits(7, 0)]
        [FractionDigits(3)]
        public decimal stanovenyFond { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        [MaxDigits(7, 0)]
        [FractionDigits(3)]
        public decimal sjednanyFond { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        [MaxDigits(7, 0)]
        [FractionDigits(2)]
        public decimal stanovenaTydenniDoba { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prijemType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public danType dan { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public specifickaSkutecnostType specifickaSkutecnost { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class danType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string zakladDane { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class specifickaSkutecnostType
    {
        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 0)]
        public System.DateTime vyplatniTermin { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class ozpTppType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public identifikaceType identifikace { get; set; }

        [System.Xml.Serialization.XmlArray(Order = 1)]
        [System.Xml.Serialization.XmlArrayItem("obdobi", IsNullable = false)]
        public System.Collections.Generic.List<tppTypeObdobi> teoretickaPraktickaPriprava { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class tppTypeObdobi
    {
        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 0)]
        public System.DateTime datumOd { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 1)]
        public System.DateTime datumDo { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class jinyPrijemType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public identifikaceType identifikace { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public souhrnDataZecType souhrnDataZec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public prijemType prijem { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(souhrnDataZecVezenType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(souhrnDataZecPestounType))]
    public class souhrnDataZecType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public prijmyType prijmy { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public zalohaNaDanType zalohaNaDan { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public zvlastniSazbaDaneType zvlastniSazbaDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool prohlaseniPoplatnika { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public prohlaseniPoplatnikaDaneType prohlaseniPoplatnikaDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public rocniUhrnyType rocniUhrny { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecVezenType : souhrnDataZecType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public mzdaCistaType mzdaCista { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecPestounType : souhrnDataZecType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public zdravPojZamestnavatelType zdravPojZamestnavatel { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public zdravPojZamestnanecType zdravPojZamestnanec { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyMpsType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string prijemSrazkDanZvlSazba { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string danSrazenaZvlSazba { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string prijemZdanitelnyCelkem { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]

        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string zalohaPrijmy { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public bool rocniZuctovaniZadost { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public bool rocniZuctovaniProvedeno { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 6)]
        public rocniUhrnyMpsTypeVysledekRocnihoZuctovani vysledekRocnihoZuctovani { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rocniUhrnyMpsTypeVysledekRocnihoZuctovani
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [MaxDigits(14, 0)]
        public int preplatekRok { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecMpsType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public souhrnDataZecMpsTypePrijmy prijmy { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public souhrnDataZecMpsTypeZalohaNaDan zalohaNaDan { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public zvlastniSazbaDaneType zvlastniSazbaDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public bool prohlaseniPoplatnika { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 4)]
        public souhrnDataZecMpsTypeProhlaseniPoplatnikaDane prohlaseniPoplatnikaDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 5)]
        public rocniUhrnyMpsType rocniUhrny { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecMpsTypePrijmy
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string zuctovanoCelkem { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecMpsTypeZalohaNaDan
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string zakladDane { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string vypoctenaZaloha { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string danZalohaPoSleve { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class souhrnDataZecMpsTypeProhlaseniPoplatnikaDane
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(14)]
        [System.ComponentModel.DataAnnotations.StringLength(14, MinimumLength = 1)]
        public string zakladniSleva { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mezinarodniPronajemSilyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public identifikaceType identifikace { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public souhrnDataZecMpsType souhrnDataZec { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public prijemType prijem { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mzdaVezenType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public mzdaVezenTypeNahrady nahrady { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class mzdaVezenTypeNahrady
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength = 1)]
        public string docasnaNeschopnost { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class prubehZamestnaniVezenType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public odpracovaneHodinyType odpracovaneHodiny { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class odpracovaneHodinyType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal pocet { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public odpracovaneHodinyRozpadType rozpad { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class odpracovaneHodinyRozpadType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal prescas { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public hlubinneHornictviType hornictvi { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public rizikoType riziko { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class hlubinneHornictviType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength = 1)]
        public string smenyUran { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.ComponentModel.DataAnnotations.StringLength(8, MinimumLength = 1)]
        public string smenyOstatni { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date", Order = 2)]
        public System.DateTime expoziceNpeDosazeniDatum { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cssz.cz/JMHZ/form/1.0")]
    public class rizikoType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        [MaxDigits(8, 0)]
        [FractionDigits(3)]
        public decimal hodinyOdpracovanePocet { get; set; }

        [System.Xml.Serialization.XmlElement("kategorizaceRizika", Order = 1)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public System.Collections.Generic.List<string> kategorizaceRizika { get; set; }
    }

    /// <summary>Omezení XSD pattern pro seznam: vzor platí pro každou položku.</summary>
    public class RegularExpressionListAttribute : System.ComponentModel.DataAnnotations.RegularExpressionAttribute
    {
        public RegularExpressionListAttribute(string pattern) : base(pattern) { }

        public override bool IsValid(object value)
        {
            return value is System.Collections.Generic.IEnumerable<string> items
                ? System.Linq.Enumerable.All(items, item => base.IsValid(item))
                : base.IsValid(value);
        }
    }
}
