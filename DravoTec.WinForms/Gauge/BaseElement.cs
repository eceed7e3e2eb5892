using System.Drawing;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the colourable parts of a gauge (caps, tickmark sets, digital appearance and the
	/// items of the element collections). Each element owns a node of the rendering tree; the
	/// node asks the element to rebuild what hangs under it before each drawing pass. An item
	/// held by a collection belongs to the gauge of that collection; any other element names its
	/// gauge through GetGauge.
	/// </summary>
	public abstract class BaseElement : BaseColorable, ITreeElement
	{
		private readonly ElementContainer rootNode;

		internal BaseElement(Color color)
			: base(color)
		{
			this.rootNode = new ElementContainer();
			this.rootNode.Tag = this;
			this.rootNode.AddAttributeChangedHandler(new LayerAttributeChangedHandler(this.UpdateTreeNodes));
		}

		internal BaseElement()
			: this(Color.Empty)
		{
		}

		/// <summary>
		/// The node of the rendering tree under which the element draws.
		/// </summary>
		internal ElementContainer RootNode
		{
			get { return this.rootNode; }
		}

		object ITreeElement.Root
		{
			get { return this.rootNode; }
		}

		/// <summary>
		/// Rebuilds the nodes under RootNode for the coming drawing pass; nothing by default.
		/// </summary>
		internal virtual void UpdateTreeNodes(object sender, RenderEventArgs args)
		{
		}

		internal override BaseGauge RelatedGauge
		{
			get
			{
				IElementItem item = this as IElementItem;
				if (item != null)
				{
					// A detached item has no gauge yet.
					ElementItemCollection collection = item.Collection;
					return collection != null ? collection.RelatedGauge : null;
				}
				return this.GetGauge();
			}
		}
	}
}
