/*
 * Holds one displayable entry: its text plus an optional value Guid, image Guid, fore color, font
 * and free-form tag, set either through one of the overlapping constructors or later through the
 * matching property. Items sort by text, because CompareTo compares this item's text with the
 * other object's ToString result, which for another item is its text. Clone copies every field
 * except Index, which only code in the same assembly can set.
 */
using System;
using System.Drawing;

namespace IxleRia.JaltaTec
{
    public class AlvaNoItem : System.IComparable, ICloneable
    {
        private Font font;
        private object tag;
        private string text;
        /// <summary>
        /// Left at 0 by every constructor and by Clone, so it changes only when code inside this
        /// assembly sets Index.
        /// </summary>
        private int index;
        /// <summary>
        /// Color.Empty and Guid.Empty are what an item keeps for any of these values its
        /// constructor does not take.
        /// </summary>
        private Color forecolor = Color.Empty;
        private Guid imageGuid = Guid.Empty;
        private Guid valueGuid = Guid.Empty;
        
        /// <summary>
        /// Leaves text, font and tag null, so Text must be set before CompareTo is called on this
        /// item.
        /// </summary>
        public AlvaNoItem()
        {
        }

        public AlvaNoItem(string Text)
        {
            text = Text;
        }

        public AlvaNoItem(Guid ValueGuid, string Text)
        {
            valueGuid = ValueGuid;
            text = Text;
        }

        public AlvaNoItem(string Text, Guid ImageGuid)
        {
            text = Text;
            imageGuid = ImageGuid;
        }

        public AlvaNoItem(Guid ValueGuid, string Text, Guid ImageGuid)
        {
            valueGuid = ValueGuid;
            text = Text;
            imageGuid = ImageGuid;
        }

        public AlvaNoItem(string Text, Guid ImageGuid, Color ForeColor)
        {
            text = Text;
            imageGuid = ImageGuid;
            forecolor = ForeColor;
        }

        public AlvaNoItem(Guid ValueGuid, string Text, Guid ImageGuid, Color ForeColor)
        {
            valueGuid = ValueGuid;
            text = Text;
            imageGuid = ImageGuid;
            forecolor = ForeColor;
        }

        public AlvaNoItem(string Text, Guid ImageGuid, Color ForeColor, Font Font)
        {
            text = Text;
            imageGuid = ImageGuid;
            forecolor = ForeColor;
            font = Font;
        }

        public AlvaNoItem(Guid ValueGuid, string Text, Guid ImageGuid, Color ForeColor, Font Font)
        {
            valueGuid = ValueGuid;
            text = Text;
            imageGuid = ImageGuid;
            forecolor = ForeColor;
            font = Font;
        }

        public AlvaNoItem(string Text, Guid ImageGuid, Color ForeColor, Font Font, object Tag)
        {
            text = Text;
            imageGuid = ImageGuid;
            forecolor = ForeColor;
            font = Font;
            tag = Tag;
        }

        public AlvaNoItem(Guid ValueGuid, string Text, Guid ImageGuid, Color ForeColor, Font Font, object Tag)
        {
            valueGuid = ValueGuid;
            text = Text;
            imageGuid = ImageGuid;
            forecolor = ForeColor;
            font = Font;
            tag = Tag;
        }

        public Guid ValueGuid
        {
            get => valueGuid;
            set => valueGuid = value;
        }

        public string Text
        {
            get => text;
            set => text = value;
        }

        public Guid ImageGuid
        {
            get => imageGuid;
            set => imageGuid = value;
        }

        public Color ForeColor
        {
            get => forecolor;
            set => forecolor = value;
        }

        public Font Font
        {
            get => font;
            set => font = value;
        }

        public object Tag
        {
            get => tag;
            set => tag = value;
        }

        public int Index
        {
            get => index;
            internal set => index = value;
        }

        public override string ToString()
        {
            // Returns text as stored, which is null for an item built with the parameterless
            // constructor and never given a Text.
            return text;
        }

        public object Clone()
        {
            // The clone gets the same Font and Tag references, not copies, so it shares those
            // objects with this item; Index is not passed and stays 0 in the clone.
            return new AlvaNoItem(valueGuid, text, imageGuid, forecolor, font, tag);
        }

        public int CompareTo(object other)
        {
            // Uses the culture-sensitive string comparison; both text and other must be non-null,
            // and other may be any object, since only its ToString result is read.
            return text.CompareTo(other.ToString());
        }
    }
}
