namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Provides a base class for PersistWriter and PersistReader.
	/// </summary>
	public class PersistBinaryBase : SerializerBase
	{
		/// <summary>
		/// Marker values shared by the binary writer and reader, so both sides must agree on them.
		/// </summary>
		protected const long ZeroLong = 0;

		protected const byte ZeroByte = 0;
		protected const byte OneByte = 1;
		protected const byte TwoByte = 2;
		protected const byte ThreeByte = 3;

		public PersistBinaryBase()
		{ }

		public virtual bool OpenElement(string name)
		{
			return true;
		}

		public virtual void CloseElement()
		{ }
	}
}
