using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Třída pro generování C# tříd z XSD souborů.
    /// </summary>
    public class XsdClassGenerator
    {
        /// <summary>
        /// Vygeneruje C# třídy z XSD souborů v daném adresáři.
        /// </summary>
        /// <param name="xsdDirectory">Adresář s XSD soubory</param>
        /// <param name="outputFile">Výstupní soubor</param>
        /// <param name="namespaceName">Název namespace</param>
        public static void Generate(string xsdDirectory, string outputFile, string namespaceName = "GeneratedSchemas")
        {
            if (!Directory.Exists(xsdDirectory))
                throw new DirectoryNotFoundException($"Adresář '{xsdDirectory}' neexistuje.");

            // Files in subdirectories are not read.
            var xsdFiles = Directory.GetFiles(xsdDirectory, "*.xsd", SearchOption.TopDirectoryOnly);
            if (xsdFiles.Length == 0)
                throw new FileNotFoundException("V adresáři nebyly nalezeny žádné XSD soubory.");

            var schemas = new XmlSchemas();

            // 1) Načti všechny XSD soubory
            foreach (var file in xsdFiles)
            {
                using (var fs = File.OpenRead(file))
                {
                    // Schema warnings and errors both go to this handler and are printed as
                    // warnings.
                    var xsd = XmlSchema.Read(fs, (sender, args) =>
                    {
                        Console.WriteLine("[XSD WARNING] " + args.Message);
                    });

                    schemas.Add(xsd);
                }
            }

            // 2) Spoj a nech .NET zkompletovat typy
            schemas.Compile(null, true);

            // 3) Importuj schémata
            var xsdImporter = new XmlSchemaImporter(schemas);

            // 4) Převod (schema -> CodeDOM)
            CodeNamespace nSpace = new CodeNamespace(namespaceName);
            CodeCompileUnit cUnit = new CodeCompileUnit();
            cUnit.Namespaces.Add(nSpace);
            // The exporter writes every mapping into nSpace. The loops below feed it both global
            // elements and named types.
            var exporter = new XmlCodeExporter(nSpace, cUnit);

            // 5) Vezmi i elementy (root elements), které nejsou nikde referencovány typově, 
            //    např. <MFin_6044 id="...">...</MFin_6044>
            foreach (XmlSchema schema in schemas)
            {
                // Projdi všechny "global elements"
                foreach (XmlSchemaElement xsdEl in schema.Elements.Values)
                {
                    // Importuj
                    XmlTypeMapping tm = xsdImporter.ImportTypeMapping(xsdEl.QualifiedName);
                    // Exportuj
                    exporter.ExportTypeMapping(tm);
                }

                // Projdi všechny typy (complex/simple) v daném schema 
                // (znovu, i z jiných schémat)
                foreach (XmlSchemaType st in schema.SchemaTypes.Values)
                {
                    // Importuj
                    XmlTypeMapping tm = xsdImporter.ImportSchemaType(st.QualifiedName);
                    // Exportuj
                    exporter.ExportTypeMapping(tm);
                }
            }

            // 6) Zapiš do souboru
            using (var writer = new StreamWriter(outputFile, false))
            {
                var provider = CodeDomProvider.CreateProvider("CSharp");
                // "C" style puts braces on their own lines, with a four-space indent.
                var opts = new CodeGeneratorOptions
                {
                    BracingStyle = "C",
                    IndentString = "    "
                };

                provider.GenerateCodeFromCompileUnit(cUnit, writer, opts);
            }

            Console.WriteLine($"Generování dokončeno. Výstupní soubor: {outputFile}");
        }
    }
}
