/*
 * Defines a group identified by one stored value. An item belongs when object.Equals matches it
 * with that value. The Key macro in a title renders the value through the group's format, or a
 * resource title when the value is null.
 */
using System.Globalization;
using SysaVo.WinForms.Internal;
using FSE = SysaVo.WinForms.Internal.FormatStringExpander;

namespace SysaVo.WinForms.Data
{
	partial class DataField
	{
		/// <summary>
		/// Helper class for groups that are defined by value
		/// </summary>
		protected class KeyedGroupDefinition : GroupDefinition
		{
			private object groupValue;

			public object GetGroupValue()
			{
				return groupValue;
			}

			private void SetGroupValue(object value)
			{
				groupValue = value;
			}

			public KeyedGroupDefinition(object value, FormatStringExpander formatter, DataFieldCollection dataFields, GroupMembershipBase membership)
				: base(formatter, dataFields, membership)
			{
				SetGroupValue(value);
			}

			public override bool Belongs(object value)
			{
				// The static Equals is used, so two nulls match and a null stored value does not
				// throw.
				return Equals(GetGroupValue(), value);
			}

			protected override void ExpandMacro(ref FSE.IRenderableItem item, FSE.Token token, CultureInfo culture)
			{
				if (!(token.Value == "Key"))
				{
					return;
				}
				if (item == null)
				{
					item = new FSE.TextItem();
				}
				item.Value = ((GetGroupValue() == null) ? Resources.NullGroupTitle : ExpandFormat(GetGroupValue()));
			}
		}
	}
}
