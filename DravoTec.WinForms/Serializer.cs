using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The store the personalized settings of a chart are saved in: two blobs, the chart template
	/// (its settings as the binary file format writes them) and the other property-manager state.
	/// </summary>
	internal sealed class Serializer : IPersistable
	{
		private byte[] template;
		private byte[] other;

		internal byte[] GetTemplate()
		{
			return template ?? new byte[0];
		}

		internal void SetTemplate(byte[] value)
		{
			template = value;
		}

		internal byte[] GetOther()
		{
			return other ?? new byte[0];
		}

		internal void SetOther(byte[] value)
		{
			other = value;
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			writer.WriteArray("Template", template, typeof(byte[]), typeof(byte));
			writer.WriteArray("Other", other, typeof(byte[]), typeof(byte));
		}

		void IPersistable.Load(IPersistReader reader)
		{
			bool read;
			template = reader.ReadArray("Template", null, typeof(byte[]), typeof(byte), out read) as byte[];
			other = reader.ReadArray("Other", null, typeof(byte[]), typeof(byte), out read) as byte[];
		}
	}
}
