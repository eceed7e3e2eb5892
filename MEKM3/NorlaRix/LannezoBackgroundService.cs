/*
 * Carries one error or warning report from a background service, together with the interface its
 * loggers implement. Each of the seven shorter constructors fills defaults and chains into the
 * twelve-argument constructor. That constructor stamps the local time and, when no exception is
 * given, captures the caller's stack as Trace. Overloads that take an exception but no detailed
 * text build DetailedMessage from the message and the exception's message; overloads with neither
 * use the message itself.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Runtime.InteropServices;
using ValsaRa;


namespace NorlaRix {
  #region Base

  [Serializable]
  public class MekmBackgroundServiceErrorEventArgs : System.EventArgs {

    public readonly DateTime ErrorTime;
    public readonly MEKM3.ErrorNums ErrorNum;
    public readonly MEKM3.WorkerMessageType MessageType;
    public readonly ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource;
    public readonly string SourceName;
    public readonly AlroLor.SourceCompanyTypes SourceCompany;
    public readonly Guid ModulID;
    public readonly string Message;

    public readonly string DetailedMessage;

    public readonly Exception Ex;
    /// <summary>
    /// Stack text captured at construction when Ex is null. It is null whenever Ex is set.
    /// </summary>
    public readonly string Trace;

    public readonly string FixedHash;

    public readonly string SollutionDe;
    public readonly string SollutionEn;

    /// <summary>
    /// The only writable field. No constructor sets it, so it starts false and callers change it
    /// after construction.
    /// </summary>
    public bool ShowWarning;

    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, string DetailedMessage, Exception Ex, string FixedHash, string SollutionDe, string SollutionEn)
      : base() {
      // DateTime.Now gives local time, not UTC.
      this.ErrorTime = DateTime.Now;
      this.ErrorNum = ErrorNum;
      this.MessageType = MessageType;
      this.ErrorLogSource = ErrorLogSource;
      this.SourceName = SourceName;
      this.SourceCompany = SourceCompany;
      this.ModulID = ModulID;
      this.Message = Message;
      this.DetailedMessage = DetailedMessage;
      this.Ex = Ex;
      if (Ex == null) {
        // Each pass skips i frames, for i = 1 to 3, and keeps the first trace without a frame of
        // this class. Called directly, i = 1 drops this constructor's frame. Called through a
        // chaining overload, that overload's frame is still present, so i = 2 is used. If all
        // three still contain the class, the i = 3 trace is kept.
        for (int i = 1; i < 4; i++) {
          this.Trace = new StackTrace(i, true).ToString();
          if (!this.Trace.Contains("NorlaRix.MekmBackgroundServiceErrorEventArgs")) {
            break;
          }
        }
      } else {
        // Explicit null: with an exception, the stack is taken from Ex rather than captured here.
        this.Trace = null;
      }
      this.FixedHash = FixedHash;

      this.SollutionDe = SollutionDe;
      this.SollutionEn = SollutionEn;
    }

    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, string DetailedMessage, Exception Ex)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, DetailedMessage, Ex, null, null, null) {
    }

    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, string DetailedMessage, string FixedHash, string SollutionDe, string SollutionEn)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, DetailedMessage, null, FixedHash, SollutionDe, SollutionEn) {
    }

    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, string DetailedMessage)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, DetailedMessage, null, null, null, null) {
    }

    /// <summary>
    /// Example: Message "Import failed" and Ex.Message "Timeout" give "Import
    /// failed\r\n\r\nTimeout". A null Ex, a blank exception message or a message already inside
    /// Message leaves Message unchanged, so the text is not repeated.
    /// </summary>
    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, Exception Ex, string FixedHash, string SollutionDe, string SollutionEn)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, (String.IsNullOrWhiteSpace(Ex?.Message) || Message.Contains(Ex.Message)) ? Message : Message + "\r\n\r\n" + Ex.Message, Ex, FixedHash, SollutionDe, SollutionEn) {
    }

    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, Exception Ex)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, (String.IsNullOrWhiteSpace(Ex?.Message) || Message.Contains(Ex.Message)) ? Message : Message + "\r\n\r\n" + Ex.Message, Ex, null, null, null) {
    }

    /// <summary>
    /// With neither detail text nor exception, Message doubles as DetailedMessage, so readers of
    /// either field get text.
    /// </summary>
    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message, string FixedHash, string SollutionDe, string SollutionEn)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, Message, null, FixedHash, SollutionDe, SollutionEn) {
    }

    public MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums ErrorNum, MEKM3.WorkerMessageType MessageType, ValsaRa.MekmDerror.ErrorLogSources ErrorLogSource, string SourceName, Guid ModulID, AlroLor.SourceCompanyTypes SourceCompany, string Message)
      : this(ErrorNum, MessageType, ErrorLogSource, SourceName, ModulID, SourceCompany, Message, Message, null, null, null, null) {
    }

  }

  /// <summary>
  /// Defines required methods for use as a service logger.
  /// </summary>
  public interface IServiceLogger {
    /// <summary>
    /// Plain write without a level; DbgLogger prints it without an entry-type label.
    /// </summary>
    void WriteLn(string str);
    void WriteLn(EventLogEntryType LogType, string str);
    void WriteLn(EventLogEntryType LogType, string str, Exception ex);
    void WriteLn(EventLogEntryType LogType, string str, MekmBackgroundServiceErrorEventArgs e);
    void WriteLn(EventLogEntryType LogType, string str, MekmBackgroundServiceErrorEventArgs e, int ErrorNum);
    void WriteEx(Exception ex);
  }

  #endregion

}
