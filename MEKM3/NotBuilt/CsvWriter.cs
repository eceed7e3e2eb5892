/*
 * Writes delimited text to a UTF-8 file, replacing any existing content, one element at a time.
 * WriteElement emits the separator before every element except the first on a line, and WriteLine
 * ends the row and resets that state. Elements containing a quote, the separator, CR or LF are
 * quoted.
 */
using System;
using System.IO;
using System.Text;

namespace MEKM3
{
  public class CsvWriter : IDisposable
  {
    private StreamWriter writer;
    private char separator = ';';
    private bool first = true;
    /// <summary>
    /// The constructor overwrites slot 1, so the chosen separator, not ';', is what triggers
    /// quoting.
    /// </summary>
    private char[] invalidChars = new char[] { '"', ';', '\r', '\n' };

    public CsvWriter( string Filename, char Separator )
    {
      this.writer = new StreamWriter( Filename, false, Encoding.UTF8 );
      this.separator = Separator;
      invalidChars[ 0 ] = '"';
      invalidChars[ 1 ] = separator;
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

    public void WriteElement( string element )
    {
      if ( this.first )
        this.first = false;
      else
        this.writer.Write( this.separator );

      if ( element.IndexOfAny( invalidChars ) >= 0 )
      {
        writer.Write( '"' );
        writer.Write( element.Replace( "\"", "\"\"" ) );
        writer.Write( '"' );
      }
      else
        this.writer.Write( element );
    }
  }
}
