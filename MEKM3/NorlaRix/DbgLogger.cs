/*
 * Writes colour-coded log lines to the console, each prefixed with the program name and, for the
 * levelled overloads, the entry type. The exception and event-args overloads funnel into one
 * private writer that frames the exception text between ruler lines. The levelled writers and
 * WriteEx take one shared lock, so their multi-line blocks from different threads do not
 * interleave. Each writer resets the console colour in a finally block and swallows errors raised
 * while writing.
 */
using System;
using System.Diagnostics;
using NorlaRix;
using System.Security.AccessControl;
using System.Security.Principal;

namespace NorlaRix {
  public class DbgLogger : IServiceLogger {

    string programName;
    string programVersion;
    /// <summary>
    /// Lock shared by the levelled writers and WriteEx. Console colour is process-wide state, so
    /// the colour change and the writes of one message happen under it together.
    /// </summary>
    object syncConsole = new object();

    public DbgLogger(string programName, string programVersion) {
      this.programName = programName;
      this.programVersion = programVersion;
    }

    public void WriteLn(string str) {
      // Messages containing "GPS Packet loss" anywhere are dropped before any output. This check
      // runs outside the try, so str must not be null.
      if (str.Contains("GPS Packet loss")) {
        return;
      }
      try {
        // The comparison is exact and case-sensitive: only "DBG" prints cyan, and any other name,
        // including "dbg", prints blue.
        if (programName == "DBG") {
          Console.ForegroundColor = ConsoleColor.Cyan;
        } else {
          Console.ForegroundColor = ConsoleColor.Blue;
        }
        Console.WriteLine(programName + ": " + str);
      } catch {
      } finally {
        Console.ResetColor();
      }
    }

    public void WriteLn(EventLogEntryType LogType, string str) {
      lock (syncConsole) {
        try {
          switch (LogType) {
            case EventLogEntryType.Error: {
                // A message starting with "Critical" (case-sensitive) is split so that word shows
                // in magenta. Substring(8) removes exactly the eight letters of "Critical", so
                // "Critical: disk full" prints "Critical" and then ": disk full" in red.
                if (str.StartsWith("Critical")) {
                  Console.ForegroundColor = ConsoleColor.Red;
                  // Write rather than WriteLine keeps the three coloured segments on one console
                  // line.
                  Console.Write(programName + ": " + LogType.ToString() + " * ");
                  Console.ForegroundColor = ConsoleColor.Magenta;
                  Console.Write("Critical");
                  Console.ForegroundColor = ConsoleColor.Red;
                  Console.WriteLine(str.Substring(8));
                } else {
                  Console.ForegroundColor = ConsoleColor.Red;
                  Console.WriteLine(programName + ": " + LogType.ToString() + " * " + str);
                }
                break;
              }
            case EventLogEntryType.Warning: {
                Console.ForegroundColor = ConsoleColor.Yellow;
                Console.WriteLine(programName + ": " + LogType.ToString() + " * " + str);
                break;
              }
            default: {
                if (programName == "DBG") {
                  Console.ForegroundColor = ConsoleColor.Cyan;
                } else {
                  Console.ForegroundColor = ConsoleColor.Blue;
                }
                Console.WriteLine(programName + ": " + LogType.ToString() + " * " + str);
                break;
              }
          }
        } catch {
        } finally {
          Console.ResetColor();
        }
      }
    }

    /// <summary>
    /// e must not be null. Only its exception reaches the output; the event's other fields are not
    /// printed.
    /// </summary>
    public void WriteLn(EventLogEntryType LogType, string str, MekmBackgroundServiceErrorEventArgs e) {
      WriteLn(LogType, str, e.Ex);
    }

    public void WriteLn(EventLogEntryType LogType, string str, Exception ex) {
      // A null exception becomes a null string, which the private writer prints as a single line
      // without rulers.
      WriteLn(LogType, str, ex == null ? null : ex.ToString());
    }

    /// <summary>
    /// When ex is present, the block is a 79-dash ruler, the message line, another dash ruler, the
    /// exception text and a closing 79 '=' ruler. Without ex, the output matches the two-argument
    /// overload. A null str throws inside the try, so at most the opening ruler appears.
    /// </summary>
    private void WriteLn(EventLogEntryType LogType, string str, string ex) {
      lock (syncConsole) {
        try {
          switch (LogType) {
            case EventLogEntryType.Error: {
                Console.ForegroundColor = ConsoleColor.Red;
                if (ex != null) {
                  Console.WriteLine(new string('-', 79));
                }
                if (str.StartsWith("Critical")) {
                  Console.Write(programName + ": " + LogType.ToString() + " * ");
                  Console.ForegroundColor = ConsoleColor.Magenta;
                  Console.Write("Critical");
                  Console.ForegroundColor = ConsoleColor.Red;
                  Console.WriteLine(str.Substring(8));
                } else {
                  Console.WriteLine(programName + ": " + LogType.ToString() + " * " + str);
                }
                if (ex != null) {
                  Console.WriteLine(new string('-', 79));
                  Console.WriteLine(ex.ToString());
                  Console.WriteLine(new string('=', 79));
                }
                break;
              }
            case EventLogEntryType.Warning: {
                Console.ForegroundColor = ConsoleColor.Yellow;
                if (ex != null) {
                  Console.WriteLine(new string('-', 79));
                }
                Console.WriteLine(programName + ": " + LogType.ToString() + " * " + str);
                if (ex != null) {
                  Console.WriteLine(new string('-', 79));
                  Console.WriteLine(ex.ToString());
                  Console.WriteLine(new string('=', 79));
                }
                break;
              }
            default: {
                if (programName == "DBG") {
                  Console.ForegroundColor = ConsoleColor.Cyan;
                } else {
                  Console.ForegroundColor = ConsoleColor.Blue;
                }
                if (ex != null) {
                  Console.WriteLine(new string('-', 79));
                }
                Console.WriteLine(programName + ": " + LogType.ToString() + " * " + str);
                if (ex != null) {
                  Console.WriteLine(new string('-', 79));
                  Console.WriteLine(ex.ToString());
                  Console.WriteLine(new string('=', 79));
                }
                break;
              }
          }
        } catch {
        } finally {
          Console.ResetColor();
        }
      }
    }

    public void WriteLn(EventLogEntryType LogType, string str, MekmBackgroundServiceErrorEventArgs e, int ErrorNum) {
      WriteLn(LogType, str, e);
    }

    /// <summary>
    /// Always red, whatever the severity. A null ex throws inside the try and is swallowed, so only
    /// the header and the first ruler appear.
    /// </summary>
    public void WriteEx(Exception ex) {
      lock (syncConsole) {
        try {
          Console.ForegroundColor = ConsoleColor.Red;
          Console.WriteLine(programName + ": Exception");
          Console.WriteLine(new string('-', 79));
          Console.WriteLine(ex.ToString());
          Console.WriteLine(new string('=', 79));
        } catch {
        } finally {
          Console.ResetColor();
        }
      }
    }

  }
}
