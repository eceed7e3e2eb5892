/*
 * Extension method that turns a packed integer into a short version label, or an empty string for
 * null, DBNull or a zero middle byte. The low byte is the minor part, the next byte the sub part,
 * and the third byte a variant code that picks the prefix. The sub part and the minor part are
 * printed as two-digit uppercase hex. If conversion fails, the raw value is returned in square
 * brackets.
 */
using System;
using System.Runtime.CompilerServices;

namespace MEKM3
{
    public static class MekmGlobalFunctions
    {
        public static string FormatHybridVersionSub(this object obj)
        {
            // this gets the Hybrid Version ie D-02 or E-05 etc
            string strSub;
            try
            {
                if (((obj == null) || (obj.GetType() == typeof(DBNull))))
                {
                    strSub = "";
                }
                else
                {
                    // Convert.ToInt32 throws for values it cannot convert, and the catch below
                    // turns that into the bracketed raw text.
                    int i32Int = System.Convert.ToInt32(obj);
                    // Example: 0x00010203 gives minor 0x03, sub 0x02 and variant 0x01, which leads
                    // to "E-02".
                    int i32Minor = (i32Int & 255);
                    int i32Sub16 = (i32Int >> 8);
                    int i32Sub8 = (i32Sub16 & 255);
                    // Masking with 255 drops every bit above bit 23, so the top byte never affects
                    // the result.
                    int i32Var = ((i32Sub16 >> 8)
                                & 255);
                    // With a zero sub byte, the variant and minor parts are ignored.
                    if ((i32Sub8 == 0))
                    {
                        strSub = "";
                    }
                    else
                    {
                        switch (i32Var)
                        {
                            case 0:
                                strSub = ("D-" + i32Sub8.ToString("X2"));
                                break;

                            case 1:
                                strSub = ("E-" + i32Sub8.ToString("X2"));
                                break;

                            case 49:
                                strSub = ("SL1-" + i32Sub8.ToString("X2"));
                                break;

                            case 50:
                                strSub = ("SL2-" + i32Sub8.ToString("X2"));
                                break;

                            case 51:
                                strSub = ("SL3-" + i32Sub8.ToString("X2"));
                                break;

                            case 70:
                                // The limit 50 is decimal, so a sub byte of 0x32 or more
                                // qualifies, and a minor of 255 suppresses the ".minor" suffix.
                                if (((i32Sub8 >= 50) 
                                            && (i32Minor != 255)))
                                {
                                    strSub = ((System.Convert.ToChar(((byte)(i32Var))).ToString() + ("-" + (i32Sub8.ToString("X2") + ("." + i32Minor.ToString("X2"))))));
                                }
                                else
                                {
                                    strSub = ((System.Convert.ToChar(((byte)(i32Var))).ToString() + ("-" + i32Sub8.ToString("X2"))));
                                }
                                break;

                            case 80:
                                if ((i32Minor != 255))
                                {
                                    strSub = ((System.Convert.ToChar(((byte)(i32Var))).ToString() + ("-" + (i32Sub8.ToString("X2") + ("." + i32Minor.ToString("X2"))))));
                                }
                                else
                                {
                                    strSub = ((System.Convert.ToChar(((byte)(i32Var))).ToString() + ("-" + i32Sub8.ToString("X2"))));
                                }
                                break;

                            // Any other variant is printed as the character with that code,
                            // followed by the hex sub part.
                            default:
                                strSub = ((System.Convert.ToChar(((byte)(i32Var))).ToString() + ("-" + i32Sub8.ToString("X2"))));
                                break;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // The null case never reaches here, because it is handled before any conversion.
                strSub = ("[" + (obj.ToString() + "]"));
            }
            return strSub;
        }
    }
}
