/*
 * Checks each employee's attachments against fixed limits and records every violation as a message
 * through ctx.AddError instead of throwing, so one run collects all violations. One overload walks
 * the employees of a regzecType, and the other walks the employees held in RegzecImportContext.
 * Both apply the same rules: at most nine attachments, a filled and unique name, an allowed
 * extension, non-empty data, at most 2 MB per file and at most 4 MB in total. They differ in how
 * they report duplicate names.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Validator implementing XSD for attachments
    /// </summary>
    public static class AttachmentsTechnicalValidator
    {
        /// <summary>
        /// Compared with &gt;, so nine attachments pass and ten fail.
        /// </summary>
        private const int MaxAttachmentsPerEmployee = 9;
        /// <summary>
        /// 2 MB is 2,097,152 bytes; a file of exactly that size passes.
        /// </summary>
        private const long MaxSingleFileSize = 2L * 1024 * 1024; // 2 MB
        /// <summary>
        /// The total limit is 4,194,304 bytes. Oversized single files still count toward it, so two
        /// files of 2.5 MB produce both per-file errors and a total error.
        /// </summary>
        private const long MaxTotalSize = 4L * 1024 * 1024; // 4 MB

        /// <summary>
        /// Extensions compare case-insensitively, so 'scan.PDF' is accepted, while '.jpeg' or
        /// '.png' are not.
        /// </summary>
        static readonly HashSet<string> AllowedExtensions =
        new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
        ".doc", ".docx", ".rtf", ".xls", ".xlsx", ".pdf", ".jpg", ".txt"
        };

        /// <summary>
        /// Validates attachments with respect to each employee limits.
        /// </summary>
        /// <param name="regzec"></param>
        /// <param name="ctx"></param>
        public static void Validate(regzecType regzec, RegzecImportContext ctx)
        {
            // A null document or a null employee list is treated as nothing to validate.
            if (regzec == null || regzec.employees == null)
                return;

            foreach (var emp in regzec.employees)
            {
                var attachments = emp.attachs;

                if (attachments == null || attachments.Count == 0)
                    continue;

                // Used only in messages; a missing sqnr is shown as '?'.
                string sqnr = emp.sqnr ?? "?";

                // 1) Maximální počet příloh na pojištěnce
                if (attachments.Count > MaxAttachmentsPerEmployee)
                {
                    ctx.AddError(
                        $"Zaměstnanec SQNR={sqnr}: překročen maximální počet příloh " +
                        $"({attachments.Count}/{MaxAttachmentsPerEmployee}).");
                }

                // 2) Unikátnost názvů
                var duplicateNames = attachments
                    .Where(a => !string.IsNullOrWhiteSpace(a.name))
                    .GroupBy(a => a.name, StringComparer.OrdinalIgnoreCase)
                    .Where(g => g.Count() > 1)
                    .Select(g => g.Key)
                    .ToList();

                // Each duplicated name is reported once, whatever its count: 'a.pdf', 'A.PDF' and
                // 'a.pdf' give a single error because grouping ignores case. Blank names are left
                // out here and are reported in the loop below.
                foreach (var dup in duplicateNames)
                {
                    ctx.AddError(
                        $"Zaměstnanec SQNR={sqnr}: název přílohy '{dup}' se opakuje.");
                }

                // Only attachments that have both a name and data are added to this sum, because
                // the checks below skip the rest with continue.
                long totalSize = 0;

                foreach (var a in attachments)
                {
                    // 3) Název musí být vyplněn
                    if (string.IsNullOrWhiteSpace(a.name))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha nemá vyplněn název.");
                        continue;
                    }

                    // 4) Přípona souboru
                    string ext = Path.GetExtension(a.name);
                    // Path.GetExtension returns the text from the last dot, so 'report.final.pdf'
                    // is checked as '.pdf', and a name with no dot yields an empty string. An
                    // extension error does not skip the data and size checks that follow.
                    if (string.IsNullOrEmpty(ext))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha '{a.name}' nemá příponu.");
                    }
                    else if (!AllowedExtensions.Contains(ext))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: nepodporovaný formát přílohy '{a.name}'.");
                    }

                    // 5) Data
                    if (a.data == null || a.data.Length == 0)
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha '{a.name}' nemá žádná data.");
                        continue;
                    }

                    long size = a.data.LongLength;
                    totalSize += size;

                    // 6) Max velikost souboru
                    if (size > MaxSingleFileSize)
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha '{a.name}' přesahuje 2 MB.");
                    }
                }

                // 7) Max celková velikost
                if (totalSize > MaxTotalSize)
                {
                    ctx.AddError(
                        $"Zaměstnanec SQNR={sqnr}: celková velikost příloh překročila 4 MB.");
                }
            }
        }

        /// <summary>
        /// Validates attachments from Excel
        /// </summary>
        /// <param name="ctx"></param>
        public static void Validate(RegzecImportContext ctx)
        {
            // Unlike the overload above, this one reads ctx.Employees and their Attachments and
            // uses SqnrValue in messages.
            foreach (var emp in ctx.Employees)
            {
                var attachments = emp.Attachments;

                if (attachments == null || attachments.Count == 0)
                    continue;

                string sqnr = emp.SqnrValue ?? "?";

                // 1) Maximální počet příloh na pojištěnce
                if (attachments.Count > MaxAttachmentsPerEmployee)
                {
                    ctx.AddError(
                        $"Zaměstnanec SQNR={sqnr}: překročen maximální počet příloh " +
                        $"({attachments.Count}/{MaxAttachmentsPerEmployee}).");
                }

                // 2) Unikátní názvy
                var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                // 3) Sledování celkové velikosti
                long totalSize = 0;

                // Duplicates are detected as names are added to a case-insensitive set, so every
                // repeat after the first is reported. Three copies of 'a.pdf' give two errors,
                // unlike the single error per name in the overload above.
                foreach (var a in attachments)
                {
                    // A blank name skips the uniqueness, extension and size checks for that
                    // attachment.
                    if (string.IsNullOrWhiteSpace(a.name))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha nemá vyplněn název.");
                        continue;
                    }

                    // --- UNIKÁTNÍ NÁZEV ---
                    if (!names.Add(a.name))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: název přílohy '{a.name}' se opakuje.");
                    }

                    // Název souboru s příponou
                    string ext = Path.GetExtension(a.name);
                    if (string.IsNullOrEmpty(ext))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha '{a.name}' nemá příponu.");
                    }
                    else if (!AllowedExtensions.Contains(ext))
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: nepodporovaný formát přílohy '{a.name}'.");
                    }

                    // An attachment without data is not added to the total.
                    if (a.data == null || a.data.Length == 0)
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha '{a.name}' neobsahuje žádná data.");
                        continue;
                    }

                    long size = a.data.LongLength;
                    totalSize += size;

                    // Maximální velikost jednoho souboru
                    if (size > MaxSingleFileSize)
                    {
                        ctx.AddError(
                            $"Zaměstnanec SQNR={sqnr}: příloha '{a.name}' přesahuje 2 MB.");
                    }
                }

                // Maximální celková velikost příloh
                if (totalSize > MaxTotalSize)
                {
                    ctx.AddError(
                        $"Zaměstnanec SQNR={sqnr}: celková velikost příloh překročila 4 MB.");
                }
            }
        }
    }
}
