using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The members of the chart's interfaces (data ambient, display ambient, container of
	/// extensions, designer initialization, serialization) not implemented in the other pieces.
	/// </summary>
	public partial class Chart
	{
		IDataProvider IDataAmbient.DataProvider
		{
			get { return DataSourceSettings.DataProvider; }
		}

		void IDisplayAmbient.Repaint(Rectangle r)
		{
			((IContainerX)this).Invalidate(r);
		}

		// The designer sets the properties between BeginInit and EndInit; the layout and repaint
		// they ask for run once at the end.
		void ISupportInitialize.BeginInit()
		{
			BeginUpdate();
		}

		void ISupportInitialize.EndInit()
		{
			EndUpdate();
		}

		/// <summary>
		/// The prefix of the ids an extension gives its UI parts: the chart's id and the
		/// extension's position among the extensions.
		/// </summary>
		string IContainerX.GetExtensionUIIdPrefix(IExtension extension)
		{
			int index = -1;
			ExtensionCollection list = Extensions;
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i] == extension)
				{
					index = i;
					break;
				}
			}
			return ClientID + "_x" + index.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Opens the url of a link of the chart (a title, a point, a legend item). With
		/// displayOnly the link is only shown: the url becomes the chart's tip.
		/// </summary>
		void IContainerX.NavigateToHyperlink(ILink link, bool displayOnly)
		{
			if (link == null || link.IsEmpty || string.IsNullOrEmpty(link.FinalUrl))
				return;
			if (displayOnly)
			{
				lastTip = link.FinalUrl;
				return;
			}
			System.Diagnostics.Process.Start(link.FinalUrl);
		}

		/// <summary>Stores the chart's settings and data (the binary file format) in the serialization info.</summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				Export(FileFormat.Binary, stream);
				info.AddValue("Chart", stream.ToArray());
			}
		}
	}
}
