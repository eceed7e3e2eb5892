using System;
using System.Collections.Generic;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal {
	/// <summary>
	/// Represents a collection of <see cref="EditingDetail"/> objects. Duplicates are not allowed based on the
	/// <see cref="DataPath"/> of the fields as the unique key for this collection.
	/// </summary>
	public sealed class EditingDetailsCollection : OrderedDictionary<string, EditingDetail> {
		private DataFieldCollection _fields;
		
		/// <summary>
		/// Uses the DataPath of the EditingDetail's DataField as the key.
		/// </summary>
		protected override string GetKeyFromValue(EditingDetail key) {
			// Details are keyed by field path, so the collection holds at most one pending edit
			// per path.
			return key.DataField.DataPath;
		}

		/// <summary>
		/// Sets the field collection that the editing detail fields must belong to.
		/// </summary>
		/// <param name="fields">The field collection that editing detail fields must belong to.</param>
		public EditingDetailsCollection(DataFieldCollection fields) {
			_fields = fields;
		}

		/// <summary>
		/// Gets the field collection that the detail fields must come from.
		/// </summary>
		public DataFieldCollection Fields {
			get { return _fields; }
		}

		/// <summary>
		/// Adds a new <see cref="EditingDetail"/> into the collection.
		/// </summary>
		public new void Add(EditingDetail data) {
			// The field is checked first because every later check reads from it.
			if (data.DataField == null) throw new ArgumentNullException("field cannot be null.");
			if (!_fields.Contains(data.DataField)) throw new ArgumentException("field is not in the given collection of data fields.");
			// Null and DBNull are treated alike. A non-null value's runtime type must equal the
			// field type exactly, so a subclass or an int for a long field is rejected.
			if (data.RawValue == null || data.RawValue is DBNull) {
				if (data.DataField.NullUsage == NullUsage.AssumeValue) throw new ArgumentException("Cannot add a null value when the field does not accept it.");
			} else if (data.DataField.Type != data.RawValue.GetType()) throw new ArgumentException("Value is not of the same type as the field into which it is intended to go.");

			base.Add(data);
		}

		internal bool Validate(out string message) {
			message = string.Empty;

			// Every detail is checked. The message keeps the text of the last failing detail, and
			// any failure makes the result false.
			foreach (var edit in this) {
				if (edit.RawValue == null || edit.RawValue is DBNull) {
					// Unlike Add, a null passes here when the field supplies a NullValue.
					if (edit.DataField.NullUsage == NullUsage.AssumeValue && edit.DataField.NullValue == null) {
						message = "Cannot use a null value on a field that does not accept nulls.";
					}
				} else if (edit.DataField.Type != edit.RawValue.GetType()) {
					message = "Value is not of the same type as the field into which it is intended to go.";
				}
			}

			return string.IsNullOrEmpty(message);
		}
	}
}
