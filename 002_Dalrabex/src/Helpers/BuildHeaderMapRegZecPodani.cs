/*
 * Supplies the REGZEC lookup from short column keys to XML locations. It passes an array of (key,
 * path) pairs to HeaderMapBuilder.Build together with the label "REGZEC" and returns whatever that
 * call produces. Unlike the PVPOJ variant, the result goes straight back to the caller and is not
 * stored in a field, so every call goes through HeaderMapBuilder.Build again. Paths are dotted
 * element steps ending in an @attribute, with [n] choosing a repeated element by zero-based
 * position. SaveToMapFile can dump such a map as key=value lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalrabex.Logging;


namespace Dalrabex.Helpers
{
    public class BuildHeaderMapRegZecPodani
    {
        // Case-insensitive map: key -> XML path
        private static Dictionary<string, string> _headerMap;

        /// <summary>
        /// Builds the full header map for REGZEC.
        /// Pozn.: reference na DataObject se už neřeší, mapping věnujeme čistě na XML pole/atributy.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // Each tuple is key first, path second. Attribute names recur under different parents,
            // so the key's trailing letters keep them apart: citA, citF, citC, citCB, citO and
            // citJ_ all end in @cit, under client.adr, client.fdr, client.cdr, client.birth, forin
            // and job respectively. A new entry therefore needs a key no other block uses. Deeper
            // paths chain elements, so nameP_ reaches the name attribute of job's position child.
            return HeaderMapBuilder.Build(new[]
            {
                // Z1:
                ("empId", "@empId"),
                ("sqnrE",    "@sqnr"),
                ("depE",  "@dep"),
                ("actE",   "@act"),
                ("datE", "@dat"),
                ("froE",   "@fro"),

                // Z2 - client
                ("bnoCN", "client.@bno"),
                ("ikmpsvCN_", "client.@ikmpsv"),
                ("vcpCN_", "client.@vcp"),

                ("surCN", "client.name.@sur"),
                ("firCN", "client.name.@fir"),
                ("onaCN", "client.name.@ona"),
                ("titCN", "client.name.@tit"),
                ("datCB", "client.birth.@dat"),

                ("namCB", "client.birth.@nam"),
                ("citCB", "client.birth.@cit"),
                ("statCB_", "client.birth.@stat"),

                ("malCS", "client.stat.@mal"),
                ("cntCS", "client.stat.@cnt"),
                ("strA", "client.adr.@str"),
                ("numA", "client.adr.@num"),
                ("onumA_", "client.adr.@onum"),
                ("pnuA", "client.adr.@pnu"),
                ("citA", "client.adr.@cit"),
                ("cntA", "client.adr.@cnt"),
                ("ruianA_", "client.adr.@ruianpoint"),

                ("strF", "client.fdr.@str"),
                ("numF", "client.fdr.@num"),
                ("onumF_", "client.fdr.@onum"),
                ("pnuF", "client.fdr.@pnu"),
                ("citF", "client.fdr.@cit"),
                ("cntF", "client.fdr.@cnt"),
                ("ruianF_", "client.fdr.@ruianpoint"),

                ("strC", "client.cdr.@str"),
                ("numC", "client.cdr.@num"),
                ("onumC_", "client.cdr.@onum"),
                ("pnuC", "client.cdr.@pnu"),
                ("citC", "client.cdr.@cit"),
                ("cntC", "client.cdr.@cnt"),
                ("ruianC_", "client.cdr.@ruianpoint"),
                
                ("strR_", "client.rdr.@str"),
                ("numR_", "client.rdr.@num"),
                ("onumR_", "client.rdr.@onum"),
                ("pnuR_", "client.rdr.@pnu"),
                ("citR_", "client.rdr.@cit"),
                ("cntR_", "client.rdr.@cnt"),

                ("typeT_", "client.taxidrezid.@type"),
                ("numT_", "client.taxidrezid.@num"),
                ("statT_", "client.taxidrezid.@stat"),
                ("changT_", "client.taxidrezid.@statchang"),

                ("typeP_", "client.proofid.@type"),
                ("numP_", "client.proofid.@num"),
                ("finstP_", "client.proofid.@foreigninst"),
                ("statP_", "client.proofid.@stat"),

                // Z3 - comp
                ("vsC", "comp.@vs"),
                ("nvsC", "comp.@nvs"),
                ("namC", "comp.@nam"),

                // Z4 - job
                ("oidJ_", "job.@oid"),
                ("froJ", "job.@fro"),
                ("toJ", "job.@to"),
                ("relJ", "job.@rel"),
                ("relDetJ_", "job.@relDetail"),
                ("smeJ", "job.@sme"),
                ("endbydeathJ_", "job.@endbydeath"),
                ("notstartJ_", "job.@notstart"),
                ("contractfroJ_", "job.@contractfro"),
                ("relatJ_", "job.@relat"),
                ("workmodeJ_", "job.@workmode"),
                ("contJ_", "job.@cont"),
                ("placeJ_", "job.@place"),
                ("preplaceJ_", "job.@preplace"),
                ("contractplaceJ_", "job.@contractplace"),
                ("citJ_", "job.@cit"),
                ("municodeJ_", "job.@municode"),
                ("clasP_", "job.prof.@clas"),
                ("eduP_", "job.prof.@edu"),
                ("nameP_", "job.position.@name"),
                ("leadP_", "job.position.@lead"),

                // Z5 - foreigner info
                ("curO_", "forin.@cur"),
                ("namO", "forin.@nam"),
                ("strO", "forin.@str"),
                ("numO", "forin.@num"),
                ("onumO_", "forin.@onum"),
                ("pnuO", "forin.@pnu"),
                ("citO", "forin.@cit"),
                ("cntO", "forin.@cnt"),
                ("idO", "forin.@id"),
                ("secO_", "forin.@sec"),

                ("typP", "pens.@typ"),
                ("takP", "pens.@tak"),
                ("earlyP_", "pens.@early"),
                ("reducedAgeP_", "pens.@reducedAge"),

                // Z6 - insurance
                ("cnrI", "insh.@cnr"),
                ("namIO", "inso.@nam"),
                ("namIP", "insp.@nam"),

                // Z7 - unemplcomp
                ("rsnU", "unemplcomp.@rsn"),
                ("typeemplU", "unemplcomp.@typeempl"),
                ("belongU", "unemplcomp.@belong"),
                ("fullpayU", "unemplcomp.@fullpay"),
                ("avgmonearU", "unemplcomp.@avgmonear"),
                ("rsnterrelU", "unemplcomp.@rsnterrel"),
                ("rsnteremplU", "unemplcomp.@rsnterempl"),
                ("replacementU_", "unemplcomp.@replacement"),
                ("goldenhandshakeU_", "unemplcomp.@goldenhandshake"),
                ("severancepayU_", "unemplcomp.@severancepay"),
                ("disposalU_", "unemplcomp.@disposal"),
                ("earlytermU_", "unemplcomp.@earlyterm"),
                ("froP1", "unemplcomp.pensionperiod[0].@fro"),
                ("toP1", "unemplcomp.pensionperiod[0].@to"),
                ("froP2", "unemplcomp.pensionperiod[1].@fro"),
                ("toP2", "unemplcomp.pensionperiod[1].@to"),
                ("froP3", "unemplcomp.pensionperiod[2].@fro"),
                ("toP3", "unemplcomp.pensionperiod[2].@to"),
                ("froP4", "unemplcomp.pensionperiod[3].@fro"),
                ("toP4", "unemplcomp.pensionperiod[3].@to"),
                ("froP5", "unemplcomp.pensionperiod[4].@fro"),
                ("toP5", "unemplcomp.pensionperiod[4].@to"),
                ("froP6", "unemplcomp.pensionperiod[5].@fro"),
                ("toP6", "unemplcomp.pensionperiod[5].@to"),

                // Z8 - Factors
                ("ztpF_", "fact.@ztp"),
                ("higheduF_", "fact.@highedu"),
                ("typeH_", "fact.healtrest.@type"),
                ("froH_", "fact.healtrest.@fro"),
                ("toH_", "fact.healtrest.@to"),

                // Z9 - nocitizen
                ("freeaccNC_", "nocitizen.@freeacc"),
                ("permNC_", "nocitizen.@perm"),
                ("permtypeNC_", "nocitizen.@permtype"),
                ("issueNC_", "nocitizen.@issue"),
                ("permidNC_", "nocitizen.@permid"),
                ("permfroNC_", "nocitizen.@permfro"),
                ("permtoNC_", "nocitizen.@permto"),

                // Z10 - forinreg
                ("jurisFR_", "forinreg.@juris"),
                ("stateFR_", "forinreg.@state"),
            }, "REGZEC");
        }

        /// <summary>
        /// Uloží mapu do souboru ve formátu klíč=hodnota.
        /// </summary>
        private static void SaveToMapFile(
            string filePath,
            Dictionary<string, string> headerMap,
            Encoding encoding)
        {
            // append: false truncates an existing file, and disposing the writer at the end of the
            // using block flushes the lines to it.
            using (var writer = new StreamWriter(filePath, append: false, encoding))
            {
                // Entries are written in enumeration order with no sorting, and keys and values go
                // out verbatim, so a '=' inside a value is not escaped.
                foreach (var kv in headerMap)
                    writer.WriteLine($"{kv.Key}={kv.Value}");
            }
        }

        /// <summary>
        /// The Configuration instance is created once, when this class is first initialized, and
        /// lives for as long as the type does.
        /// </summary>
        private static Configuration _configuration = new Configuration();
    }
}
