/*
 * Fluent builder for one attachsTypeAttach: Name assigns its value as given, Desc ignores null or
 * whitespace, and DataFromFile loads the whole file into data, letting any read error propagate.
 */
using System.IO;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class AttachBuilder
    {
        private readonly attachsTypeAttach _attach = new();

        public AttachBuilder Name(string value)
        {
            _attach.name = value;
            return this;
        }

        public AttachBuilder Desc(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _attach.desc = value;

            return this;
        }

        public AttachBuilder DataFromFile(string filePath)
        {
            _attach.data = File.ReadAllBytes(filePath);
            return this;
        }

        /// <summary>
        /// Returns the builder's own instance, not a copy, so later setter calls still change it.
        /// </summary>
        public attachsTypeAttach Build()
        {
            return _attach;
        }
    }
}
