using System;
using System.Resources;

namespace DravoTec.WinForms.Statistical
{
	public partial class Statistics
	{
		/// <summary>
		/// Text of a caption from the string table; the key itself when the table or the entry is
		/// missing.
		/// </summary>
		internal string GetCaption(string key)
		{
			string text = null;
			try
			{
				text = GetString(key);
			}
			catch (MissingManifestResourceException)
			{
			}
			catch (InvalidOperationException)
			{
			}
			return string.IsNullOrEmpty(text) ? key : text;
		}

		/// <summary>Default caption of a study, looked up by its id.</summary>
		internal string c(string id)
		{
			return GetCaption(id);
		}

		/// <summary>Display name of a statistical gallery.</summary>
		internal string GetGalleryOptions(string name)
		{
			return GetCaption(name);
		}

		/// <summary>Index of the calculator of a chart series, or -1 when the series is ignored.</summary>
		internal int GetCalculatorIndex(int seriesIndex)
		{
			int index = SeriesToIncludedSeries(seriesIndex);
			if (index < 0 || _Calculators == null || index >= _Calculators.Count)
				return -1;
			return index;
		}

		/// <summary>Refreshes the legend box and repaints the chart.</summary>
		internal void Invalidate()
		{
			if (_LegendBox != null)
				_LegendBox.RefreshItems(true);
			if (_Ambient != null)
				_Ambient.Repaint(DravoTec.WinForms.Internal.RepaintFlags.FullUpdate);
		}

		/// <summary>Makes sure the calculators hold the current data before a study reads them.</summary>
		internal void m()
		{
			if (_Host != null && (_Calculators == null || _Calculators.Count == 0))
				RecomputeCalculators();
		}

		/// <summary>Identifier prefix of the UI objects of this component.</summary>
		internal string GetID()
		{
			return GetComponentIDPrefix();
		}
	}
}
