/*
 * Contract that returns XSD field metadata for a given path string.
 */
namespace Dalrabex.Helpers
{
    public interface IXsdMetadataProvider
    {
        XsdFieldInfo GetField(string path);
    }
}
