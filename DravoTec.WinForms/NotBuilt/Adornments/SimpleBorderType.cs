using System;
using System.ComponentModel.Design.Serialization;

namespace DravoTec.WinForms.Adornments
{
	#region enum SimpleBorderType

	/// <summary>Defines the type of simple border.</summary>
	[Serializable]
	public enum SimpleBorderType
	{
		/// <summary>Simple side-by-side border.</summary>
		SimpleSideBySide,

		/// <summary>Simple frame border.</summary>
		SimpleFrame,

		/// <summary>Simple side-in border.</summary>
		SimpleSideIn,

		/// <summary>Simple emboss border.</summary>
		SimpleEmboss1,

		/// <summary>Simple emboss border.</summary>
		SimpleEmboss2,

		/// <summary>Simple emboss border.</summary>
		SimpleEmboss3,
	}
	#endregion
}
