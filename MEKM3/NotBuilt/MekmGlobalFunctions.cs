/*
 * Turns a packed integer version value into a short text label. The lowest byte is a fix number,
 * the next byte is a version, and the third byte selects a prefix. Null, DBNull or a zero version
 * give an empty string, and a value Convert.ToInt32 cannot handle is echoed back in brackets.
 */
using System;

namespace MEKM3
{
  public static class MekmGlobalFunctions
  {
    public static string FormatHybridVersionSub( object obj )
    {
      string result;

      try
      {
        if (obj == null || obj.GetType() == typeof(System.DBNull))
        {
          result = "";
        }
        else
        {
          int hwsw = Convert.ToInt32(obj);
          int fix = hwsw & 0xFF;
          int swhw = (hwsw >> 8);
          int vers = swhw & 0xFF;
          int procver = (swhw >> 8) & 0xFF;

          // For example, 0x500312 gives procver 80, vers 3 and fix 0x12, so case 80 yields
          // "P-03.12"; with fix 0xFF it would give "P-03".
          if (vers == 0)
          {
            result = "";
          }
          else switch ( procver )
          {
            default:
              result = Convert.ToChar( procver ).ToString() + "-" + vers.ToString( "X2" );
              break;

            case 0:
              result = "D-" + vers.ToString( "X2" );
              break;

            case 1:
              result = "E-" + vers.ToString( "X2" );
              break;

            case 49:
              result = "SL1-" + vers.ToString( "X2" );
              break;

            case 50:
              result = "SL2-" + vers.ToString( "X2" );
              break;

            case 51:
              result = "SL3-" + vers.ToString( "X2" );
              break;

            case 70: // "F"
              // The fix is appended only once the version reaches 50 decimal (hex 32), so 0x460312
              // gives just "F-03".
              if ( vers >= 50 && fix != 0xFF )
                result = Convert.ToChar( procver ).ToString() + "-" + vers.ToString( "X2" ) + "." + fix.ToString( "X2" );
              else
                result = Convert.ToChar( procver ).ToString() + "-" + vers.ToString( "X2" );
              break;

            case 80: // "P"
              if ( fix != 0xFF )
                result = Convert.ToChar( procver ).ToString() + "-" + vers.ToString( "X2" ) + "." + fix.ToString( "X2" );
              else
                result = Convert.ToChar( procver ).ToString() + "-" + vers.ToString( "X2" );
              break;
          }
        }
      }
      catch
      {
        // This is reached only with a non-null obj, since a null value returns an empty string
        // before any conversion.
        result = "[" + obj.ToString() + "]";
      }

      return result;
    }
  }
}
