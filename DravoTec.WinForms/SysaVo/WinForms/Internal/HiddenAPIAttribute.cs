using System;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Hide relevant parts of the VS API.
	///</summary>
	[AttributeUsage(AttributeTargets.All)]
	///<exclude/>
	public sealed class HiddenAPIAttribute : Attribute
	{
		///<summary>
		/// Constructor.
		///</summary>
		public HiddenAPIAttribute()
		{
		}
		///<summary>
		/// Constructor.
		///</summary>
		public HiddenAPIAttribute(string remarks)
		{
			// Stored as given, including null; the parameterless constructor leaves Remarks null.
			Remarks = remarks;
		}
		///<summary>
		/// Remarks for this type / class.
		///</summary>
		public string Remarks
		{
			get;
			// Private setter: Remarks can only be given through the constructor, not as a named
			// argument.
			private set;
		}
	}

}
