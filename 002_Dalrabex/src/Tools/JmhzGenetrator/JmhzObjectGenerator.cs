/*
 * Declares the public class JmhzObjectGenerator, which has no members.
 */
using ClosedXML.Excel;
using Dalrabex.Common.CSSZ.JMHZ;

namespace Dalrabex.Tools.JmhzGenetrator
{
    public class JmhzObjectGenerator
    {
    }
}
