using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Xml;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Expands the macros of a format string. A macro is written "{Name}", "%x" (one letter) or "%[Field]";
	/// "%%" stands for a percent sign. Each macro is handed to the <see cref="MacroExpander"/> handlers, the first
	/// one that returns an item supplies the text; a macro no handler knows stays as written.
	/// </summary>
	[CLSCompliant(false)]
	public class FormatStringExpander : ICloneable, IPersistable
	{
		/// <summary>
		/// An item that is shown in place of a macro.
		/// </summary>
		public interface IRenderableItem
		{
			object Value { get; set; }
			void Paint(IGraphicsEx g, Font font, Brush foreBrush, PointF location);
			SizeF Measure(IGraphicsEx g, Font font);
		}

		/// <summary>
		/// A renderable item that shows the text of its value.
		/// </summary>
		public class TextItem : IRenderableItem
		{
			private object value;

			public TextItem()
			{
			}

			public TextItem(string text)
			{
				this.value = text;
			}

			public object Value
			{
				get { return value; }
				set { this.value = value; }
			}

			public string Text
			{
				get { return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture); }
			}

			public void Paint(IGraphicsEx g, Font font, Brush foreBrush, PointF location)
			{
				g.DrawString(Text, font, foreBrush, location.X, location.Y, StringFormat.GenericTypographic);
			}

			public SizeF Measure(IGraphicsEx g, Font font)
			{
				return g.MeasureString(Text, font, int.MaxValue, false);
			}

			public override string ToString()
			{
				return Text;
			}
		}

		/// <summary>
		/// A part of the parsed format string: plain text, or the name of a macro.
		/// </summary>
		public class Token
		{
			private string value;
			private bool isMacro;
			private bool isField;
			private string source;

			public Token(string value, bool isMacro, bool isField, string source)
			{
				this.value = value;
				this.isMacro = isMacro;
				this.isField = isField;
				this.source = source;
			}

			/// <summary>
			/// The text, or the name of the macro.
			/// </summary>
			public string Value
			{
				get { return value; }
			}

			public bool IsMacro
			{
				get { return isMacro; }
			}

			/// <summary>
			/// True for a "%[Field]" or "{Field}" macro, which names a data field.
			/// </summary>
			public bool IsField
			{
				get { return isField; }
			}

			/// <summary>
			/// The macro as written in the format string.
			/// </summary>
			public string Source
			{
				get { return source; }
			}

			public override string ToString()
			{
				return source;
			}
		}

		/// <summary>
		/// A macro handed to the <see cref="MacroExpanderDelegate"/> handlers.
		/// </summary>
		public class ExpandableMacro : Token
		{
			private IRenderableItem renderableItem;

			public ExpandableMacro(Token token)
				: base(token.Value, true, token.IsField, token.Source)
			{
			}

			/// <summary>
			/// An item already made for the macro, or null.
			/// </summary>
			public IRenderableItem RenderableItem
			{
				get { return renderableItem; }
				set { renderableItem = value; }
			}
		}

		/// <summary>
		/// Returns the item to show for <paramref name="macro"/>, or null when the handler does not know it.
		/// </summary>
		public delegate IRenderableItem MacroExpanderDelegate(ExpandableMacro macro);

		private string format;
		private List<Token> tokens;
		private MacroExpanderDelegate macroExpander;

		public FormatStringExpander()
			: this(string.Empty)
		{
		}

		public FormatStringExpander(string format)
		{
			this.format = format ?? string.Empty;
		}

		public string Format
		{
			get { return format; }
			set
			{
				format = value ?? string.Empty;
				tokens = null;
			}
		}

		public event MacroExpanderDelegate MacroExpander
		{
			add { macroExpander += value; }
			remove { macroExpander -= value; }
		}

		/// <summary>
		/// The parsed parts of the format string.
		/// </summary>
		public IList<Token> Tokens
		{
			get
			{
				ParseXmlIfNeeded();
				return tokens.AsReadOnly();
			}
		}

		/// <summary>
		/// Parses the format string once. A format stored as XML (e.g. "&lt;text&gt;...&lt;/text&gt;") is parsed from its text.
		/// </summary>
		public void ParseXmlIfNeeded()
		{
			if (tokens != null)
				return;

			string text = format;
			if (text.StartsWith("<", StringComparison.Ordinal))
			{
				try
				{
					XmlDocument document = new XmlDocument();
					document.XmlResolver = null;
					document.LoadXml(text);
					text = document.DocumentElement.InnerText;
				}
				catch (XmlException)
				{
					// Not XML: the text is taken as it is.
				}
			}
			tokens = Parse(text);
		}

		/// <summary>
		/// Returns the format string with every macro a handler knows replaced by its text.
		/// </summary>
		public string Expand()
		{
			StringBuilder result = new StringBuilder();

			ParseXmlIfNeeded();
			foreach (Token token in tokens)
			{
				if (!token.IsMacro)
				{
					result.Append(token.Value);
					continue;
				}

				IRenderableItem item = ExpandMacro(token);
				if (item == null)
					result.Append(token.Source);
				else if (item.Value != null)
					result.Append(Convert.ToString(item.Value, CultureInfo.CurrentCulture));
			}
			return result.ToString();
		}

		/// <summary>
		/// The items the expanded text is shown with, line by line: plain text as text items, each macro as the item
		/// a handler gives (or its source text when no handler knows it). A line break in the text starts a new line.
		/// </summary>
		private List<List<IRenderableItem>> GetRenderLines()
		{
			List<List<IRenderableItem>> lines = new List<List<IRenderableItem>>();
			List<IRenderableItem> line = new List<IRenderableItem>();
			lines.Add(line);
			ParseXmlIfNeeded();
			foreach (Token token in tokens)
			{
				if (token.IsMacro)
				{
					IRenderableItem item = ExpandMacro(token);
					line.Add(item != null ? item : new TextItem(token.Source));
					continue;
				}
				string[] parts = token.Value.Replace("\r\n", "\n").Split('\n');
				for (int i = 0; i < parts.Length; i++)
				{
					if (i > 0)
					{
						line = new List<IRenderableItem>();
						lines.Add(line);
					}
					if (parts[i].Length != 0)
						line.Add(new TextItem(parts[i]));
				}
			}
			return lines;
		}

		private static SizeF MeasureLine(IGraphicsEx g, Font font, List<IRenderableItem> line)
		{
			SizeF size = SizeF.Empty;
			foreach (IRenderableItem item in line)
			{
				SizeF itemSize = item.Measure(g, font);
				size.Width += itemSize.Width;
				size.Height = Math.Max(size.Height, itemSize.Height);
			}
			// An empty line still takes the height of the font.
			if (size.Height == 0f)
				size.Height = font.GetHeight();
			return size;
		}

		/// <summary>
		/// The size the expanded text takes when painted with <paramref name="font"/> (see <see cref="Paint"/>).
		/// </summary>
		public Size Measure(Font font)
		{
			using (IGraphicsEx g = GraphicsEx.CreateMeasuringGraphics())
			{
				SizeF total = SizeF.Empty;
				foreach (List<IRenderableItem> line in GetRenderLines())
				{
					SizeF size = MeasureLine(g, font, line);
					total.Width = Math.Max(total.Width, size.Width);
					total.Height += size.Height;
				}
				return Size.Ceiling(total);
			}
		}

		/// <summary>
		/// Paints the expanded text from <paramref name="location"/>: the items of a line one after the other, the
		/// lines one below the other.
		/// </summary>
		public void Paint(IGraphicsEx g, Font font, Color color, PointF location)
		{
			using (Brush brush = new SolidBrush(color))
			{
				float y = location.Y;
				foreach (List<IRenderableItem> line in GetRenderLines())
				{
					float x = location.X;
					float height = 0f;
					foreach (IRenderableItem item in line)
					{
						SizeF size = item.Measure(g, font);
						item.Paint(g, font, brush, new PointF(x, y));
						x += size.Width;
						height = Math.Max(height, size.Height);
					}
					y += height == 0f ? font.GetHeight() : height;
				}
			}
		}

		/// <summary>
		/// Returns the item the first handler gives for <paramref name="token"/>, or null.
		/// </summary>
		public IRenderableItem ExpandMacro(Token token)
		{
			if (macroExpander == null)
				return null;

			foreach (MacroExpanderDelegate handler in macroExpander.GetInvocationList())
			{
				IRenderableItem item = handler(new ExpandableMacro(token));
				if (item != null)
					return item;
			}
			return null;
		}

		public static bool ContainsMacros(string format)
		{
			if (string.IsNullOrEmpty(format))
				return false;
			foreach (Token token in Parse(format))
			{
				if (token.IsMacro)
					return true;
			}
			return false;
		}

		public static bool ContainsFields(string format)
		{
			if (string.IsNullOrEmpty(format))
				return false;
			foreach (Token token in Parse(format))
			{
				if (token.IsField)
					return true;
			}
			return false;
		}

		private static List<Token> Parse(string text)
		{
			List<Token> result = new List<Token>();
			StringBuilder plain = new StringBuilder();
			int i = 0;

			while (i < text.Length)
			{
				char c = text[i];
				Token macro = null;
				int end = i;

				if (c == '%' && i + 1 < text.Length)
				{
					char next = text[i + 1];
					if (next == '%')
					{
						plain.Append('%');
						i += 2;
						continue;
					}
					if (next == '[')
					{
						end = text.IndexOf(']', i + 2);
						if (end > i + 2)
							macro = new Token(text.Substring(i + 2, end - i - 2), true, true, text.Substring(i, end - i + 1));
					}
					else if (char.IsLetter(next))
					{
						end = i + 1;
						macro = new Token(next.ToString(), true, false, text.Substring(i, 2));
					}
				}
				else if (c == '{')
				{
					end = text.IndexOf('}', i + 1);
					if (end > i + 1)
					{
						string name = text.Substring(i + 1, end - i - 1);
						if (name.IndexOf('{') < 0)
							macro = new Token(name, true, true, text.Substring(i, end - i + 1));
					}
				}

				if (macro == null)
				{
					plain.Append(c);
					i++;
					continue;
				}

				if (plain.Length > 0)
				{
					result.Add(new Token(plain.ToString(), false, false, plain.ToString()));
					plain.Length = 0;
				}
				result.Add(macro);
				i = end + 1;
			}
			if (plain.Length > 0)
				result.Add(new Token(plain.ToString(), false, false, plain.ToString()));
			return result;
		}

		/// <summary>
		/// The copy shares the parsed format but none of the handlers.
		/// </summary>
		object ICloneable.Clone()
		{
			FormatStringExpander copy = (FormatStringExpander)MemberwiseClone();
			copy.macroExpander = null;
			return copy;
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			writer.Write("Format", format);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			string value = format;
			if (reader.Read("Format", ref value))
				Format = value;
		}

		public override string ToString()
		{
			return format;
		}
	}
}
