/*
 * Holds one field path plus its optional and attribute flags.
 */
namespace Dalrabex.Helpers
{
    public class XsdFieldInfo
    {
        public string Path;
        public bool IsOptional;
        public bool IsAttribute;
    }
}
