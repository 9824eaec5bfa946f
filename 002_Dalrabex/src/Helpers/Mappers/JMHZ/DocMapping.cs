/*
 * Carries an identifier, a context label and a full path as independent settable strings.
 */
namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class DocMapping
    {
        public string Id { get; set; }
        public string Context { get; set; }
        public string FullPath { get; set; }
    }
}
