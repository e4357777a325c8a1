/*
 * Attribute carrying a single string, kept unchanged in its settable Value.
 */
using System;

namespace EVLAVAN.HR.Static {
	public class Property : Attribute {
		public string Value {
			get;
			set;
		}
		public Property(string Value) {
			this.Value = Value;
		}
	}
}
