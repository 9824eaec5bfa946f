/*
 * Builds a nocitizenType from optional inputs, setting a field only for a non-blank string or a
 * non-null date. _hasData records whether any field was set, and Build uses it to return null when
 * nothing was supplied, so callers can leave the element out entirely.
 */
using System;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class NocitizenTypeBuilder
    {
        private readonly nocitizenType _nocitizen;
        /// <summary>
        /// Every setter that accepts a value sets this to true, and nothing resets it, so once one
        /// field is filled the builder stays non-empty.
        /// </summary>
        private bool _hasData;

        public NocitizenTypeBuilder()
        {
            _nocitizen = new nocitizenType();
        }

        // attribute freeacc
        public NocitizenTypeBuilder FreeAcc(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // freeacc is parsed as A or N without regard to case; any other non-blank text
                // throws ArgumentException before _hasData is set.
                _nocitizen.freeacc = ParseSimpleL(value);
                _hasData = true;
            }

            return this;
        }

        // attributes
        public NocitizenTypeBuilder Perm(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _nocitizen.perm = value;
                _hasData = true;
            }

            return this;
        }

        public NocitizenTypeBuilder PermType(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _nocitizen.permtype = value;
                _hasData = true;
            }

            return this;
        }

        public NocitizenTypeBuilder Issue(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _nocitizen.issue = value;
                _hasData = true;
            }

            return this;
        }

        public NocitizenTypeBuilder PermId(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _nocitizen.permid = value;
                _hasData = true;
            }

            return this;
        }

        public NocitizenTypeBuilder PermFro(DateTime? value)
        {
            if (value.HasValue)
            {
                _nocitizen.permfro = value.Value;
                _hasData = true;
            }

            return this;
        }

        public NocitizenTypeBuilder PermTo(DateTime? value)
        {
            if (value.HasValue)
            {
                _nocitizen.permto = value.Value;
                _hasData = true;
            }

            return this;
        }

        // finalize
        public nocitizenType Build()
        {
            // citizen, ale bez žádných jiných dat → vrať null
            if (!_hasData)
                return null;

            // Returns the same instance on each call, so later setter calls still change an object
            // already handed out.
            return _nocitizen;
        }

        // helpers
        private static simpleLType ParseSimpleL(string value)
        {
            // Only the exact letters A and N, in either case, are accepted; for example "yes" or "
            // a" throws.
            if (string.Equals(value, "A", StringComparison.OrdinalIgnoreCase))
                return simpleLType.A;

            if (string.Equals(value, "N", StringComparison.OrdinalIgnoreCase))
                return simpleLType.N;

            throw new ArgumentException(
                $"Neplatná hodnota simpleLType: '{value}'");
        }
    }

}
