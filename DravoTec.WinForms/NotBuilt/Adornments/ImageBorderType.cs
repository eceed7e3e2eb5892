namespace DravoTec.WinForms.Adornments
{
	#region enum ImageBorderType

	/// <summary>Defines the type of image border.</summary>
	public enum ImageBorderType
	{
		/// <summary>Built-in glass border.</summary>
		Glass1,
		/// <summary>Built-in glass border.</summary>
		Glass2,
		/// <summary>Built-in glass border.</summary>
		Glass3,
		/// <summary>Built-in glass border.</summary>
		Glass4,
	}

	#endregion
}
