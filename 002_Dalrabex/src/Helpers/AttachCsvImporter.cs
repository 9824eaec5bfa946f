/*
 * Reads an attachment CSV and attaches each valid row's file contents to the matching employee in
 * RegzecImportContext. The header row fixes column positions by exact name: empId, name and
 * filePath are required and desc is optional. Rows that are blank, too short or lack an empId or
 * filePath are skipped silently. An unknown employee logs a warning, while a missing or unreadable
 * file logs an error and is also recorded through ctx.AddError. Each attachment is built with
 * AttachTypeBuilder and passed to the employee's AddAttach.
 */
using System;
using System.IO;
using System.Text;
using Dalrabex.Logging;
using System.Linq;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public static class AttachCsvImporter
    {
        /// <summary>
        /// Imports employee attachments from CSV and binds them
        /// to EmployeeTypeBuilder objects stored in RegzecImportContext.
        /// </summary>
        public static void Import(
            string csvPath,
            RegzecImportContext ctx,
            char delimiter,
            Encoding encoding)
        {
            if (ctx == null)
                throw new ArgumentNullException(nameof(ctx));

            if (!File.Exists(csvPath))
                throw new FileNotFoundException("CSV s přílohami nebylo nalezeno", csvPath);

            using var sr = new StreamReader(csvPath, encoding);

            // --- HEADER ---
            string headerLine = sr.ReadLine();
            // A missing or blank header line ends the import without any error and leaves the
            // context unchanged.
            if (string.IsNullOrWhiteSpace(headerLine))
                return;

            // Header names must match exactly, including case and surrounding spaces, because
            // IndexOf compares the split pieces as they are.
            var header = headerLine.Split(delimiter);

            int iSqnr = Array.IndexOf(header, "sqnr");
            int iEmpId = Array.IndexOf(header, "empId");
            int iName = Array.IndexOf(header, "name");
            int iDesc = Array.IndexOf(header, "desc");
            int iFile = Array.IndexOf(header, "filePath");

            // Only desc may be absent; a missing required column aborts the whole import before
            // any row is read.
            if (iEmpId < 0 || iName < 0 || iFile < 0)
                throw new InvalidOperationException(
                    "CSV s přílohami nemá povinné sloupce (empId, name, filePath)");

            // --- ROWS ---
            while (!sr.EndOfStream)
            {
                var line = sr.ReadLine();
                if (string.IsNullOrWhiteSpace(line))
                    continue;

                var cols = line.Split(delimiter);
                // Skips rows too short to hold every required column. With empId at 1, name at 2
                // and filePath at 4, a row needs at least five fields.
                if (cols.Length <= Math.Max(iEmpId, Math.Max(iFile, iName)))
                    continue;

                string empId = cols[iEmpId].Trim();
                string name = cols[iName].Trim();
                // A null desc is ignored by AttachTypeBuilder.Desc, so the attachment simply gets
                // no description.
                string desc = iDesc >= 0 && iDesc < cols.Length ? cols[iDesc].Trim() : null;
                string filePath = cols[iFile].Trim();

                if (string.IsNullOrWhiteSpace(empId))
                    continue;

                if (string.IsNullOrWhiteSpace(filePath))
                    continue;

                var employee = ctx.FindEmployeeByEmpId(empId);
                if (employee == null)
                {
                    Logger.Warn(
                        $"Příloha ignorována – nenalezen employee emplId={empId}");
                    continue;
                }

                try
                {
                    // 🔒 existence souboru MUSÍ být testovaná NEJDŘÍV
                    if (!File.Exists(filePath))
                    {
                        string msg =
                            $"Příloha '{name}' (EMPLID={empId}): soubor neexistuje: {filePath}";
                        Logger.Error(msg);
                        ctx.AddError(msg);
                        continue;
                    }

                    byte[] data;
                    try
                    {
                        data = File.ReadAllBytes(filePath);
                    }
                    catch (Exception ioEx)
                    {
                        string msg =
                            $"Nelze načíst přílohu {filePath}: {ioEx.Message}";
                        Logger.Error(msg);
                        ctx.AddError(msg);
                        continue;
                    }

                    // AttachTypeBuilder drops a blank name or an empty byte array, so a
                    // zero-length file yields an attachment without data.
                    var attach = new AttachTypeBuilder()
                        .Name(name)
                        .Desc(desc)
                        .Data(data)
                        .Build();

                    employee.AddAttach(attach);

                    Logger.Info(
                        $"Příloha přidána: emplId={empId}, soubor={name}");
                }
                catch (Exception ex)
                {
                    string msg =
                        $"Příloha '{name}' (EmpId={empId}): nelze načíst soubor '{filePath}'. " +
                        $"Důvod: {ex.Message}";

                    Logger.Error(msg);
                    ctx.AddError(msg);
                }
            }
        }
    }
}
