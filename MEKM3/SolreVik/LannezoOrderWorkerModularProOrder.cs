/*
 * Runs one stored order against a ModularPro module over an open connection and records the
 * outcome in the order tables. Execute claims the order by moving it to the executing state.
 * executeOrder then sends the time and ident, the order's outgoing files and any init, and
 * afterwards fetches the state file and, for log reading orders, a log file. Each transfer goes
 * through SendTime, SendFile or GetFile, which map the protocol result to a ResultsMessage, store
 * the data, set the order's done flags through DecOrderType and advance the shared step counter
 * that OnProgress turns into a percentage. The nested SuperDebug exists only in debug mode; it
 * mirrors each exchanged file as readable JSON and then renames it with the protocol result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using ElviLix;
using NorlaRix;
using ValsaRa;
using static MekmDataSetDa.DataSetDa;
using static ValsaRa.DataSetDx;
using MEKM3;
using AlroLor;
using MekmTranslator;

namespace SolreVik;

public class LannezoOrderWorkerModularProOrder : IDisposable
{
    /// <summary>
    /// The connection used for every module transfer and for the Da and Dx table adapters.
    /// </summary>
    private MekmOrderWorkerModularProConnection c;

    private DxModulesStateRow DxModulStateRow;
    private DaOrdersRow orderRow;
    public DaOrdersRow OrderRow { get { return orderRow; } }
    private DaReadLogRow readLogRow;
    public DaReadLogRow ReadLogRow { get { return readLogRow; } }
    /// <summary>
    /// The order's file rows, loaded once in the constructor. executeOrder walks them in table
    /// order, and their count sizes the progress scale.
    /// </summary>
    private DaFilesDataTable files;
    /// <summary>
    /// The order type bits as read at construction. DecOrderType updates the stored flags in the
    /// database, not this copy, so the checks in executeOrder see the original request the whole
    /// time.
    /// </summary>
    private OrderTypes orderTypes;
    private ModularProDriverConfig driverConfig;
    private DebugWriterPro? connectionDebugWriter;
    private SuperDebug? superDebug;
    /// <summary>
    /// The outcome of one transfer step: a protocol result plus an optional message. Whether it
    /// counts as an error depends only on the message. A result with a null message, such as the
    /// one SendTime returns for a delayed non-init time set, lets execution continue.
    /// </summary>
    struct ResultsMessage
    {
        public readonly MekmOrderWorkerModularProProtocol.Results result;
        public readonly string? error;
        public bool IsError { get { return !string.IsNullOrWhiteSpace(error); } }

        /// <summary>
        /// Limits the message for the database error column. A null message stays null and anything
        /// under 499 characters is returned as is. A 600-character message is cut to its first 499
        /// characters.
        /// </summary>
        public string? error499 { get { if ((error?.Length ?? 0) < 499) return error; return error.Substring(0, 499); } }
        public ResultsMessage(MekmOrderWorkerModularProProtocol.Results error, string? message)
        {
            result = error;
            this.error = message;


        }
    }

    /// <summary>
    /// The shared success value: ACK with no message.
    /// </summary>
    private static readonly ResultsMessage ResultsMessageOK = new ResultsMessage(MekmOrderWorkerModularProProtocol.Results.ACK, null);
    /// <summary>
    /// step counts finished transfers and is raised only after each successful one. totalSteps is
    /// the file count, plus one for the state fetch, plus one more when the order reads the log.
    /// </summary>
    private int totalSteps, step;

    public LannezoOrderWorkerModularProOrder(MekmOrderWorkerModularProConnection connection, DxModulesStateRow DxModulStateRow, DaOrdersRow orderRow, ModularProDriverConfig driverConfig, DebugWriterPro? connectionDebugWriter)
    {
        c = connection;
        this.DxModulStateRow = DxModulStateRow;
        // The read log row is loaded only when the ReadLog bit is set; otherwise readLogRow stays
        // null. executeOrder tests the same bit before it uses the row.
        this.orderRow = orderRow;
        //für Readlog
        if ((orderRow.OrderType & (int)OrderTypes.ReadLog) > 0)
            readLogRow = c.Da.GetReadLogRow(orderRow.OrderID);
        else
            readLogRow = null;

        this.driverConfig = driverConfig;
        this.connectionDebugWriter = connectionDebugWriter;

        files = c.Da.taDaFiles.GetDataByOrderID(orderRow.OrderID);
        orderTypes = (OrderTypes)orderRow.OrderType;

        // Example: an order with 3 files that also reads the log gets totalSteps = 3 + 1 + 1 = 5.
        totalSteps = files.Count + 1;
        if ((orderRow.OrderType & (int)OrderTypes.ReadLog) > 0)
            totalSteps++;

        // SuperDebug is created only in debug mode. Every call to it uses ?., so those calls do
        // nothing otherwise.
        if (driverConfig.UseDebugMode)
            superDebug = new SuperDebug(connection, orderRow, connectionDebugWriter);
    }

    public void Dispose()
    {
    }

    /// <summary>
    /// Runs the order on the connected module: takes it into the executing state (unless another
    /// connection has it), sends and fetches its files (executeOrder) and leaves it executed for
    /// the import, or in error with the module's answer. A lost module puts the order back into
    /// the state it had, so it runs on the next connection.
    /// </summary>
    public OrderDoneMessages Execute(ref FileProtocolJson.Ident ident, ref byte[] cryptedIdent)
    {
        // prevOrderState is saved before the order is claimed, so ResetExecutingOrder can restore
        // it if the module is lost or an exception escapes.
        prevOrderState = (OrderStates)orderRow.OrderState;
        // The update succeeds only while the row still has the state just read. Zero updated rows
        // therefore means another worker changed or claimed the order first. An order already in
        // the executing state is taken as is, without an update.
        if (prevOrderState != OrderStates.State_Executing && c.Da.taDaOrders.UpdateOrderState((int)OrderStates.State_Executing, orderRow.OrderID, (int)prevOrderState) <= 0)
            return OrderDoneMessages.OrderNotExecutableOrStillRunning;
        // In debug mode the first debug file, part 01, is a JSON dump of the order row.
        superDebug?.Write(null, null);

        ResultsMessage res;
        try
        {
            res = executeOrder(ref ident, ref cryptedIdent);
        }
        catch
        {
            // Restores the earlier state before rethrowing, so a failure does not leave the order
            // stuck in the executing state.
            ResetExecutingOrder(orderRow.OrderID);
            throw;
        }

        // Checked before IsError, so a lost connection returns the order to its earlier state
        // instead of recording it as an order error.
        if (res.result == MekmOrderWorkerModularProProtocol.Results.CONNECTION_LOST)
        {
            ResetExecutingOrder(orderRow.OrderID);
            return OrderDoneMessages.ModulGone;
        }
        if (res.IsError)
        {
            // Stores the numeric result and the message cut to 499 characters, marks the order as
            // failed, and raises an error event with the full message.
            c.Da.taDaOrders.SetErrorCode(orderRow.OrderID, (int)res.result, res.error499);
            c.Da.SetOrderError(orderRow.OrderID);
            c.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.eUnknownModulError, WorkerMessageType.Error,
                ValsaRa.MekmDerror.ErrorLogSources.EL_XModularProConnection, c.FullName, orderRow.ModulID, SourceCompanyTypes.SELRONIA, res.error!));
            return OrderDoneMessages.OrderError;
        }
        // This update applies only while the order is still in the executing state.
        c.Da.taDaOrders.UpdateOrderState((int)OrderStates.State_Executed, orderRow.OrderID, (int)OrderStates.State_Executing);
        return OrderDoneMessages.OrderDone;
    }

    /// <summary>
    /// Maps the current step into a whole-order percentage using integer division. With totalSteps
    /// 5, step 2 and percent 100, the result is (200 + 100) / 5 = 60. Callers report 100 before
    /// raising step, so each finished transfer reports the end of its own slice.
    /// </summary>
    private void OnProgress(int percent)
    {
        var order_percent = (step * 100 + percent) / totalSteps;
        c.OnProgress(new MekmOrderWorkerProgressEventArgs(c.worker, orderRow.ModulID, orderRow.OrderID, order_percent, order_percent));
    }

    private ResultsMessage executeOrder(ref FileProtocolJson.Ident ident, ref byte[] cryptedIdent)
    {
        ResultsMessage res;
        if ((orderTypes & (OrderTypes._Init | OrderTypes.DetectHardwareType)) == 0) //Ident nur senden wenn keine Init oder Ident im Auftrag enthalten ist
        {
            // setIdent
            if ((orderTypes & OrderTypes.TimeSync) > 0) //  Zeit stellen wurde im Arbeitsauftrag angefordert, da kann man auch gleich den Ident setzen; schadet aber auch nicht, wenn ID hier auch immer mitgesendet wird
            {
                // The offset is PC time minus module time in milliseconds, and it is sent negated.
                // A PC clock 5 s ahead of the module gives offset 5000 and SetTime.Offset -5000.
                // The ident is then read again, so the stored ident reflects the module after the
                // time change.
                var offset = (ident.PcTime.Ticks - ident.ModuleTime.Ticks) / TimeSpan.TicksPerMillisecond;
                res = SendTime(-1 * offset);
                if (res.IsError)
                    return res;

                // ident and cryptedIdent are ref parameters, so the caller also sees the refreshed
                // values.
                if (!c.GetIdent(ref ident, ref cryptedIdent))
                    return new ResultsMessage(MekmOrderWorkerModularProProtocol.Results.NAK, MekmDriversCommonTranslation.ModularPro_IdentError);
            }
            // Stores the encrypted ident, refreshed or as passed in, as a file row named "ident"
            // of this order.
            c.Da.taDaFiles.InsertFile(orderRow.OrderID, "ident", true, true, cryptedIdent, 0);
        }

        //sende alle Dateien ausser init
        foreach (var file in files)
        {
            // Files already marked done and input files are skipped, so running the order again
            // sends only files that are still open.
            if (!file.Done && !file.Input)
            {
                var filename = Path.GetFileNameWithoutExtension(file.Filename).ToLower();
                // Files whose base name is "intern" are never sent.
                if (filename != "intern")
                {
                    // An init is skipped and marked done when the order's manager ID equals the
                    // one in the ident. This also covers a manager set by an earlier init in this
                    // same run, because ident.ManagerId is assigned after a successful send.
                    if (filename == "init")
                    {
                        //Init wurde schon gesendet
                        if (!orderRow.IsManagerIdNull() && orderRow.ManagerId == ident.ManagerId)
                        {
                            connectionDebugWriter?.WriteLine($"Init wurde bereits ausgeführt! -> weiter mit nächster Datei");
                            c.Da.taDaFiles.SetDone(true, file.OrderID, file.Filenum);
                            continue;
                        }

                        // setIdent vor Init
                        var offset = (ident.PcTime.Ticks - ident.ModuleTime.Ticks) / TimeSpan.TicksPerMillisecond;
                        // Before an init the time is set with isInit true, so a DELAYED answer
                        // fails the order with NAKLOGIN instead of only raising a warning. The
                        // ident is then read and stored again before the init file goes out.
                        res = SendTime(-1 * offset, true);
                        if (res.IsError)
                            return res;

                        if (!c.GetIdent(ref ident, ref cryptedIdent))
                            return new ResultsMessage(MekmOrderWorkerModularProProtocol.Results.NAK, MekmDriversCommonTranslation.ModularPro_IdentError);

                        c.Da.taDaFiles.InsertFile(orderRow.OrderID, "ident", true, true, cryptedIdent, 0);

                        // init
                        res = SendFile(file);
                        // A failed init aborts the whole order, unlike a failed ordinary file.
                        if (res.IsError)
                            return res;

                        // ManagerId merken für diesen Durchlauf
                        ident.ManagerId = orderRow.ManagerId;

                        // senden aller erfolgreich vorgeschickten Init eingermassen sinnfrei, da nur ein Manager zugleich aktiv eingeloggt ist --> immer dann ein Init senden, wenn von aussen eines im Auftrag steht; ob Manager "passt" wird intern im Modul geprüft
                        continue;
                    }

                    //sende Datei
                    res = SendFile(file);
                    // A failed ordinary file only raises an error event, and the loop continues
                    // with the next file. SendFile has already stored the error code on the file
                    // row, and the order can still end as done.
                    if (res.IsError)
                    {
                        c.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.eUnknownModulError,
                            WorkerMessageType.Error,
                            ValsaRa.MekmDerror.ErrorLogSources.elsIOError,
                            c.FullName,
                            orderRow.ModulID,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            res.error!));
                    }
                }
            }
        }

        // jetzt state holen
        res = GetFile("state");

        // The state file is always fetched after sending. If that fetch fails, the order ends with
        // its error and no log is read.
        if (res.IsError)
            return res;

        // Readlog
        if ((orderRow.OrderType & (int)OrderTypes.ReadLog) > 0)
        {
            // A ReadToTime other than Globals.NullDate selects reading by date. The file name is
            // ReadLogDate_ plus the date as yyyy-MM-dd, with _ and ReadMaxCount appended when a
            // limit is set; int.MaxValue means no limit.
            if (ReadLogRow.ReadToTime != Globals.NullDate)
            {
                //Readlog von / bis
                if (ReadLogRow.ReadMaxCount == int.MaxValue)
                {
                    res = GetFile($"ReadLogDate_{ReadLogRow.ReadToTime.ToString("yyyy-MM-dd")}");
                }
                else
                {
                    res = GetFile($"ReadLogDate_{ReadLogRow.ReadToTime.ToString("yyyy-MM-dd")}_{ReadLogRow.ReadMaxCount.ToString()}");
                }
            }
            else
            {
                // Otherwise a stored non-negative LastLogEntryPosition is the start. With a limit
                // and a known LastLogId, the start moves up to keep at most ReadMaxCount entries.
                // LastLogId 500 and ReadMaxCount 100 give index 400, so ReadLog_450 is requested
                // when the position is 450, and ReadLog_400 when it is 300.
                if (!ReadLogRow.IsLastLogEntryPositionNull() && ReadLogRow.LastLogEntryPosition >= 0)
                {
                    //Readlog ab LastEntryPosition
                    if ((ReadLogRow.ReadMaxCount != int.MaxValue) && (ident.LastLogId != null))
                    {
                        var index = ident.LastLogId.Value - ReadLogRow.ReadMaxCount;
                        if (index < ReadLogRow.LastLogEntryPosition)
                            res = GetFile($"ReadLog_{ReadLogRow.LastLogEntryPosition.ToString()}");
                        else
                            res = GetFile($"ReadLog_{index.ToString()}");
                    }
                    else
                        res = GetFile($"ReadLog_{ReadLogRow.LastLogEntryPosition.ToString()}");
                }
                else
                //Readlog gesamt
                {
                    // Without a position the whole log is read from 0, or, with a limit, from
                    // LastLogId - ReadMaxCount. Values 500 and 100 give ReadLog_400, while 50 and
                    // 100 give -50, which becomes ReadLog_0.
                    if ((ReadLogRow.ReadMaxCount != int.MaxValue) && (ident.LastLogId != null))
                    {
                        var index = ident.LastLogId.Value - ReadLogRow.ReadMaxCount;
                        if (index < 0)
                            res = GetFile("ReadLog_0");
                        else
                            res = GetFile($"ReadLog_{index.ToString()}");
                    }
                    else
                        res = GetFile("ReadLog_0");
                }


            }
            // All log variants share this check. DecOrderType recognises them by their "readlog"
            // prefix.
            if (res.IsError)
                return res;
        }

        // fertig
        return ResultsMessageOK;
    }

    /// <summary>
    /// Sends one stored order file and maps the result. ACK, NAKCLOSED and NAKCONFIG count as
    /// success, and so does DELAYED for any file except init. A delayed init falls through to the
    /// default branch and is an error.
    /// </summary>
    private ResultsMessage SendFile(DaFilesRow file)
    {
        connectionDebugWriter?.WriteLine("Send " + file.Filename);
        var debugname = superDebug?.Write(file.Filename, file.Data);
        var res = c.SendFile(file.Filename, file.Data.Length, file.Data);

        switch (res)
        {
            case MekmOrderWorkerModularProProtocol.Results.ACK:
            case MekmOrderWorkerModularProProtocol.Results.NAKCLOSED:
            case MekmOrderWorkerModularProProtocol.Results.NAKCONFIG:
            // Init Special; danach wird direkt weitergearbeitet
            case MekmOrderWorkerModularProProtocol.Results.DELAYED when Path.GetFileNameWithoutExtension(file.Filename).ToLower() != "init":
                // On success the file row is marked done, the debug copy is renamed with the
                // result, the matching done flag is set on the order, and the step advances.
                c.Da.taDaFiles.SetDone(true, file.OrderID, file.Filenum);
                connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.WriteResult(debugname, res)));

                DecOrderType(file.Filename);
                OnProgress(100);
                step++;
                break;
            default:
                c.Da.taDaFiles.SetError((int)res, file.OrderID, file.Filenum);
                connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.WriteResult(debugname, res)));
                return new ResultsMessage(res, $"Send {file.Filename} -> {MekmLanguages.TranslateEnum(res)}");
        }
        return ResultsMessageOK;
    }

    private ResultsMessage GetModulTimeOffset(out long Offset)
    {
        connectionDebugWriter?.WriteLine("Modul-Zeit lesen");

        MekmOrderWorkerModularProProtocol.Results result = 0;
        long ModuleTime = 0, UTCOffsetMinutes = 0;
        MekmOrderWorkerModularProProtocol.Results lastError = MekmOrderWorkerModularProProtocol.Results.ACK;
        List<KeyValuePair<long, long>> ResultCollection = new List<KeyValuePair<long, long>>();
        for (int i = 0; i < 10; i++)
        {
            result = c.GetTime(out ModuleTime, out UTCOffsetMinutes);
            if (result == MekmOrderWorkerModularProProtocol.Results.ACK)
            {
                ResultCollection.Add(new KeyValuePair<long, long>(ModuleTime, UTCOffsetMinutes));
                continue;
            }
            lastError = result;
            continue;
        }
        if (ResultCollection.Count >= 5)
        {
            ResultCollection.Sort((a, b) => a.Key.CompareTo(b.Key));
            Offset = (long)ResultCollection.Take(3).Average(a => a.Value);
            connectionDebugWriter?.WriteLine(string.Format("Zeitdifferenz: {0} ms", Offset));
            return ResultsMessageOK;
        }
        connectionDebugWriter?.WriteLine("GetTime -> " + MekmLanguages.TranslateEnum(lastError));
        Offset = 0;
        return new ResultsMessage(lastError, $"GetTime -> {MekmLanguages.TranslateEnum(lastError)}");
    }

    /// <summary>
    /// Sends the time offset to the module as a SetTime file. The JSON is packed into one AES-256
    /// zip entry named SetTime and sent from memory. Results map as in SendFile, except DELAYED,
    /// whose handling depends on isInit.
    /// </summary>
    private ResultsMessage SendTime(long offset, bool isInit = false)
    {
        var setTime = new FileProtocolJson.SetTime
        {
            Offset = offset
        };
        var setTimeBuf = setTime.ToJsonByteArray();

        using var zipStream = new MemoryStream();
        using (var zipOutputStream = new ZipOutputStream(zipStream))
        {
            // The zip password is obtained from MekmCrypt and set before PutNextEntry, so the
            // entry is written encrypted.
            using (var crypt = new MekmCrypt("<fix-password-init>"))
                zipOutputStream.Password = crypt.Decrypt("", false);

            var entry = new ZipEntry("SetTime");

            entry.AESKeySize = 256;
            entry.Size = setTimeBuf.Length;
            zipOutputStream.PutNextEntry(entry);
            zipOutputStream.Write(setTimeBuf, 0, setTimeBuf.Length);
            // IsStreamOwner false keeps the memory stream open when the zip stream is disposed at
            // the end of the block, because its bytes are read afterwards.
            zipOutputStream.IsStreamOwner = false;
            zipOutputStream.CloseEntry();

        }
        zipStream.Position = 0;
        connectionDebugWriter?.WriteLine("SetTime");
        var debugname = superDebug?.Write("SetTime", zipStream.ToArray());
        // The position is reset so SendFile reads the stream from its start.
        zipStream.Position = 0;

        var res = c.SendFile("SetTime", zipStream.Length, zipStream);
        switch (res)
        {
            case MekmOrderWorkerModularProProtocol.Results.ACK:
            case MekmOrderWorkerModularProProtocol.Results.NAKCLOSED:
            case MekmOrderWorkerModularProProtocol.Results.NAKCONFIG:
                connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.WriteResult(debugname, res)));

                // Success marks TimeSync done on the order. SetTime has no file row, so nothing
                // else is stored.
                DecOrderType("SetTime");
                OnProgress(100);
                step++;
                return ResultsMessageOK;
            case MekmOrderWorkerModularProProtocol.Results.DELAYED:
                // A delayed SetTime before an init fails with NAKLOGIN and the
                // ModularPro_InitWhileLoggedIn text, which stops the init and the order.
                if (isInit)
                {
                    connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.WriteResult(debugname, MekmOrderWorkerModularProProtocol.Results.NAKLOGIN)));
                    return new ResultsMessage(MekmOrderWorkerModularProProtocol.Results.NAKLOGIN, MekmDriversCommonTranslation.ModularPro_InitWhileLoggedIn);
                }
                else
                {
                    // Without an init, a delayed time set is only a warning. TimeSync is marked
                    // done and the returned message is null, so IsError is false and the order
                    // goes on.
                    c.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.eModulDelayedWithCommand,
                        WorkerMessageType.Warning,
                        ValsaRa.MekmDerror.ErrorLogSources.elsIOError,
                        c.FullName,
                        orderRow.ModulID,
                        SourceCompanyTypes.SELRONIA,
                        MekmDriversCommonTranslation.ModularPro_SetTimeDelayed
                        ));

                    connectionDebugWriter?.WriteLine(superDebug?.WriteResult(debugname, res));

                    DecOrderType("SetTime");
                    OnProgress(100);
                    step++;
                    return new ResultsMessage(res, null);
                }
            // Any other result is an error carrying the translated result, and no done flag is
            // set.
            default:
                connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.WriteResult(debugname, res)));
                connectionDebugWriter?.WriteLine($"Send SetTime -> {MekmLanguages.TranslateEnum(res)}");
                return new ResultsMessage(res, $"Send SetTime -> {MekmLanguages.TranslateEnum(res)}");
        }
    }

    private ResultsMessage GetState(string cryptedPassword, out byte[] cryptedState, out FileProtocolJson.State? state)
    {
        connectionDebugWriter?.WriteLine("Get state");
        using (var memStream = new MemoryStream())
        {
            var res = c.GetFile("state", memStream);
            switch (res)
            {
                case MekmOrderWorkerModularProProtocol.Results.ACK:
                case MekmOrderWorkerModularProProtocol.Results.NAKCLOSED:
                case MekmOrderWorkerModularProProtocol.Results.NAKCONFIG:
                    connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.Write("state", memStream.ToArray())));
                    cryptedState = memStream.ToArray();
                    DecOrderType("state");
                    c.Da.taDaFiles.InsertFile(orderRow.OrderID, "state", true, true, cryptedState, 0);
                    OnProgress(100);

                    state = null;
                    memStream.Position = 0;
                    using (var zipFile = new ZipFile(memStream))
                    {
                        using (var crypt = new MekmCrypt("<fix-password-state>"))
                            zipFile.Password = crypt.Decrypt(cryptedPassword, false);
                        foreach (ZipEntry entry in zipFile)
                        {
                            if (entry.IsFile && entry.Name.ToLower() != Path.GetFileNameWithoutExtension("state").ToLower())
                                throw new Exception($"Wrong Filname in Zip");

                            state = JsonSerializer.Deserialize<FileProtocolJson.State>(zipFile.GetInputStream(entry));

                        }
                    }
                    step++;
                    return ResultsMessageOK;
                default:
                    connectionDebugWriter?.WriteLine($"Get state -> {MekmLanguages.TranslateEnum(res)}");
                    cryptedState = null;
                    state = null;
                    return new ResultsMessage(res, $"Get state -> {MekmLanguages.TranslateEnum(res)}");
            }
        }
    }

    /// <summary>
    /// Fetches a named file from the module into memory. On ACK, NAKCLOSED or NAKCONFIG, the bytes
    /// are stored as a file row of the order under the requested name, the done flag is set and the
    /// step advances. Any other result returns an error message and stores nothing.
    /// </summary>
    private ResultsMessage GetFile(string filename)
    {
        connectionDebugWriter?.WriteLine("Get " + filename);
        using (var memStream = new MemoryStream())
        {
            var res = c.GetFile(filename, memStream);
            switch (res)
            {
                case MekmOrderWorkerModularProProtocol.Results.ACK:
                case MekmOrderWorkerModularProProtocol.Results.NAKCLOSED:
                case MekmOrderWorkerModularProProtocol.Results.NAKCONFIG:
                    connectionDebugWriter?.WriteLine("->" + Path.GetFileName(superDebug?.Write(filename, memStream.ToArray())));
                    DecOrderType(filename);
                    c.Da.taDaFiles.InsertFile(orderRow.OrderID, filename, true, true, memStream.ToArray(), 0);
                    OnProgress(100);
                    step++;
                    return ResultsMessageOK;
                default:
                    connectionDebugWriter?.WriteLine($"Get {filename} -> {MekmLanguages.TranslateEnum(res)}");
                    return new ResultsMessage(res, $"Get {filename} -> {MekmLanguages.TranslateEnum(res)}");
            }
        }
    }

    /// <summary>
    /// Maps a file name, lowercased and without extension, to the order type bit it completes, and
    /// sets that bit as done on the order. A name that matches no case and does not start with
    /// "readlog", such as "ident", leaves the order unchanged.
    /// </summary>
    private void DecOrderType(string filename)
    {
        var done = (OrderTypes)0;
        switch (Path.GetFileNameWithoutExtension(filename.ToLower()))
        {
            case "settime":
                done = OrderTypes.TimeSync;
                break;
            case "init":
                done = OrderTypes._Init; // this version has no prepaid feature bit: an init is always the init chain
                break;
            case "state":
                done = OrderTypes.GetStatus;
                break;
            case "setruntime":
                done = OrderTypes.SetBtr;
                break;
            case "clearcrash":
                done = OrderTypes.ClearCrash;
                break;
            case "setgarage":
                // The same setgarage file serves both directions. The bit set on the order decides
                // which one is marked done.
                done = (orderRow.OrderType & (int)OrderTypes.ClearRepairMode) > 0 ? OrderTypes.ClearRepairMode : OrderTypes.SetRepairMode;
                break;
            case "config":
                done = OrderTypes.Config;
                break;
            case "transponder":
                done = OrderTypes.CellsFull;
                break;
            default:
                // This covers both the ReadLog_<n> and the ReadLogDate_ names built in
                // executeOrder.
                if (Path.GetFileNameWithoutExtension(filename.ToLower()).StartsWith("readlog"))
                {
                    done = OrderTypes.ReadLog;
                    break;
                }
                return;
        }
        c.Da.taDaOrders.SetOrderDoneFlag((int)done, orderRow.OrderID);
    }

    /// <summary>
    /// Puts the order back to the state saved in Execute, but only while it is still in the
    /// executing state. Execute must have run first so that prevOrderState is set.
    /// </summary>
    protected void ResetExecutingOrder(int OrderID)
    {
        c.Da.taDaOrders.UpdateOrderState((int)prevOrderState, OrderID, (int)OrderStates.State_Executing);
    }

    /// <summary>
    /// The state the order had when Execute started; ResetExecutingOrder restores it.
    /// </summary>
    MEKM3.OrderStates prevOrderState;
    /// <summary>
    /// Mirrors the exchange for debugging. It writes each transferred file as JSON into the debug
    /// writer's directory and renames it later with the protocol result. It holds the module's
    /// encrypted password so files protected by it can be opened, and replaces that password when
    /// an init is written.
    /// </summary>
    class SuperDebug
    {
        JsonSerializerOptions options = new JsonSerializerOptions { WriteIndented = true };
        MekmOrderWorkerModularProConnection c;
        DaOrdersRow orderRow;
        DebugWriterPro debugWriterPro;
        public SuperDebug(MekmOrderWorkerModularProConnection connection, DaOrdersRow orderRow, DebugWriterPro debugWriterPro)
        {
            c = connection;
            this.orderRow = orderRow;
            this.debugWriterPro = debugWriterPro;
            // The module's stored password in encrypted form, used to open files other than ident,
            // settime and init.
            cryptedPassword = c.Dx.taDxModulesState.GetModularProPassword(orderRow.ModulID);
        }

        string cryptedPassword;
        /// <summary>
        /// Counts Write calls, including the order row dump, so the files of one order sort in
        /// transfer order.
        /// </summary>
        int partNr;

        public string? Write(string? Filename, byte[] Data)
        {
            try
            {
                string filename;
                partNr++;
                if (string.IsNullOrEmpty(Filename))
                {
                    // Names look like Order_0000000042_03_state for the third call on order 42.
                    // Without a file name the suffix is OrderRow.
                    filename = Path.Combine(debugWriterPro.Dir, $"Order_{orderRow.OrderID:0000000000}_{partNr:00}_OrderRow");
                }
                else
                {
                    filename = Path.Combine(debugWriterPro.Dir, $"Order_{orderRow.OrderID:0000000000}_{partNr:00}_{Filename}");
                }
                var path = filename + ".json";
                // If the name exists, _1, _2 and so on are appended until a free name is found, so
                // earlier dumps are kept.
                for (int i = 1; i < int.MaxValue; i++)
                {
                    if (!File.Exists(path)) break;
                    path = Path.Combine($"{filename}_{i.ToString()}.json");
                }
                if (string.IsNullOrEmpty(Filename))
                {
                    // The order row dump maps every column name to its value, writing DBNull as
                    // null.
                    File.WriteAllText(
                        path,
                        JsonSerializer.Serialize(orderRow.Table.Columns.Cast<System.Data.DataColumn>().ToDictionary(c => c.ColumnName, c => orderRow.IsNull(c.ColumnName) ? null : orderRow[c.ColumnName]), options),
                        System.Text.Encoding.UTF8);
                }
                else
                {
                    using (MemoryStream zipStream = new MemoryStream(Data))
                    {
                        using (var zipFile = new ZipFile(zipStream))
                        {
                            // For ident, settime and init, one MekmCrypt instance decrypts an
                            // empty string to get the zip password. Every other file decrypts the
                            // module's cryptedPassword with the other instance.
                            switch (Path.GetFileNameWithoutExtension(Filename).ToLower())
                            {
                                case "ident":
                                case "settime":
                                    {
                                        using var crypt = new MekmCrypt("<fix-password-init>");
                                        zipFile.Password = crypt.Decrypt("", false);
                                    }
                                    break;
                                case "init":
                                    {
                                        using var crypt = new MekmCrypt("<fix-password-init>");
                                        zipFile.Password = crypt.Decrypt("", false);
                                    }
                                    break;
                                default:
                                    {
                                        using var crypt = new MekmCrypt("<fix-password-state>");
                                        zipFile.Password = crypt.Decrypt(cryptedPassword, false);
                                    }
                                    break;
                            }
                            foreach (ZipEntry entry in zipFile)
                            {
                                // Each file entry must have the same base name as the transferred
                                // file. A mismatch throws, and the catch below does not handle it.
                                if (entry.IsFile && Path.GetFileNameWithoutExtension(entry.Name).ToLower() != Path.GetFileNameWithoutExtension(Filename).ToLower())
                                    throw new Exception($"Wrong Filname in Zip");

                                if (Path.GetFileNameWithoutExtension(Filename).ToLower() == "init")
                                {
                                    var init = JsonSerializer.Deserialize<FileProtocolJson.Init>(zipFile.GetInputStream(entry));

                                    using var crypt = new MekmCrypt("<fix-password-state>");
                                    // The init's password is encrypted and kept, so files written
                                    // after an init in this order open with the new password.
                                    cryptedPassword = crypt.Encrypt(init.Password, true);
                                    File.WriteAllText(path, JsonSerializer.Serialize(init));
                                }
                                else
                                {
                                    // Other files are parsed and written back indented.
                                    var jsonnode = JsonSerializer.Serialize(JsonSerializer.Deserialize<JsonElement>(zipFile.GetInputStream(entry)), options);
                                    File.WriteAllText(path, jsonnode);
                                }
                            }
                        }
                    }
                }
                return path;
            }
            catch (System.UnauthorizedAccessException ex)
            {
                // Only missing write access is caught. It raises a warning event and Write returns
                // null, which WriteResult passes through as null.
                this.c.OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.eDiskAccessError,
                        WorkerMessageType.Warning,
                        ValsaRa.MekmDerror.ErrorLogSources.elsCryptingError,
                        this.c.FullName,
                        orderRow.ModulID,
                        SourceCompanyTypes.SELRONIA,
                        ex.Message,
                        ex));
            }
            return null;
        }

        /// <summary>
        /// Renames a file written by Write by adding the result name.
        /// Order_0000000042_03_state.json with ACK becomes Order_0000000042_03_state_ACK.json, with
        /// _1, _2 appended if that name already exists. Returns the new path, or null when Write
        /// wrote nothing.
        /// </summary>
        public string? WriteResult(string? debugname, MekmOrderWorkerModularProProtocol.Results res)
        {
            if (debugname == null) return null;
            var path = debugname.Substring(0, debugname.Length - ".json".Length) + "_" + res.ToString();
            var name = path + ".json";
            for (int i = 1; i < int.MaxValue; i++)
            {
                if (!File.Exists(name)) break;
                name = Path.Combine($"{path}_{i.ToString()}.json");
            }
            File.Move(debugname, name);
            return name;
        }
    }
}
