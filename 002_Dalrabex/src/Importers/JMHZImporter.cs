/*
 * Declares the internal class JMHZImporter, which has no members.
 */
using ClosedXML.Excel;
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Helpers;
using Dalrabex.Logging;

namespace Dalrabex.Importers
{
    class JMHZImporter
    {
    }
}
