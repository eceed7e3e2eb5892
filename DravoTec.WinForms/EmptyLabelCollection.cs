/*
 * Null-object label collection that reports zero labels, an empty state and an empty text extent,
 * returns string.Empty for any index, and ignores writes and Clear, so callers can use it wherever
 * a label collection is expected.
 */
namespace DravoTec.WinForms {
	using DravoTec.WinForms.Internal;
	using SysaVo.WinForms.Internal;
	using System.Drawing;

	internal sealed class EmptyLabelCollection : ILabelCollection
	{
		private static ILabelCollection s_instance;

		/// <summary>
		/// The single instance is created on the first call and reused afterwards.
		/// </summary>
		internal static ILabelCollection GetInstance()
		{
			if (s_instance == null)
				s_instance = new EmptyLabelCollection();
			return s_instance;
		}

		int ILabelCollection.Count
		{
			get
			{
				return 0;
			}
		}

		int ILabelCollection.CountNotEmpty
		{
			get
			{
				return 0;
			}
		}

		Size ILabelCollection.GetTextExtent(IGraphicsEx graphics, Font font, bool option, out bool adjusted)
		{
			adjusted = false;
			return Size.Empty;
		}

		bool ILabelCollection.IsEmpty
		{
			get
			{
				return true;
			}
		}

		string ILabelCollection.this[int index]
		{
			get
			{
				return string.Empty;
			}
			set
			{
			}
		}

		void ILabelCollection.Clear()
		{
		}
	}  // EmptyLabelCollection
}  // DravoTec.WinForms
