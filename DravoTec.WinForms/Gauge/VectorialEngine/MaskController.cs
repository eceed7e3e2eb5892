using System.Collections.Generic;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	/// <summary>
	/// A drawing session over the shapes of a style image: shapes are shown or hidden and
	/// recolored by mask kind (the part of the image they belong to: needle, cap, border...).
	/// </summary>
	internal sealed class MaskController : IMaskSwitch
	{
		private readonly RenderContext context;

		private readonly Dictionary<PathShape, StyledElement> elements = new Dictionary<PathShape, StyledElement>();

		public MaskController(RenderContext context)
		{
			this.context = context;
			foreach (PathShape shape in context.Shapes())
				this.elements[shape] = new StyledElement(shape);
		}

		/// <summary>
		/// The style of the shape in this session; null for a shape of another image.
		/// </summary>
		public StyledElement GetElement(PathShape shape)
		{
			StyledElement element;
			return this.elements.TryGetValue(shape, out element) ? element : null;
		}

		/// <summary>
		/// The number of shapes that belong to the mask kind; with MaskTypes.None, all shapes.
		/// </summary>
		public StyledElement GetElement(int index)
		{
			return this.GetElement(this.context.Shapes().GetShape(index));
		}

		public StyledElement[] GetElements(MaskTypes mask)
		{
			List<StyledElement> result = new List<StyledElement>();
			foreach (StyledElement element in this.elements.Values)
			{
				if ((element.Masks & mask) != 0)
					result.Add(element);
			}
			return result.ToArray();
		}

		public int CountShapes(MaskTypes mask)
		{
			if (mask == MaskTypes.None)
				return this.elements.Count;
			int count = 0;
			foreach (StyledElement element in this.elements.Values)
			{
				if ((element.Masks & mask) != 0)
					count++;
			}
			return count;
		}

		/// <summary>
		/// 1 when no shape of the image belongs to the mask kind, else 0.
		/// </summary>
		public int IsNotSet(MaskTypes mask)
		{
			return this.CountShapes(mask) == 0 ? 1 : 0;
		}

		/// <summary>
		/// Shows or hides the shapes of the mask kind.
		/// </summary>
		public void EnableMask(MaskTypes mask, bool value)
		{
			foreach (StyledElement element in this.elements.Values)
			{
				if ((element.Masks & mask) != 0)
					element.Enabled = value;
			}
		}

		/// <summary>
		/// Hides (value true) or shows again the shapes of the mask kind.
		/// </summary>
		public void Disable(MaskTypes mask, bool value)
		{
			this.EnableMask(mask, !value);
		}

		/// <summary>
		/// Draws the shapes of the mask kind in the color.
		/// </summary>
		public void SetColor(MaskTypes mask, Color color)
		{
			foreach (StyledElement element in this.elements.Values)
			{
				if ((element.Masks & mask) != 0)
					element.Color = color;
			}
		}
	}
}
