/*
 * Writes separator-delimited rows to a UTF-8 file, replacing any existing file. WriteElement puts
 * the separator before every field except the first of a row, and WriteLine ends the row and
 * resets that state.
 */
using System;
using System.Text;
using System.IO;

namespace MEKM3
	{
	public class CsvWriter:IDisposable
		{
		StreamWriter writer;
		char Separator = ';';
		Char[] InvalidChars = new System.Char[] { '\"', ';', '\r', '\n' };
		bool first = true;

		public CsvWriter( String Filename, Char Separator )
			{
			this.writer = new StreamWriter( Filename, false, Encoding.UTF8 );
			this.Separator = Separator;
			InvalidChars[ 0 ] = '\"';
			// The custom separator takes the place of ';' in the set of characters that force a
			// field into quotes.
			InvalidChars[ 1 ] = Separator;
			}

		public void Dispose()
			{
			this.writer.Dispose();

			this.writer = null;
			}

		public void WriteLine()
			{
			this.writer.WriteLine();
			this.first = true;
			}
		public void WriteElement( String element )
			{
			if( this.first )
				this.first = false;
			else
				this.writer.Write( this.Separator );
			// The check covers quotes, the separator and line breaks; such a field is written
			// in quotes.
			if( element.IndexOfAny( InvalidChars ) >= 0 )
				{
				this.writer.Write('\"');
				this.writer.Write( element.Replace("\"", "\"\"") );
				this.writer.Write('\"');
				}
			else
				this.writer.Write( element );
			}
		}
	}
