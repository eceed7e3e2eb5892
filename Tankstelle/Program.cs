/*
 * Converts a semicolon-separated export to UTF-8 on standard output, adding an invoice number and
 * a compact date-time stamp to each data row. The file is read in code page 1252. The first three
 * lines and the line after the header are dropped, and the header gains an extra column name. Data
 * rows come in blocks: the first field of a block's opening line is taken as its number and added
 * to the front of every later row in that block. Errors are written to standard output prefixed
 * with "@@@".
 */
using System;
using System.IO;
using System.Text;

namespace Tankstelle
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Console.OutputEncoding = Encoding.UTF8;
                if (args.Length == 0)
                {
                    Console.WriteLine("@@@Dateiname nicht angegeben");
                    return;
                }
                if (File.Exists(args[0]) == false)
                {
                    Console.WriteLine("@@@Datei nicht gefunden");
                    return;
                }
                using (StreamReader sr = new StreamReader(args[0], Encoding.GetEncoding(1252)))
                {
                    string zeile;
                    string rechnungsnummer = null;
                    // If the file has fewer than four lines, ReadLine returns null and the
                    // EndsWith below throws, which the outer catch reports.
                    sr.ReadLine();
                    sr.ReadLine();
                    sr.ReadLine();
                    zeile = sr.ReadLine();
                    // A semicolon is added only when missing, matching the same rule used for data
                    // rows, so the new column lines up.
                    if (zeile.EndsWith(";"))
                    {
                        Console.WriteLine(zeile + "Pseudo Rechnungsnummer");
                    }
                    else
                    {
                        Console.WriteLine(zeile + ";Pseudo Rechnungsnummer");
                    }
                    sr.ReadLine();
                    while ((zeile = sr.ReadLine()) != null)
                    {
                        // A null number means no block is open; lines starting with ';' are
                        // skipped then, and the line that opens a block is not itself printed.
                        if (rechnungsnummer == null)
                        {
                            if (zeile.StartsWith(";") == false)
                            {
                                rechnungsnummer = zeile.Split(';')[0];
                            }
                        }
                        else
                        {
                            // Closing lines (this marker, or one made only of semicolons and
                            // blanks) are not printed.
                            if (zeile.StartsWith(";keine Abgaben im Zeitraum"))
                            {
                                rechnungsnummer = null;
                            }
                            else if (zeile.Replace(";", "").Trim().Length == 0)
                            {
                                rechnungsnummer = null;
                            }
                            else
                            {
                                try
                                {
                                    // Field 8 holds year.month.day and field 9 hour:minute; a
                                    // short row or bad number lands in the inner catch, skips only
                                    // this row, and keeps the block open.
                                    string[] s = zeile.Split(';');
                                    string[] s1 = s[8].Split('.');
                                    string[] s2 = s[9].Split(':');
                                    int tag = int.Parse(s1[2]) % 100;
                                    int monat = int.Parse(s1[1]);
                                    int jahr = int.Parse(s1[0]);
                                    int stunde = int.Parse(s2[0]);
                                    int minute = int.Parse(s2[1]);
                                    StringBuilder sb = new StringBuilder();
                                    // The number is prepended with no separator, so it joins the
                                    // row's first field.
                                    sb.Append(rechnungsnummer);
                                    sb.Append(zeile);
                                    if (zeile.EndsWith(";") == false) sb.Append(";");
                                    // For "23.05.07" and "14:30" the stamp is "070523-1430".
                                    sb.Append(tag.ToString("00"));
                                    sb.Append(monat.ToString("00"));
                                    sb.Append(jahr.ToString("00"));
                                    sb.Append("-");
                                    sb.Append(stunde.ToString("00"));
                                    sb.Append(minute.ToString("00"));
                                    Console.WriteLine(sb.ToString());
                                }
                                catch (Exception)
                                {
                                    Console.WriteLine("@@@Fehler beim Interpretieren von Datum und Uhrzeit in Zeile \"" + zeile + "\"");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("@@@" + ex.Message);
            }
        }
    }
}
