/*
 * Imports finished orders for one module, one at a time, from staging tables into the module's
 * live state. ImportExecutedOrders keeps picking the oldest order in a given set of states, reads
 * the order's JSON files into per-order fields, settles which older orders become obsolete, and
 * runs Import. Import then calls the Save methods in a fixed order that ends with SaveStatus.
 * Afterwards the method moves pending log comments and images onto matching log rows and deletes
 * the order's staging rows. Every per-order field is shared by these methods and is reset after
 * each order, so no order sees another order's files.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using static MekmDataSetDa.DataSetDa;
using static ValsaRa.DataSetDx;
using ValsaRa;
using System.Collections.Generic;

namespace SolreVik
{
    /// <summary>
    /// Driver that keeps the decoded protocol files of the current order in instance fields. Every
    /// Save method reads those fields together with the order and profile rows set up by
    /// ImportExecutedOrders, so none of them may be called outside an import.
    /// </summary>
    public class DbDriverModularProA : DbDriverInterface
    {
        /// <summary>
        /// Files table of the order being imported. It is disposed at the end of the using block
        /// that loads it.
        /// </summary>
        DaFilesDataTable daFilesTable;

        /// <summary>
        /// Decoded file contents of the current order, one field per file kind. Each stays null
        /// when the order has no finished file of that kind. Import relies on that null to skip the
        /// matching Save step, and the finally block of ImportExecutedOrders clears all of them.
        /// </summary>
        FileProtocolJson.Intern intern = null;
        FileProtocolJson.Ident ident = null;
        FileProtocolJson.Init init = null;
        FileProtocolJson.State state = null;

        FileProtocolJson.Config config = null;
        FileProtocolJson.Transponder transponder = null;
        FileProtocolJson.SetRuntime setruntime = null;
        FileProtocolJson.Logbook.LogEntry[] readlog = null;

        /// <summary>
        /// Recomputed by Import for every order. It holds the profile's load sensor mode, or 0 when
        /// no profile exists or the module already has a load sensor id.
        /// </summary>
        int LoadSensorEventMode = 0;
        /// <summary>
        /// Type in the high byte and version in the low byte, as computed in Import.
        /// </summary>
        int HybridTypeVersion = 0;

        private readonly DateTime DateTime0 = new DateTime(0L);

        /// <summary>
        /// Subscribes to the Du error event at construction, so errors raised by Du while it
        /// resolves users and batteries are written to this driver's action log.
        /// </summary>
        public DbDriverModularProA(MekmDu Du, MekmDa Da, MekmDx Dx, MekmDxServiceCall DxServiceCall, MekmDsysAccessPoints DsysAccessPoints, MekmDerror Derror, MekmDoc DDocuments, MEKM3.Remote.Client.MekmTcpNotifyClient LannezoNotifyClient)
            : base(Du, Da, Dx, DxServiceCall, DsysAccessPoints, Derror, DDocuments, LannezoNotifyClient)
        {
            Du.ErrorMessage += Du_ErrorMessage;
        }
        /// <summary>
        /// Chooses the log overload from what the event carries: text only when there is no
        /// exception, the exception alone when there is no message, and otherwise both.
        /// </summary>
        private void Du_ErrorMessage(object sender, MekmDerror.LannezoExceptionEventArgs e)
        {
            if (e.ex == null)
            {
                Derror.AddAutoActionLog(e.errorType, this.DriverInterfaceGuid, this.ModulID, MekmDerror.ErrorLogSources.DriverIntern, AlroLor.SourceCompanyTypes.SELRONIA, e.message, "", e.fixedHash, null, null);
            }
            else
            {
                if (e.message == null)
                    Derror.AddAutoActionLog(e.errorType, this.DriverInterfaceGuid, this.ModulID, MekmDerror.ErrorLogSources.DriverIntern, AlroLor.SourceCompanyTypes.SELRONIA, e.ex);
                else
                    Derror.AddAutoActionLog(e.errorType, this.DriverInterfaceGuid, this.ModulID, MekmDerror.ErrorLogSources.DriverIntern, AlroLor.SourceCompanyTypes.SELRONIA, e.ex, e.message);
            }
        }

        /// <summary>
        /// Loops until no order of this module is in any of the three queried states. It returns
        /// false when none was found on the first pass and true once at least one order was
        /// handled. An error in one order is logged and stored on that order, and the loop then
        /// goes on with the next one.
        /// </summary>
        public override bool ImportExecutedOrders(MekmInternalWorkerImport orderImporter, Guid ModulID, MEKM3.ModulTypes ModulType, List<MEKM3.Remote.Client.MekmTableChangeFlags> TableChangeFlags)
        {
            bool allOrdersDone = false;

            // Stored on the instance because Import, the Save methods and the error handler all
            // read ModulID and ModulType from here rather than from parameters.
            this.ModulID = ModulID;
            this.ModulType = ModulType;


            do
            {
                object objOrderID = Da.taOrders_Modules.GetOldestOrderID_By3OrderStatesAndModulID(ModulID, 256, 1024, 2048);

                if (objOrderID == null || objOrderID.GetType() == typeof(DBNull))
                {
                    return allOrdersDone;
                }
                allOrdersDone = true;


                // When the same order comes back twice in a row, the previous pass did not move it
                // out of the queried states. It is marked as failed instead of being imported
                // again.
                if ((int)objOrderID == this.OrderID)
                    Da.SetOrderError(this.OrderID);
                else
                {
                    this.OrderID = (int)objOrderID;


                    try
                    {

                        // Loads the rows that Import and the Save methods read through fields. The
                        // finally block below resets them whether the import succeeds or fails.
                        dxOldModulStateRow = Dx.GetModulStateRow(ModulID);
                        dxMirrorModulSettings = Dx.GetMirrorModulSettingsRow(ModulID);
                        dxModulesRow = Dx.GetModulesRow(ModulID);
                        dxProfilesRow = Dx.GetProfileRow(ModulID);
                        daOrderRow = Da.GetOrdersRow(OrderID);

                        using (daFilesTable = Da.taDaFiles.GetDataByOrderID(OrderID))
                        {
                            // The password is null when the module state row is missing or its
                            // password column is null. The comparison with false covers both
                            // cases: null or true gives null, and only false passes the stored
                            // password.
                            using (LannezoDaFiles file = new LannezoDaFiles(Da, Dx, OrderID, dxOldModulStateRow?.IsModularProPasswordNull() != false ? null : dxOldModulStateRow.ModularProPassword))
                            {

                                foreach (DaFilesRow daFilesRow in daFilesTable)
                                {
                                    // Only finished file rows are decoded. The file kind is the
                                    // lower-cased name without extension, so "State.json" and
                                    // "state.json" both fill the state field.
                                    if (daFilesRow.Done)
                                    {
                                        String filename = System.IO.Path.GetFileNameWithoutExtension(daFilesRow.Filename).ToLower();
                                        switch (filename)
                                        {
                                            case "init":
                                                init = file.GetFile<FileProtocolJson.Init>(daFilesRow);
                                                // Hands the reader the encrypted password from the
                                                // init file. File rows that come after this one in
                                                // the loop are therefore read with it.
                                                using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt("AES_KEY_PLACEHOLDER"))
                                                    file.SetCryptesPassword(crypt.Encrypt(init.Password, true));

                                                break;
                                            case "intern":
                                                intern = file.GetFile<FileProtocolJson.Intern>(daFilesRow);
                                                break;
                                            case "ident":
                                                ident = file.GetFile<FileProtocolJson.Ident>(daFilesRow);
                                                break;
                                            case "state":
                                                state = file.GetFile<FileProtocolJson.State>(daFilesRow);
                                                break;

                                            case "config":
                                                config = file.GetFile<FileProtocolJson.Config>(daFilesRow);
                                                break;
                                            case "transponder":
                                                transponder = file.GetFile<FileProtocolJson.Transponder>(daFilesRow);
                                                break;
                                            case "setruntime":
                                                setruntime = file.GetFile<FileProtocolJson.SetRuntime>(daFilesRow);
                                                break;
                                            default:
                                                // Any name starting with "readlog" fills the single
                                                // readlog field. When several such rows exist, the
                                                // last one read wins.
                                                if (filename.StartsWith("readlog"))
                                                {
                                                    readlog = file.GetFile<FileProtocolJson.Logbook.LogEntry[]>(daFilesRow); ;
                                                }
                                                break;
                                        }
                                    }

                                }
                            }
                        }

                        // Obsolete handling applies only when the order is not a PreModulChange.
                        // The checks are ranked: a done _Init makes every older order obsolete and
                        // clears the hybrid error counters. Otherwise CellsFull, and after it
                        // CellsQuick, each mark older orders obsolete using a mask widened with
                        // the lesser cell types.
                        if ((this.daOrderRow.OrderType & (int)MEKM3.OrderTypes.PreModulChange) == 0)
                        {
                            if ((daOrderRow.OrderDone & (int)(MEKM3.OrderTypes._Init)) != 0)
                            { Da.SetAllOldOrdersObsolete(daOrderRow.ModulID, daOrderRow.OrderID); Dx.taDxModulesState.ClearHybridErrorCounters(ModulID); }
                            else
                                if ((daOrderRow.OrderDone & (int)(MEKM3.OrderTypes.CellsFull)) != 0)
                            {
                                // CellsFull also covers older CellsQuick and CellsDiff orders. The
                                // mirror is deleted only when the call reports that something was
                                // marked.
                                if (Da.SetOldOrdersObsolete(daOrderRow.ModulID, daOrderRow.OrderID, (MEKM3.OrderTypes)(daOrderRow.OrderDone | (int)MEKM3.OrderTypes.CellsQuick | (int)MEKM3.OrderTypes.CellsDiff)))
                                {
                                    DeleteAllMirror(daOrderRow.OrderID, daOrderRow.ModulID);
                                }
                            }
                            else
                                    if ((daOrderRow.OrderDone & (int)(MEKM3.OrderTypes.CellsQuick)) != 0)
                            {
                                if (Da.SetOldOrdersObsolete(daOrderRow.ModulID, daOrderRow.OrderID, (MEKM3.OrderTypes)(daOrderRow.OrderDone | (int)MEKM3.OrderTypes.CellsDiff)))
                                {
                                    DeleteAllMirror(daOrderRow.OrderID, daOrderRow.ModulID);
                                }
                            }
                        }
                        // Crash tracking is reset before Import, so values left from the previous
                        // order are not carried into this one.
                        LastCrashCauser = Guid.Empty;
                        LastCrashLocalDate = MEKM3.Globals.NullDate;
                        Import();
                        // The last argument is true when any of the low 16 bits of OrderDone is
                        // set.
                        Da.SetOrderFinished(ModulID, OrderID, (daOrderRow.OrderDone & 65535) != 0);

                        #region Protokollsetzen
                        // Updates order counters and module run statistics for a normal order.
                        // Orders with a done bit in the low 16 bits, or a done _Init, count as
                        // program orders (bits 2 and 134217728 are passed along). All other orders
                        // count as info orders.
                        if ((daOrderRow.OrderType & (int)MEKM3.OrderTypes.PreModulChange) == 0)
                        {
                            if ((daOrderRow.OrderDone & 65535) != 0 ||
                                (daOrderRow.OrderDone & (int)MEKM3.OrderTypes._Init) != 0)
                            {
                                // The cell count is refreshed from the log only when ReadLog is
                                // done and no bit of mask 224 is set in OrderDone.
                                if ((daOrderRow.OrderDone & 224) == 0 && ((daOrderRow.OrderDone & (int)MEKM3.OrderTypes.ReadLog) != 0))
                                {
                                    int cellcount = Da.taLog.GetCellCount(OrderID) ?? 0;
                                    Da.taDaOrders.SetCellCount(cellcount, OrderID);
                                    TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.OrderCells);
                                }
                                TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.Orders);
                                TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.OrdersFilesData);
                                // Uses the execution finish time, or the current time when the
                                // order has none.
                                Dx.taDxModulesState.SetRunningProgCount_LastProgOrderTime_ByModulID(daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime, ModulID, 2, 134217728);
                                Dx.taDxModulesState.SetProgStateDirtyByModulID(ModulID);

                            }
                            else
                            {
                                if ((daOrderRow.OrderDone & (int)MEKM3.OrderTypes.ReadLog) != 0)
                                {
                                    int cellcount = Da.taLog.GetCellCount(OrderID) ?? 0;
                                    Da.taDaOrders.SetCellCount(cellcount, OrderID);
                                    TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.OrderCells);
                                }
                                Dx.taDxModulesState.SetRunningInfoCount_LastInfoOrderTime_ByModulID(daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime, ModulID, 3, 134217728, 1);

                            }
                            // When the count is null, the comparison with 0 is false, so no
                            // temporary rows are processed.
                            int? count = Dx.taDxLogTemp.GetTempCount(ModulID);
                            if (count > 0)
                            {
                                // Each temporary row holds a comment and images waiting for its
                                // log entry. Without a memory position, the entry is found through
                                // its log time and the optional UTC message time. With one, it is
                                // found through position and time. Rows with no matching entry are
                                // left in place.
                                using (DxLogTempDataTable tempData = new DxLogTempDataTable())
                                {
                                    Dx.taDxLogTemp.FillByModulID(tempData, ModulID);
                                    foreach (DxLogTempRow tempRow in tempData.Rows)
                                    {
                                        DxLogRow dxLogRow;
                                        if (tempRow.IsMemPosNull())
                                            dxLogRow = Dx.GetDxLogRowWithOrderFinishTime(tempRow.ModulID, tempRow.LogTime, tempRow.IsMessageTimeUtcNull() ? null : (DateTime?)tempRow.MessageTimeUtc);
                                        else
                                            dxLogRow = Dx.GetDxLogRow(tempRow.ModulID, tempRow.MemPos, tempRow.LogTime);

                                        if (dxLogRow != null)
                                        {
                                            // The connection is opened and closed for each row,
                                            // and every row gets its own transaction. A failing
                                            // row is rolled back and logged, and the loop moves on
                                            // to the next row.
                                            Dx.Connection.Open();
                                            try
                                            {
                                                using (SqlTransaction tran = Dx.Connection.BeginTransaction(IsolationLevel.ReadCommitted))
                                                {

                                                    try
                                                    {
                                                        Dx.Transaction = tran;
                                                        if (!tempRow.IsCommentNull())
                                                        {
                                                            Dx.taDxLog.SetComment(tempRow.Comment, dxLogRow.ModulID, dxLogRow.MemPos, dxLogRow.LogTime);
                                                        }
                                                        if (!tempRow.IsComment2Null())
                                                        {
                                                            Dx.taDxLog.SetComment2(tempRow.Comment2, dxLogRow.ModulID, dxLogRow.MemPos, dxLogRow.LogTime);
                                                        }
                                                        // Counts the image slots that are filled. With
                                                        // Image1 and Image3 set, imageCount is 2, and the
                                                        // images and captions are written in one call.
                                                        byte imageCount = 0;
                                                        if (!tempRow.IsImage1Null()) imageCount++;
                                                        if (!tempRow.IsImage2Null()) imageCount++;
                                                        if (!tempRow.IsImage3Null()) imageCount++;
                                                        if (!tempRow.IsImage4Null()) imageCount++;
                                                        if (!tempRow.IsImage5Null()) imageCount++;

                                                        if (imageCount > 0)
                                                        {
                                                            Dx.taDxLog.SetImages(imageCount,
                                                                tempRow.IsImage1Null() ? null : tempRow.Image1,
                                                                tempRow.IsImage2Null() ? null : tempRow.Image2,
                                                                tempRow.IsImage3Null() ? null : tempRow.Image3,
                                                                tempRow.IsImage4Null() ? null : tempRow.Image4,
                                                                tempRow.IsImage5Null() ? null : tempRow.Image5,
                                                                tempRow.IsCaption1Null() ? null : tempRow.Caption1,
                                                                tempRow.IsCaption2Null() ? null : tempRow.Caption2,
                                                                tempRow.IsCaption3Null() ? null : tempRow.Caption3,
                                                                tempRow.IsCaption4Null() ? null : tempRow.Caption4,
                                                                tempRow.IsCaption5Null() ? null : tempRow.Caption5,
                                                                dxLogRow.ModulID, dxLogRow.MemPos, dxLogRow.LogTime);

                                                        }
                                                        // Deleted inside the transaction, so the temporary
                                                        // entries go away only when the copy of comments and
                                                        // images commits.
                                                        Dx.taDxLogTemp.DeleteOlderEntries(tempRow.ID, tempRow.ModulID);
                                                        TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.Log);
                                                        tran.Commit();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        tran.Rollback();
                                                        Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.DatabaseError, DriverInterfaceGuid, ModulID, MekmDerror.ErrorLogSources.DriverIntern, AlroLor.SourceCompanyTypes.SELRONIA, ex);
                                                    }

                                                }
                                            }
                                            finally
                                            {
                                                // Clears the shared transaction before closing, so
                                                // later table adapter calls on Dx do not pick up a
                                                // finished transaction.
                                                Dx.Transaction = null;
                                                Dx.Connection.Close();
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // Added for every order that reaches this point, whatever its type.
                        TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.OrdersFiles);
                        TableChangeFlags.Add(MEKM3.Remote.Client.MekmTableChangeFlags.OrdersFilesData);

                        #endregion Protokollsetzen
                    }
                    catch (Exception ex2)
                    {
                        string eMessage = ex2.Message;
                        // Keeps at most 499 characters for the stored error text. A 600-character
                        // message is cut to its first 499 characters, and shorter ones are kept
                        // whole.
                        if (eMessage.Length >= 499)
                            eMessage = eMessage.Substring(0, 499);
                        Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.ImportError, DriverInterfaceGuid, ModulID, MekmDerror.ErrorLogSources.DriverIntern, ex2);

                        // Error code 10 goes onto the order together with the shortened message.
                        Da.taDaOrders.SetErrorCode(OrderID, 10, eMessage);
                        // Module program state is marked dirty when the order row never loaded, or
                        // when its type has low-16 bits or _Init set.
                        if (daOrderRow == null || (daOrderRow.OrderType & 65535) != 0 || (daOrderRow.OrderType & (int)MEKM3.OrderTypes._Init) != 0)
                            Dx.taDxModulesState.SetProgStateDirtyByModulID(ModulID);

                    }
                    finally
                    {
                        this.dxOldModulStateRow = null;
                        this.dxMirrorModulSettings = null;
                        this.dxProfilesRow = null;
                        // Deletes the order's destination file if it exists. Any exception here,
                        // including one from a missing order row, is ignored so that the fields
                        // below are still reset.
                        try { if (System.IO.File.Exists(daOrderRow.Destination)) System.IO.File.Delete(daOrderRow.Destination); } catch { }
                        this.daOrderRow = null;
                        this.intern = null;
                        this.ident = null;
                        this.init = null;
                        this.state = null;
                        this.config = null;
                        this.transponder = null;
                        this.setruntime = null;
                        this.readlog = null;
                    }

                    // Removes all staging data of the order from every Da table, whether the
                    // import succeeded or failed. A failure here does not stop the loop.
                    try
                    {
                        Da.taDaState.DeleteByOrderID(OrderID);
                        Da.taDaSetBtr.DeleteByOrderID(OrderID);
                        Da.taUpdate.DeleteByOrderID(OrderID);
                        Da.taDaConfigurations.DeleteByOrderID(OrderID);
                        Da.taDaReport.DeleteByOrderID(OrderID);
                        Da.taReadLog.DeleteByOrderID(OrderID);
                        Da.taDaCells.DeleteAllCellsByOrderID(OrderID);
                        Da.taLog.DeleteAllLogByOrderID(OrderID);
                        Da.taDaCsProfiles.DeleteByOrderID(OrderID);
                        Da.taDaCsLog.DeleteByOrderID(OrderID);
                        Da.taDaError.DeleteByOrderID(OrderID);
                        Da.taDaFiles.DeleteByOrderID(OrderID);
                    }
                    catch (Exception eDel)
                    {
                    }
                }
            }
            while (true) ;
        }

        /// <summary>
        /// Requires ident and state, and throws when either is missing. The caller turns that throw
        /// into an error code on the order. The Save steps run in a fixed sequence: SaveInit comes
        /// before SaveBTR because SaveBTR branches on init, and SaveStatus runs last. The update
        /// event fires when SaveStatus or SaveBTR reports a change.
        /// </summary>
        protected void Import()
        {


            if (ident == null)
                throw new NullReferenceException(MekmDriversCommonTranslation.OrderImportIncomplete_IdentMissing);
            if (state == null)
                throw new NullReferenceException(MekmDriversCommonTranslation.OrderImportIncomplete_StateMissing);

            bool readLogDone = false;
            bool levelChanged = false;

            if (dxProfilesRow != null)
            {
                LoadSensorEventMode = 0;
                if (dxProfilesRow.LoadSensorMode > 0)
                {
                    // A missing modules row counts as id 0. LoadSensorEventMode takes the profile
                    // mode only for id 0 or 281474976710655.
                    long loadsensorCacheId = dxModulesRow?.LoadSensor ?? 0;
                    if (loadsensorCacheId == 0 || loadsensorCacheId == 281474976710655L)
                    {
                        LoadSensorEventMode = dxProfilesRow.LoadSensorMode;
                    }
                }
            }
            else
                LoadSensorEventMode = 0;

            // With Type 3 and Version 7, this gives 3 × 256 + 7 = 775.
            HybridTypeVersion = (ident.Type << 8) + ident.Version;

            if ((daOrderRow.OrderType & (int)(MEKM3.OrderTypes.PreModulChange)) != 0)
            {
                throw new NotImplementedException("Modultausch vorbereiten ist noch nicht implementiert");
            }
            if (init != null)
            {
                SaveInit();
            }
            // SaveBTR also runs without a setruntime file when the SetBtr bit is done. In that
            // case it records the state counters as they are.
            if (setruntime != null || (daOrderRow.OrderDone & (int)MEKM3.OrderTypes.SetBtr) != 0)
            {
                readLogDone = SaveBTR();
            }
            if (config != null)
            {
                SaveConfig();
                SaveConfigCS();
                SaveDepartureControl();
                SaveConfigGsm();
                SaveConfigAlarm();
            }
            else if ((daOrderRow.OrderType & (Int32)(MEKM3.OrderTypes.Config)) != 0)
            {
                Dx.taDxMirrorModulSettings.ClearCalcConfig(daOrderRow.ModulID);
            }

            if (readlog != null) SaveLog(ref readLogDone);

            if (transponder != null) SaveUpdate();
            // Runs only when the order type is exactly FirmwareF and its done bit is set.
            if ((daOrderRow.OrderDone & (int)MEKM3.OrderTypes.FirmwareF) != 0 && daOrderRow.OrderType == (int)MEKM3.OrderTypes.FirmwareF) SaveFirmwareF_WLAN();

            if ((daOrderRow.OrderDone & (int)MEKM3.OrderTypes.Diagnostic) != 0) SaveDiagnostic();

            levelChanged = SaveStatus();

            if (levelChanged || readLogDone)
            {
                OnModulStateOrBtrUpdated(ModulID, levelChanged, readLogDone);

            }

        }

        /// <summary>
        /// Stops with an exception when the serial number in ident differs from the order's, or
        /// when no module row took the new serial. The battery date flag is 1 when bit 1 of
        /// OrderDone is set and 2 otherwise. The manager id and the encrypted init password are
        /// stored, the last log entry and update counter are reset, and all older orders are made
        /// obsolete.
        /// </summary>
        protected virtual void SaveInit()
        {
            if (ident.SerialNumber != daOrderRow.SerialNumber) throw new Exception(MekmDriversCommonTranslation.IdentSerialNumberError);
            if (Dx.taModules.SetSmartLockV2Snr(ident.SerialNumber, ModulID) == 0) throw new Exception(MekmDriversCommonTranslation.IdentSerialNumberWriteError);
            Dx.taDxModulesState.SetHybridBatUtcDate(DateTime.UtcNow, (daOrderRow.OrderDone & 1) != 0 ? (byte)1 : (byte)2, ModulID);
            OnModulAlarm(ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.HybridBat, ValsaRa.DbAlarmLevel.Alarm);

            using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt("AES_KEY_PLACEHOLDER"))
                Dx.taDxModulesState.SetManagagerId(this.init.ManagerId, crypt.Encrypt(this.init.Password, true), this.ModulID);

            Dx.taDxModulesState.ClearLastLogEntry(ModulID);
            Dx.taDxModulesState.SetLastFinishedUpdateNr(0, ModulID);

            Da.SetAllOldOrdersObsolete(ModulID, OrderID);
            // Drops the serial number from the unknown modules list, since it now belongs to this
            // module.
            Dx.taDxUnknownModules.DeleteQuery(ident.SerialNumber);


        }

        /// <summary>
        /// Writes runtime counters (login and used) as rows of type 0 for plain state or type 4 for
        /// set runtime. It then updates the five user counters and returns whether the last BTR
        /// values were stored. Any exception ends in false.
        /// </summary>
        protected virtual bool SaveBTR()
        {
            try
            {

                long deltaLogin = 0, deltaUsed = 0;
                long login, used, modLogin, modUsed;

                long?[] deltaLoginUser = new long?[5];
                long?[] deltaUsedUser = new long?[5];

                if (setruntime != null)
                {
                    // With an init in the same order, the set runtime values are written as they
                    // are, with zero deltas.
                    if (init != null)
                    {
                        deltaLogin = 0;
                        deltaUsed = 0;
                        login = setruntime.RuntimeLogin;
                        used = setruntime.RuntimeUsed;
                        Dx.taDxBtr.InsertBtrs(ModulID, OrderID, (byte)4, state.ModuleTime, login, used);
                        Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, (byte)4, state.ModuleTime);
                    }
                    else
                    {
                        // Relative values add to the state. For example, state login 1000 plus 200
                        // gives delta 200 and login 1200. With absolute values, setting 1500
                        // against a state of 1000 gives delta 500 and login 1500.
                        if (setruntime.Relative)
                        {
                            deltaLogin = setruntime.RuntimeLogin;
                            deltaUsed = setruntime.RuntimeUsed;
                            login = state.RuntimeLogin + setruntime.RuntimeLogin;
                            used = state.RuntimeUsed + setruntime.RuntimeUsed;
                        }
                        else
                        {

                            deltaLogin = setruntime.RuntimeLogin - state.RuntimeLogin;
                            deltaUsed = setruntime.RuntimeUsed - state.RuntimeUsed;
                            login = setruntime.RuntimeLogin;
                            used = setruntime.RuntimeUsed;
                        }
                        Dx.taDxBtr.InsertBtrs(ModulID, OrderID, (byte)(0), state.ModuleTime, state.RuntimeLogin, state.RuntimeUsed);
                        // Moves all five user counters by the same delta and then snapshots them
                        // into the history at the module time.
                        Dx.taDxModulRtc.UpdateBtr1To5Relative(deltaLogin, deltaUsed, ModulID);
                        try
                        {
                            Dx.taDxModulRtcHist.InsertFromDxModulRtc(state.ModuleTime, ModulID);
                        }
                        catch (SqlException sqle)
                        {
                            // When a history row for this time already exists, it is updated
                            // instead of inserted. Any other SQL error is rethrown.
                            if (sqle.Number == (int)ValsaRa.MekmDx.SQLExceptionNumbers.DuplicateKey)
                            {
                                Dx.taDxModulRtcHist.UpdateFromDxModulRtc(ModulID, state.ModuleTime);
                            }
                            else
                               throw new Exception(sqle.Message, sqle);
                        }
                        Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, (byte)(0), state.ModuleTime);

                    }
                }
                else
                {
                    deltaLogin = 0;
                    deltaUsed = 0;
                    login = state.RuntimeLogin;
                    used = state.RuntimeUsed;
                    Dx.taDxBtr.InsertBtrs(ModulID, OrderID, (byte)(0), state.ModuleTime, login, used);
                    Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, (byte)(0), state.ModuleTime);


                }
                if (init == null)
                {


                    // Makes sure an RTC row exists. A newly inserted one also gets a history
                    // snapshot at the module time.
                    object objCountRtc = Dx.taDxModulRtc.CountByModulID(ModulID);
                    if (objCountRtc == null || objCountRtc.GetType() == typeof(System.DBNull) || (int)objCountRtc == 0)
                    {
                        if (Dx.taDxModulRtc.InsertNew(ModulID) > 0)
                        {
                            Dx.taDxModulRtcHist.InsertFromDxModulRtc(state.ModuleTime, ModulID);
                        }
                    }
                    DxModulRtcDataTable rtcDataBtr = Dx.taDxModulRtc.GetDataByModulID(ModulID);

                    if (rtcDataBtr.Count <= 0)
                        rtcDataBtr.NewDxModulRtcRow();

                    bool writeUserBTR = false;
                    //Usertabelle
                    if (intern?.UserRuntime != null)
                    {
                        for (int i = 0; i < intern.UserRuntime.Length; i++)
                        {
                            if (intern.UserRuntime[i] != null)
                            {
                                // User runtimes arrive in hours and are turned into seconds. For
                                // example, 2 hours becomes 7200, so SetBtr1 gets login minus 7200.
                                modLogin = (int)intern.UserRuntime[i].Login;
                                modLogin *= 3600;
                                modUsed = (int)intern.UserRuntime[i].Used;
                                modUsed *= 3600;

                                // Slots 0 to 3 map to SetBtr1 to SetBtr4, and the default arm
                                // writes slot 4 to SetBtr5.
                                int rows = i switch
                                {
                                    0 => Dx.taDxModulRtc.SetBtr1(state.ModuleTime, login - modLogin, used - modUsed, ModulID),
                                    1 => Dx.taDxModulRtc.SetBtr2(state.ModuleTime, login - modLogin, used - modUsed, ModulID),
                                    2 => Dx.taDxModulRtc.SetBtr3(state.ModuleTime, login - modLogin, used - modUsed, ModulID),
                                    3 => Dx.taDxModulRtc.SetBtr4(state.ModuleTime, login - modLogin, used - modUsed, ModulID),
                                    _ => Dx.taDxModulRtc.SetBtr5(state.ModuleTime, login - modLogin, used - modUsed, ModulID),
                                };
                                if (rows > 0)
                                {

                                    // A slot's delta is recorded only when its update touched a
                                    // row. Slots left null stay null in the relative insert below.
                                    deltaLoginUser[i] = deltaLogin + modLogin;
                                    deltaUsedUser[i] = deltaUsed + modUsed;
                                    writeUserBTR = true;
                                }
                            }


                        }
                    }

                    if (setruntime != null || writeUserBTR)
                    {
                        // Relative rows are timestamped 100 ms after the module time and absolute
                        // rows 200 ms after it. This keeps them in sequence after the state row
                        // written at the module time itself.
                        Dx.taDxBtr.InsertRelAllBtrs(ModulID, OrderID, (byte)32, state.ModuleTime.AddMilliseconds(100), deltaLogin, deltaUsed,
                                                                       (byte)32, deltaLoginUser[0], deltaUsedUser[0],
                                                                       (byte)32, deltaLoginUser[1], deltaUsedUser[1],
                                                                       (byte)32, deltaLoginUser[2], deltaUsedUser[2],
                                                                       (byte)32, deltaLoginUser[3], deltaUsedUser[3],
                                                                       (byte)32, deltaLoginUser[4], deltaUsedUser[4]);

                        DateTime modTime = state.ModuleTime.AddMilliseconds(200);
                        Dx.taDxBtr.InsertBtrs(ModulID, OrderID, setruntime != null ? (byte)4 : (byte)0, modTime, login, used);
                        Dx.taDxModulRtcHist.InsertFromDxModulRtc(modTime, ModulID);
                        Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, setruntime != null ? (byte)4 : (byte)0, modTime);

                        // A set runtime recalculates the older rows of all five counters. Without
                        // it, only the slots that carried user runtime are recalculated.
                        if (setruntime != null)
                        {
                            Dx.taDxBtr.UpdateBtr1WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            Dx.taDxBtr.UpdateBtr2WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            Dx.taDxBtr.UpdateBtr3WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            Dx.taDxBtr.UpdateBtr4WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            Dx.taDxBtr.UpdateBtr5WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                        }
                        else
                        {
                            // Each check tests that the array is long enough to hold the slot
                            // before it is indexed.
                            if (intern?.UserRuntime?.Length > 0 && intern.UserRuntime[0] != null)
                                Dx.taDxBtr.UpdateBtr1WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            if (intern?.UserRuntime?.Length > 1 && intern.UserRuntime[1] != null)
                                Dx.taDxBtr.UpdateBtr2WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            if (intern?.UserRuntime?.Length > 2 && intern.UserRuntime[2] != null)
                                Dx.taDxBtr.UpdateBtr3WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            if (intern?.UserRuntime?.Length > 3 && intern.UserRuntime[3] != null)
                                Dx.taDxBtr.UpdateBtr4WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                            if (intern?.UserRuntime?.Length > 4 && intern.UserRuntime[4] != null)
                                Dx.taDxBtr.UpdateBtr5WithCalcualtedValuesForBtrTimeOlderThen(ModulID, modTime);
                        }

                    }

                }


                // Stores the order's start time together with the final login and used values.
                // Returns true only when a row was updated.
                return Dx.taDxModulesState.UpdateLastBTR(daOrderRow.ExecutionStartTime, login, used, ModulID) > 0;
            }
            catch (Exception e)
            {
            }
            return false;
        }

        private void SaveConfig()
        {
            // Updates the stored config, or inserts a mirror row when no row was updated. In that
            // case the transponder column is left null.
            if (Dx.taDxMirrorModularProTable.XUpdateConfig(config.ToStringX(), daOrderRow.ModulID) == 0)
                Dx.taDxMirrorModularProTable.Insert(daOrderRow.ModulID, 0, config.ToStringX(), null);


            // With the battery log disabled, the last battery is cleared to an empty id at the
            // module time.
            if (!config.UseBatteryLog)
                Dx.taDxModulesState.SetLastBattery(Guid.Empty, daOrderRow.ModulID, state.ModuleTime);
        }


        private void SaveConfigCS()
        {

        }

        private void SaveDepartureControl()
        {

        }

        private void SaveConfigGsm()
        {

        }

        private void SaveConfigAlarm()
        {

        }

        private void SaveUpdate()
        {
            // Same update-or-insert pattern as SaveConfig, filling the transponder column and
            // leaving config null.
            if (Dx.taDxMirrorModularProTable.XUpdateTransponder(transponder.ToStringX(), daOrderRow.ModulID) == 0)
                Dx.taDxMirrorModularProTable.Insert(daOrderRow.ModulID, (byte)0, null, transponder.ToStringX());
        }

        private void SaveFirmwareF_WLAN()
        {

        }

        private void SaveLog(ref bool setBtr)
        {

        }

        private void SaveDiagnostic()
        {

        }



        /// <summary>
        /// Packs the state file into flag bytes and writes them in one status update. It returns
        /// true only when that update touched a row, in which case a non-blank position is also
        /// stored, trimmed. Any exception returns false.
        /// </summary>
        private bool SaveStatus()
        {
            try
            {

                // Time used for the position update: the order's finish time, or now when it has
                // none.
                DateTime returnTime = daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime;

                // A crash with no transponder is classed as passive (burglary). A crash with a
                // transponder is classed as active. Without a crash, the state is LogOn if someone
                // is logged in and OK otherwise.
                MEKM3.ModulStateTypes c2Type = state.IsCrash ? (string.IsNullOrWhiteSpace(state.LastCrashTransponder) ? MEKM3.ModulStateTypes.CrashPassive : MEKM3.ModulStateTypes.CrashActive)

                : (state.IsLogin ? MEKM3.ModulStateTypes.LogOn : MEKM3.ModulStateTypes.OK);
                // Authorization bits count only when ELS is used. ELS with authorization but not
                // authorized gives 1 | 2 | 4 = 7, and adding a defect gives 15.
                byte batteryState = 0;
                if (state.UseBatteryELS)
                {
                    batteryState |= 1;
                    if (state.UseBatteryAuthorization)
                    {
                        batteryState |= 2;
                        if (!state.IsBatteryAuthorized)
                            batteryState |= 4;
                        if (state.IsBatteryDefect)
                            batteryState |= 8;
                    }

                }
                // A module that is logged in, present, without a crash and not flashing gives 4 |
                // 64 = 68.
                byte doorState = 0;
                if (state.IsLogin) doorState |= 4;
                if (!state.IsPresent) doorState |= 32;
                if (!state.IsCrash) doorState |= 64;
                if (state.IsFlash) doorState |= 128;

                byte crashState = 0;

                // Uses 32 when the crash has no transponder and 64 when it has one, matching the
                // passive and active split of c2Type.
                if (state.IsCrash)
                    crashState |= (byte)(string.IsNullOrWhiteSpace(state.LastCrashTransponder) ? 32 : 64);

                byte loginState = 0;

                // Defect takes priority over load, so a defective sensor reports 3 even when
                // loaded. A loaded sensor that works reports 5.
                byte loadState = 0;
                if (state.UseLoadSensor)
                {
                    loadState |= 1;
                    if (state.IsLoadSensorDefect)
                        loadState |= 2;
                    else if (state.IsLoad)
                        loadState |= 4;

                }

                // The UTC module time is the reference time for the battery and user lookups
                // passed into the update.
                DateTime utcModuleTime = state.ModuleTime.ToUniversalTime();
                // The clock offset is passed in ticks, taken as ident module time minus PC time.
                // The power-off gap is given in whole seconds: power-on at 10:00:30 after
                // power-off at 10:00:00 gives 30, and a missing power-off date gives null.
                if (Dx.taDxModulesState.UpdateLastStatusModularPro((int)c2Type, ident.Type, ident.Version, state.ModuleTime, (ident.ModuleTime - ident.PcTime).Ticks, state.IsGarage,
                    batteryState, state.UvvAlarmState, state.RuntimeLoadAlarmState, state.RuntimeUsedAlarmState, doorState, crashState,
                    loginState, loadState, state.IsActiveModule ? (byte)1 : (byte)2, (byte)2, state.LoadSensorBattery,
                    state.RuntimeLogin, state.RuntimeUsed, state.Position, state.PowerOnDate, Du.GetBatteryID(state.BatteryMac, utcModuleTime),
                    state.UseBatteryAuthorization && !state.IsBatteryAuthorized, state.LastPowerOffDate == null ? (int?)null : (int)((state.PowerOnDate.Ticks - state.LastPowerOffDate.Value.Ticks) / TimeSpan.TicksPerSecond),
                    Du.GetUserID(state.LastLoginTransponder, utcModuleTime),
                    state.LastLoginDate, state.LastLogoutDate, state.LastCrashDate, Du.GetUserID(state.LastCrashTransponder, utcModuleTime), state.LastCrashPosition,
                null, null, null, null, null, null, null, state.LastCrashResetDate, Du.GetUserID(state.LastCrashResetTransponder, utcModuleTime), state.LastGarageDate,
                    Du.GetUserID(state.LastGarageTransponder, utcModuleTime), state.LastGarageOffDate, Du.GetUserID(state.LastGarageOffTransponder, utcModuleTime),
                    Du.GetAccessPointMacLong(state.AccessPoint), utcModuleTime, ident.SubVersion, ident.SerialNumber, ModulID) > 0)
                {

                    if (!string.IsNullOrWhiteSpace(state.Position))
                    {
                        Dx.taDxModulesState.UpdateLastPosition(returnTime, state.Position.Trim(), ModulID);
                    }

                    return true;

                }
                return false;
            }
            catch (Exception e)
            {

            }
            return false;
        }

        private static Guid UnknownUser = new Guid("{7ABDEC1A-0060-42AF-BA7B-2ABAF6510DCF}");
    }
}
