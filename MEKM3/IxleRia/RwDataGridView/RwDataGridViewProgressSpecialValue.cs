/*
 * Holds an immutable pair of an optional image and a text that stand in for one special progress
 * value.
 */
using System;
using System.Drawing;

namespace IxleRia.RwDataGridView
{
	public class RwDataGridViewProgressSpecialValue
	{
		public readonly Image image;
		public readonly string text;

		public RwDataGridViewProgressSpecialValue(Image image, String text) {
			this.image = image;
			this.text = text;
		}
	}
}
