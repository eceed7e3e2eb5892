/*
 * Holds the data for one image combo entry: value, display text, image index, fore color, font,
 * tag, optional prefix and suffix, and a separator flag. The constructor overloads fill growing
 * subsets of these fields and leave the rest at their defaults, and the properties read and write
 * the fields with no checks. ToString and CompareTo both use the text, so sorting these items
 * orders them by text. Clone rebuilds an item through the widest constructor.
 */
using System;

namespace IxleRia.RwImageCombos
{
	public class RwImageComboItem:ICloneable, IComparable
	{ 
    
		private System.Drawing.Font font;			//font of the item: defaults to the font of the combobox
		private System.Drawing.Color forecolor = System.Drawing.Color.Empty;	//forecolor of the item: defaults to the forecolor of the combobox
		/// <summary>
		/// Typed as object, so any kind of index or key can be stored; nothing here checks it
		/// against an image list.
		/// </summary>
		private object imageindex;
		/// <summary>
		/// Defaults to a boxed int 0, so items built without a Value report 0 rather than null.
		/// </summary>
		private	object keyvalue = 0;	//value of the item
		private object tag;			//tag of the item
		private string text;		//text of the item
        public bool separator;
        /// <summary>
        /// Prefix and suffix start as empty strings rather than null; only the widest constructor
        /// and the setters change them.
        /// </summary>
        private string prefix = "";
        private string suffix = "";
	
		/// <summary>
		/// Leaves every field at its default, including a null text.
		/// </summary>
		public RwImageComboItem()
		{   
		}
		public RwImageComboItem(string Text)
		{
			text = Text;
		}
		public RwImageComboItem(object Value, string Text)
		{
			keyvalue = Value;
			text = Text;
		}
		public RwImageComboItem(string Text, object ImageIndex)
		{
			text = Text;
			imageindex = ImageIndex;
		}
		public RwImageComboItem(object Value, string Text, object ImageIndex)
		{
			keyvalue = Value;
			text = Text;
			imageindex = ImageIndex;
		}
		public RwImageComboItem(string Text, object ImageIndex, System.Drawing.Color ForeColor)
		{
			text = Text;
			imageindex = ImageIndex;
			forecolor = ForeColor;
		}
		public RwImageComboItem(object Value, string Text, object ImageIndex, System.Drawing.Color ForeColor)
		{
			keyvalue = Value;
			text = Text;
			imageindex = ImageIndex;
			forecolor = ForeColor;
		}
		public RwImageComboItem(string Text, object ImageIndex, System.Drawing.Color ForeColor, System.Drawing.Font Font)
		{
			text = Text;
			imageindex = ImageIndex;
			forecolor = ForeColor; 
			font = Font;
		}
		public RwImageComboItem(object Value, string Text, object ImageIndex, System.Drawing.Color ForeColor, System.Drawing.Font Font)
		{
			keyvalue = Value;
			text = Text;
			imageindex = ImageIndex;
			forecolor = ForeColor; 
			font = Font;
		}
		public RwImageComboItem(string Text, object ImageIndex, System.Drawing.Color ForeColor, System.Drawing.Font Font, object Tag)
		{
			text = Text;
			imageindex = ImageIndex;
			forecolor = ForeColor; 
			font = Font;
			tag = Tag;
		}
		public RwImageComboItem(object Value, string Text, object ImageIndex, System.Drawing.Color ForeColor, System.Drawing.Font Font, object Tag)
		{
			keyvalue = Value;
			text = Text;
			imageindex = ImageIndex;
			forecolor = ForeColor; 
			font = Font;
			tag = Tag;
		}
        public RwImageComboItem(object Value, string Text, object ImageIndex, System.Drawing.Color ForeColor, System.Drawing.Font Font, object Tag, string Prefix, string Suffix)
        {
            keyvalue = Value;
            text = Text;
            imageindex = ImageIndex;
            forecolor = ForeColor;
            font = Font;
            tag = Tag;
            prefix = Prefix;
            suffix = Suffix;
        }
        public string Prefix
        {
            get { return prefix; }
            set { prefix = value; }
        }
        public string Suffix
        {
            get { return suffix; }
            set { suffix = value; }
        }
        public object Value
		{
			get { return keyvalue; }
			set { keyvalue = value; }
		}
		public string Text
		{
			get { return text; }
			set { text = value; }
		}
		public object ImageIndex
		{
			get { return imageindex; }
			set { imageindex = value; }
		}
		public System.Drawing.Color ForeColor
		{
			get { return forecolor; }
			set { forecolor = value; }
		}
		public System.Drawing.Font Font
		{
			get { return font; }
			set { font = value; }
		}
		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		public override string ToString()
		{
			//Return text as-is
				return text;
		}

		public Object Clone()
		{
            // Only references are copied: the value, font and tag objects are shared with the
            // original, not duplicated.
            return new RwImageComboItem(keyvalue, text, imageindex, forecolor, font, tag, prefix, suffix);
		}

		public int CompareTo(object other)
		{
			// The other object is compared through its ToString, so it need not be another item;
			// with the culture-sensitive string comparison, text "Apple" sorts before "Banana".
			return text.CompareTo(other.ToString());
		}
	}
}
