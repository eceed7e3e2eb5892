using System;
using System.Collections.Generic;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// The style images a gauge has made ready to draw, kept by image so each is built once.
	/// </summary>
	internal sealed class GaugeCache : IDisposable
	{
		private readonly Dictionary<string, GaugeTreeNode> nodes = new Dictionary<string, GaugeTreeNode>();

		/// <summary>
		/// The node of an image element of the style library, built on first request.
		/// </summary>
		public GaugeTreeNode FindNode(Customization.ImageElement element)
		{
			string key = element.GetImageName();
			GaugeTreeNode node;
			if (!this.nodes.TryGetValue(key, out node))
			{
				node = new GaugeTreeNode(element);
				this.nodes.Add(key, node);
			}
			return node;
		}

		public int Count
		{
			get { return this.nodes.Count; }
		}

		/// <summary>
		/// Frees every image made ready so far.
		/// </summary>
		public void Clear()
		{
			foreach (GaugeTreeNode node in this.nodes.Values)
				node.Dispose();
			this.nodes.Clear();
		}

		public void Dispose()
		{
			this.Clear();
		}
	}
}
