/*
 * Reads comma- or tab-separated text from a file or TextReader and works out a column layout and a
 * type for each column. It serves rows as string arrays for a data-bound control.
 * GetItemProperties reads the first non-empty line as either a header or the first data row,
 * builds one ColumnDescriptor per field, and keeps the unread line in nextLine. The enumerator
 * then parses rows from that line onward and caches them in data. ColumnDescriptor turns each cell
 * back into a double, DateTime or string when it is read.
 */
using System;
using System.Globalization;
using System.Collections;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
	public partial class TextProvider : IDataProvider, IEnumerable
	{
		private TextReader	reader;
		private char[]		splitChars;
		/// <summary>
		/// Line read ahead by GetItemProperties that the enumerator parses first; it is the first
		/// data row when the first line was not a header.
		/// </summary>
		private string		nextLine;

		StringBuilder	builder;
		/// <summary>
		/// Column count fixed by the first line; every row array has exactly this length.
		/// </summary>
		int				fColumnCount;
		/// <summary>
		/// Set when a legend column was detected or a header line has been consumed, so the next
		/// line needs re-typing.
		/// </summary>
		bool			firstDataRead;

		/// <summary>
		/// Decimal separator accepted as part of a number; only the Culture setter changes it from
		/// '.'.
		/// </summary>
		char			dataDots;

		/// <summary>
		/// When true, the enumerator closes and drops the reader after the last row, so later
		/// enumerations replay the cached rows.
		/// </summary>
		bool			addItem;
		ItemProperties	properties;

		string			format;

		List<string[]>		data;
		CultureInfo		cultureInfo;

		public TextProvider()
		{
		}



		public TextProvider(string fileName)
		{
			Open(fileName);
		}



		public TextProvider(TextReader reader)
		{
			Open(reader);
		}



		/// <summary>
		/// Resets separators, culture and the decimal character, so Separators and Culture must be
		/// set after Open (or the opening constructors), or they are overwritten.
		/// </summary>
		private void Initialize()
		{
			splitChars		= new char[2] { ',', '\t' };
			builder			= new StringBuilder();

			firstDataRead	= false;

			dataDots		= '.';
			cultureInfo	= new CultureInfo("en-US");

			properties		= null;
		}



		public void Open(string fileName)
		{
			reader			= File.OpenText(fileName);
			addItem			= true;
			Initialize();
		}



		public void Open(TextReader reader)
		{
			this.reader		= reader;
			addItem			= true;
			Initialize();
		}



		public void Close()
		{
			if (reader == null) return;

			reader.Close();

			reader = null;
		}



		ItemProperties IDataProvider.GetItemProperties()
		{
			bool				legend;
			ArrayList			columns;
			bool				hasColumns;
			string				text, name;
			ColumnFlags			mode;
			Type				type;
			int					textLength, textIndex;
			int					currIndex;
			ColumnDescriptor	column;

			// The layout is computed once; later calls return the cached result without reading.
			if (this.properties != null) return this.properties;

			if (reader == null)
			{
				nextLine = null;
				return new ItemProperties(new PropertyDescriptor[0]);
			}

			// DateFormat is not reset by Initialize, so a format set before Open survives.
			if (format == null) format = cultureInfo.DateTimeFormat.ShortDatePattern;

			//skip empty lines
			nextLine	= reader.ReadLine();
			while (nextLine != null && nextLine.Length == 0)
				nextLine = reader.ReadLine();

			if (nextLine == null)
			{
				data = new List<string[]>();
				return new ItemProperties(new PropertyDescriptor[0]);
			}

			//a leading separator means the first column holds the legend
			legend		= false;
			// A line starting with a separator, such as ",Q1,Q2", has an empty first cell, which
			// marks a row-label column.
			foreach (char splitChar in splitChars)
			{
				if (nextLine[0] == splitChar)
				{
					firstDataRead = legend = true;
					break;
				}
			}

			//columns
			columns		= new ArrayList();
			hasColumns	= true;

			textLength	= nextLine.Length;
			textIndex	= 0;
			currIndex	= 0;

			if (legend)
			{
				textIndex++;
				columns.Add(new ColumnDescriptor(this, 0, "Legend", typeof(string)));
				currIndex++;
			}

			// Ends at the field that reaches the end of the line, so "a,b" yields two columns and
			// "a,b," still yields two, because consuming the final comma already reaches the end.
			while (true)
			{
				mode = ParseField(nextLine, textLength, ref textIndex, true, out text);
				type = ModeToType(mode, text);

				// Text that is a header name is kept; a number or date means the line is data, so
				// a generated name like "Series 2" is used.
				if (type == typeof(string))
					name = text.Trim();
				else
					name = "Series " + (currIndex + 1);

				if (name.Length == 0) name = currIndex.ToString(cultureInfo);

				columns.Add(new ColumnDescriptor(this, currIndex, name, type));

				// One non-string field shows the first line is data, and it stays in nextLine as
				// the first row.
				if (type != typeof(string)) hasColumns = false;

				if ((mode & ColumnFlags.DateLike) != 0) break;

				currIndex++;
			}


			fColumnCount = columns.Count;
			data = new List<string[]>();

			//the first line was a header: take the column types from the first data line
			if (hasColumns || firstDataRead)
			{
				// The header has been consumed, so the next line supplies the real column types
				// and becomes the first data row.
				nextLine		= reader.ReadLine();
				textLength		= nextLine == null ? 0 : nextLine.Length;
				textIndex		= 0;
				currIndex		= 0;

				if (legend)
				{
					// Skips the legend cell; the legend column stays typed as string.
					ParseField(nextLine, textLength, ref textIndex, true, out text);
					currIndex++;
				}

				// Fields past the end of a short line parse as empty text, which counts as numeric
				// and so types as double.
				while (nextLine != null && currIndex < fColumnCount)
				{
					mode = ParseField(nextLine, textLength, ref textIndex, true, out text);
					type = ModeToType(mode, text);

					column = (ColumnDescriptor)columns[currIndex];
					columns[currIndex] = new ColumnDescriptor(this, currIndex, column.Name, type);

					currIndex++;
				}

				firstDataRead = true;
			}


			this.properties = new ItemProperties((PropertyDescriptor[])columns.ToArray(typeof(PropertyDescriptor)));
			return this.properties;
		}



		/// <summary>
		/// Return the data rows.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			ColumnFlags		mode;
			string			line, text;
			int				position, lineLength;
			string[]		rowValues;
			int				index;

			//file already read, return the cached rows
			if (reader == null)
			{
				// After a full read the reader is null, so the cached rows are returned instead.
				foreach (string[] currentRow in data)
					yield return currentRow;

				yield break;
			}

			if (properties == null) ((IDataProvider)this).GetItemProperties();

			data.Clear();
			// Starts from the line already read ahead rather than calling ReadLine, so that row is
			// not lost.
			line = nextLine;

			//Read all data rows
			while (line != null)
			{
				position		= 0;
				lineLength		= line.Length;
				rowValues		= new string[fColumnCount];

				for (index = 0; index < fColumnCount; index++)
				{
					mode = ParseField(line, lineLength, ref position, false, out text);
					rowValues[index] = text;

					// The line ran out before all columns were filled; the rest become null so
					// GetValue returns null for them.
					if ((mode & ColumnFlags.DateLike) != 0)
					{
						//line ended, the remaining columns are empty
						for (index++; index < fColumnCount; index++)
							rowValues[index] = null;
					}
				}

				// Rows are cached as they are yielded, so data is only complete once the
				// enumeration has run to the end.
				data.Add(rowValues);
				yield return rowValues;

				line = reader.ReadLine();
			}

			if (addItem && reader != null)
			{
				reader.Close();
				reader = null;
			}
		}



		#region Properies

		/// <summary>
		/// Column separator characters
		/// </summary>
		public string Separators
		{
			get { return new string(splitChars); }
			set { splitChars = value.ToCharArray(); }
		}



		/// <summary>
		/// Default is the short date pattern of Culture
		/// </summary>
		public string DateFormat
		{
			get { return format; }
			set { format = value; }
		}



		/// <summary>
		/// Default is en-US
		/// </summary>
		public CultureInfo Culture
		{
			get { return cultureInfo; }
			set
			{
				cultureInfo	= value;
				// Only the first character of the culture's decimal separator is used.
				dataDots	= cultureInfo.NumberFormat.NumberDecimalSeparator[0];
			}
		}

		#endregion



		#region Parsing
		/// <summary>
		/// Reads one field starting at textIndex and advances textIndex past the separator that
		/// ended it. With hasSeparator, the result flags are Numeric or Alphabetic, and DateLike is
		/// added whenever the field reached the end of the line.
		/// </summary>
		ColumnFlags ParseField(string text, int textLength, ref int textIndex, bool hasSeparator, out string result)
		{
			char			ch;
			int				length;
			bool			quotes, isNumber, escape, done, append;
			ColumnFlags		retType;
			char[]			curSplitChars;
			int				splitCharIndex;

			length			= 0;
			quotes			= false;
			isNumber		= true;
			escape			= false;
			retType			= 0;
			done			= false;

			builder.Length	= 0;

			while (!done && textIndex < textLength)
			{
				ch = text[textIndex];

				if (ch == '\0')
				{
					done = true;
				}
				else if (ch == '"')
				{
					// A quote straight after an unquoted backslash replaces the backslash
					// placeholder with a literal quote instead of toggling quoting.
					if (escape && !quotes)
						builder[length - 1] = '"';
					else
						quotes = !quotes;

					isNumber = false;
				}
				else if (ch == '\\')
				{
					if (quotes)
					{
						builder.Append('\\');
					}
					else
					{
						// Outside quotes a backslash starts an escape and appends a placeholder
						// that the next character may rewrite; "\\\\" toggles it back off.
						escape = !escape;

						if (escape)
						{
							builder.Append('\\');
							length++;
							isNumber = false;
						}
					}

					textIndex++;
					continue;
				}
				else if (ch == 'n')
				{
					// An escaped n turns the placeholder into '\r' and adds '\n', so "\\n" becomes
					// a CRLF pair.
					if (escape)
					{
						builder[length - 1] = '\r';
						builder.Append('\n');
					}
					else
						builder.Append('n');

					length++;
					isNumber = false;
				}
				else if (ch == 't')
				{
					if (escape)
						builder[length - 1] = '\t';
					else
					{
						builder.Append('t');
						length++;
					}

					isNumber = false;
				}
				else if (ch != '\n' || length != 0)
				{
					// Digits, the decimal character and '-' keep the field numeric, so "-3.5" is
					// Numeric, while a quoted "12" is Alphabetic.
					append = true;

					if ((ch < '0' || ch > '9') && ch != dataDots && ch != '-')
					{
						curSplitChars = splitChars;

						for (splitCharIndex = 0; splitCharIndex < curSplitChars.Length; splitCharIndex++)
						{
							if (ch == curSplitChars[splitCharIndex])
							{
								//separators inside quotes are part of the text
								append	= quotes;
								done	= !quotes;
								break;
							}
						}

						// A separator inside quotes sets done false, so it also clears isNumber.
						if (!done) isNumber = false;
					}

					if (append)
					{
						builder.Append(ch);
						length++;
					}
				}

				// Any other character ends an escape, leaving the backslash placeholder as a
				// literal backslash.
				escape = false;
				textIndex++;
			}

			result = builder.ToString();

			if (hasSeparator)
			{
				if (isNumber)
					retType |= ColumnFlags.Numeric;
				else
					retType |= ColumnFlags.Alphabetic;
			}

			// Also set when the field ends exactly at the line end, which the callers use to stop
			// reading columns.
			if (textIndex == textLength) retType |= ColumnFlags.DateLike;

			return retType;
		}

		/// <summary>
		/// Maps a field to double when it is numeric, to DateTime when it parses exactly with
		/// format and cultureInfo, and to string otherwise.
		/// </summary>
		Type ModeToType(ColumnFlags mode, string text)
		{
			DateTime		dt;

			if ((mode & ColumnFlags.Numeric) != 0) return typeof(double);

			if (text != null && DateTime.TryParseExact(text, format, cultureInfo, DateTimeStyles.None, out dt)) return typeof(DateTime);

			return typeof(string);
		}
		#endregion



		#region Column
		/// <summary>
		/// Exposes one column of a string[] row, using ordinal as its index in that array.
		/// </summary>
		private class ColumnDescriptor : TypedPropertyDescriptor
		{
			int	ordinal;
			TextProvider		parent;

			public ColumnDescriptor(TextProvider parent, int ordinal, string name, Type type) : base(name, type)
			{
				this.ordinal	= ordinal;
				this.parent		= parent;
			}



			public override object GetValue(object component)
			{
				string[]	items;

				items = (string[])component;
				string text = items[ordinal];

				// Empty and missing cells, including the null padding of short rows, read as null.
				if (text == null) return null;
				if (text.Length == 0) return null;

				object value = text;;
				try
				{
					// Double and DateTime cells parse with the provider's culture and date format,
					// Decimal cells keep their text, and other types return the text unchanged.
					TypeCode typeCode = Type.GetTypeCode(PropertyType);
					switch (typeCode)
					{
						case TypeCode.Double :
							value = Double.Parse(text, parent.cultureInfo);
							break;

						case TypeCode.DateTime :
							value = DateTime.ParseExact(text, parent.DateFormat, parent.Culture);
							break;

						case TypeCode.String :
							return value;

						case TypeCode.Int32 :
							value = Int32.Parse(text, parent.cultureInfo);
							break;

						case TypeCode.Decimal:
							value = text;
							break;

						default:
							break;
					}

				}
				catch(FormatException) { value = text; }

				// A cell that fails to parse comes back as its original text rather than throwing.
				return value;
			}
		}
		#endregion
	}
}
