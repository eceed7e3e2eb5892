/*
 * Derives hex digest strings from text by repeated SHA-512 hashing. Hash64 hashes the UTF-8 input,
 * then rehashes the lowercase hex text of each digest 64 more times. HashX rehashes the raw digest
 * bytes a caller-given number of times. Both return 128 hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace MEKM3
{
  public static class MekmHash
  {
    public static string Hash64( string input )
    {
      StringBuilder builder = new StringBuilder();

      using ( SHA512 sha = SHA512.Create() )
      {
        byte[] hash = sha.ComputeHash( Encoding.UTF8.GetBytes( input ) );

        // Each round hashes the 128-character hex string, not the 64 raw bytes, so 65 SHA-512
        // computations run in total.
        for ( byte i = 0; i < 64; ++i )
        {
          builder.Clear();
          for ( int j = 0; j < hash.Length; j++ )
          {
            builder.Append( hash[ j ].ToString( "x2" ) );
          }

          hash = sha.ComputeHash( Encoding.UTF8.GetBytes( builder.ToString() ) );
        }
        builder.Clear();
        for ( int j = 0; j < hash.Length; j++ )
        {
          builder.Append( hash[ j ].ToString( "x2" ) );
        }
      }

      return builder.ToString();
    }


    public static string HashX( string input, int count )
    {
      // Berekening

      byte[] hashWork;

      using ( SHA512 sha = SHA512.Create() )
      {
        // Unlike Hash64, this rehashes the raw bytes count times and outputs uppercase hex.
        hashWork = sha.ComputeHash( Encoding.UTF8.GetBytes( input ) );

        // A count of 0 or below leaves just the single initial hash; a count of 2 means three
        // hashes in total.
        for ( int i = 0; i < count; i++ )
        {
          hashWork = sha.ComputeHash( hashWork );
        }
      }

      StringBuilder builder = new StringBuilder();

      for ( int j = 0; j < hashWork.Length; j++ )
      {
        builder.Append( hashWork[ j ].ToString( "X2" ) );
      }

      return builder.ToString();
    }
  }
}
