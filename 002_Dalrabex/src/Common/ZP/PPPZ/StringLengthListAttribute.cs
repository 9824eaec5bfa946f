/*
 * Applies string-length limits to each string in a sequence: a null value passes, null items are
 * skipped, and any item outside the bounds fails validation.
 */
namespace Dalrabex.Common.ZP.PPPZ {
	public class StringLengthListAttribute : System.ComponentModel.DataAnnotations.StringLengthAttribute {

		public StringLengthListAttribute(int maximumLength) : base(maximumLength) {}

		public override bool IsValid(object value) {
			if (value is null) return true;
			foreach (var item in (value as System.Collections.Generic.IEnumerable<string>)) {
				if (item is null) continue;
				if (item.Length > this.MaximumLength) return false;
				// MinimumLength is zero unless set on the attribute, so by default only the
				// maximum limit rejects items.
				if (item.Length < this.MinimumLength) return false;
			}
			return true;
		}
	}
}
