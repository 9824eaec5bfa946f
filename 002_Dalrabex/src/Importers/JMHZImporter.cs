using ClosedXML.Excel;
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Helpers;
using Dalrabex.Interfaces;
using Dalrabex.Logging;

namespace Dalrabex.Importers
{
    class JMHZImporter
    {
    }
}
