using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal {
	/// <summary>
	/// Represents a single component of a data edit: a field, and a value for that field.
	/// </summary>
	public sealed class EditingDetail {
		/// <summary>
		/// This is a plain holder with no checks, so any member may be null. The field and value
		/// rules apply only in EditingDetailsCollection.Add and Validate.
		/// </summary>
		private DataField _field;
		private object _rawValue;
		private object _formattedvalue;

		/// <summary>
		/// Gets or sets the associated DataField.
		/// </summary>
		public DataField DataField {
			get { return _field; }
			set { _field = value; }
		}

		/// <summary>
		/// Gets or sets the raw, unformatted value for the field.
		/// </summary>
		public object RawValue {
			get { return _rawValue; }
			set { _rawValue = value; }
		}

		/// <summary>
		/// Gets or sets the formatted value for the field.
		/// </summary>
		public object FormattedValue {
			get { return _formattedvalue; }
			set { _formattedvalue = value; }
		}
	}
}
