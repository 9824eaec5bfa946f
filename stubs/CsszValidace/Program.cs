// Stand-in for the ČSSZ ePodání validation service: validates each posted XML against all XSD files of a folder and
// answers <validace><chyba formular="…" kod="…">popis</chyba>…</validace>, one chyba per problem (none when valid).
// Usage: mono CsszValidace.exe <port> <xsd folder>   (listens on http://127.0.0.1:<port>/, any path)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace CsszValidace
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var schemas = new XmlSchemaSet();
            foreach (var xsd in Directory.GetFiles(args[1]).Where(f => f.EndsWith(".xsd", StringComparison.OrdinalIgnoreCase)))
                schemas.Add(null, xsd);
            schemas.Compile();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Validační služba ČSSZ (náhrada) naslouchá na http://127.0.0.1:" + args[0] + "/");

            while (true)
            {
                var ctx = listener.GetContext();
                try
                {
                    string xml;
                    using (var reader = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding))
                        xml = reader.ReadToEnd();
                    var body = Encoding.UTF8.GetBytes(new XElement("validace", Validate(xml, schemas)).ToString());
                    ctx.Response.ContentType = "application/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Chyba požadavku: " + ex.Message);
                }
            }
        }

        private static List<XElement> Validate(string xml, XmlSchemaSet schemas)
        {
            var errors = new List<XElement>();
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
            }
            catch (XmlException ex)
            {
                errors.Add(Chyba("", "1", "XML nelze načíst, nelze ověřit podle XML schématu: " + ex.Message));
                return errors;
            }
            doc.Schemas = schemas;
            doc.Validate((sender, e) => errors.Add(Chyba(Formular((e.Exception as XmlSchemaValidationException)?.SourceObject as XmlNode), "2", "Chyba podle XML schématu: " + e.Message)));
            if (doc.DocumentElement.SchemaInfo.Validity == XmlSchemaValidity.NotKnown)
                errors.Add(Chyba("", "3", "Element '" + doc.DocumentElement.Name + "' (" + doc.DocumentElement.NamespaceURI + ") nelze ověřit, chybí jeho definice v XML schématu."));
            return errors;
        }

        private static XElement Chyba(string formular, string kod, string popis)
        {
            return new XElement("chyba", new XAttribute("formular", formular), new XAttribute("kod", kod), popis);
        }

        // Formulář, ve kterém chyba leží: JMHZ formularOsoby -> hlavicka/idFormulare, REGZEC employee -> @sqnr.
        private static string Formular(XmlNode node)
        {
            for (; node != null; node = node is XmlAttribute a ? a.OwnerElement : node.ParentNode)
            {
                if (node.LocalName == "formularOsoby")
                    return node.SelectSingleNode("*[local-name()='hlavicka']/*[local-name()='idFormulare']")?.InnerText.Trim() ?? "";
                if (node.LocalName == "employee")
                    return ((XmlElement)node).GetAttribute("sqnr");
            }
            return "";
        }
    }
}
