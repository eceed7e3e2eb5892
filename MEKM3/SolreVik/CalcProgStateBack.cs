/*
 * Decides for one module whether its programming needs an update and records the memory layout,
 * transponder counts, change counts and profile states computed for it. CalcNeedUpdate drives
 * everything under one lock. It reads the module row and a dirty marker, and answers straight from
 * a stored update state when the marker is 0. Otherwise it locks the record, derives master, user,
 * log and reserve sizes, and gets diff and quick change counts and profile states from the private
 * helpers. GetUpdateState combines these, SetData saves them, and the result is mapped to a bool.
 * One SqlConnection opened in the constructor is shared by the Dx and DxCenterView objects, and
 * Dispose releases those objects before the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;

using MEKM3;

using ValsaRa;
using static ValsaRa.MekmDatabaseSettings;

namespace SolreVik
{
    /// <summary>
    /// Holds one open connection and two data objects built on it for the object's whole lifetime,
    /// so it must be disposed to release them; CalcNeedUpdate is the only public method besides
    /// Dispose.
    /// </summary>
    public class CalcProgStateBack : IDisposable
    {
        /// <summary>
        /// Profile comparison result that is cast to byte for storage; with default numbering
        /// ProfileNew is 0, ProfileChangedCritically 1, ProfileChanged 2 and ProfileOK 3, so
        /// reordering the members changes the stored values.
        /// </summary>
        private enum ProfileStates
        {
            ProfileNew,

            ProfileChangedCritically,
            ProfileChanged,
            ProfileOK
        }


        /// <summary>
        /// Maximum master count from the system settings, read once in the constructor; in the
        /// limited-master path it caps the module type's own MaxMaster, e.g. 8 allowed by the type
        /// and 4 here give 4.
        /// </summary>
        private int DsysMaxMasterCount;

        /// <summary>
        /// Single connection shared by Dx and DxCenterView, owned by this object and disposed last.
        /// </summary>
        private SqlConnection Connection;
        private ValsaRa.MekmDx Dx;
        private ValsaRa.MekmDxCenterView DxCenterView;
        /// <summary>
        /// Guards the whole body of CalcNeedUpdate, because every query and write in it goes
        /// through the one shared connection and the two data objects built on it.
        /// </summary>
        private object LockConnection = new object();

        /// <summary>
        /// Opens the connection, builds the data objects on it and reads the system maximum master
        /// count; the MekmDsys object is needed only for that value and is disposed right away.
        /// </summary>
        public CalcProgStateBack(string ConnectionString)
        {
            this.Connection = MEKM3.SqlEx.NewSqlConnection(ConnectionString);

            this.Dx = new ValsaRa.MekmDx(this.Connection, false);
            this.DxCenterView = new ValsaRa.MekmDxCenterView(this.Connection);

            using (ValsaRa.MekmDsys Dsys = new ValsaRa.MekmDsys(Connection, true))
            {
                this.DsysMaxMasterCount = Dsys.MaxMasterCount;
            }
        }

        /// <summary>
        /// Releases DxCenterView, then Dx, then the connection they were built on. Each step has
        /// its own empty catch so a failing release does not stop the later ones, and each field is
        /// set to null so a second call skips it.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (this.DxCenterView != null)
                {
                    this.DxCenterView.Dispose();
                    this.DxCenterView = null;
                }
            }
            catch { }

            try
            {
                if (this.Dx != null)
                {
                    this.Dx.Dispose();
                    this.Dx = null;
                }
            }
            catch { }

            try
            {
                if (this.Connection != null)
                {
                    this.Connection.Dispose();
                    this.Connection = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns true only for UpdateDiff, UpdateFull and UpdateAutoInit. It returns false when
        /// the module is missing, has type 255 or 254, or Lock returns 0. Unless the marker from
        /// GetDirty or InsertData is 0, every call recomputes the full state and writes it with
        /// SetData before answering.
        /// </summary>
        public bool CalcNeedUpdate(System.Guid ModulID)
        {
            lock(this.LockConnection)
            {
                DataSetDx.ModulesRow ModulRow = this.Dx.GetModulRow(ModulID);
                if (ModulRow == null)
                {
                    return false;                           //Kein Modul vorhanden
                }

                // Nullable marker for the module's state-prog entry; null means no entry exists,
                // and one is then created below unless the module type returns early.
                int? UpdateStateProg = this.DxCenterView.taDxModulesStateProg.GetDirty(ModulID);

                if (UpdateStateProg == null)    //Kein Eintrag in DxModulesStateProgPx
                {
                    if (ModulRow != null)
                    {
                        // Module types 255 and 254 return before InsertData, so no state-prog
                        // entry is created for them.
                        if (ModulRow.ModulType == 255)
                        {
                            return false;                   //Nicht Updaten da es nichts zu Updaten gibt
                        }
                        else if (ModulRow.ModulType == 254)
                        {
                            return false;                   //Nicht Updaten da es nichts zu Updaten gibt
                        }
                    }

                    //ProgState neu erstellen
                    UpdateStateProg = this.DxCenterView.taDxModulesStateProg.InsertData(ModulID, Globals.NullDate);
                }
                else
                {
                    if (ModulRow != null)
                    {
                        // An existing entry for type 255 or 254 is removed with DeleteData before
                        // returning false.
                        if (ModulRow.ModulType == 255)
                        {
                            this.DxCenterView.taDxModulesStateProg.DeleteData(ModulID);
                            return false;                   //Nicht Updaten da es nichts zu Updaten gibt
                        }

                        if (ModulRow.ModulType == 254)
                        {
                            this.DxCenterView.taDxModulesStateProg.DeleteData(ModulID);
                            return false;                   //Nicht Updaten da es nichts zu Updaten gibt
                        }
                    }
                }

                // A marker of 0 skips the recalculation and answers from the update state already
                // stored for the module, using the same bool mapping as the end of this method.
                if (UpdateStateProg == 0)
                {
                    object StoredUpdateState = this.DxCenterView.taDxModulesStateProg.GetUpdateStateByModulID(ModulID);
                    // With no stored state, or a database null, the module is treated as needing
                    // an update.
                    if (StoredUpdateState == null || StoredUpdateState is DBNull)
                    {
                        return true;
                    }

                    // The stored byte is cast back to UpdateStates; only UpdateDiff, UpdateFull
                    // and UpdateAutoInit give true, and any other or unknown value gives false.
                    switch ((UpdateStates)(byte)StoredUpdateState)
                    {
                        case UpdateStates.UpdateImpossible:
                            return false;

                        case UpdateStates.UpdateOK:
                            return false;

                        case UpdateStates.UpdateUnconfirmed:
                            return false;

                        case UpdateStates.UpdateDiff:
                            return true;

                        case UpdateStates.UpdateFull:
                            return true;

                        case UpdateStates.UpdateInit:
                            return false;

                        case UpdateStates.UpdateAutoInit:
                            return true;

                        case UpdateStates.UpdateOK_ButLocked:
                            return false;

                        default:
                            return false;
                    }
                }

                // The record is locked before recalculating; when Lock returns 0 the method
                // returns false and writes nothing.
                if (this.DxCenterView.taDxModulesStateProg.Lock(ModulID) == 0)
                {
                    return false;
                }

                //Erst mal alles zurücksetzen
                int MirrorMemCount;
                int MemCountLog = 0;
                // Set only in the unlimited-master path; for a locked module it makes the
                // transponder total come from the battery and garage counts.
                bool MemSizeChanged = false;

                // Default device properties used when there is no module state row; the state-row
                // branch replaces them using HybridType * 256 + HybridVersion, e.g. type 3 and
                // version 2 give 770.
                GlobalDeviceProperties DeviceProperties = new GlobalDeviceProperties(0);
                PossibleModulProperties PossibleProperties = null;

                // Possible properties depend only on the module type and stay null when there is
                // no module row.
                if (ModulRow != null) PossibleProperties = MEKM3.GlobalModulTypes.GetPossibleProperties(ModulRow.ModulType);

                // The state row can be null, which selects the defaults below and ProfileNew in
                // both profile helpers; the count row supplies the stored transponder, battery,
                // garage and value counts.
                DataSetDx.DxModulesStateRow ModulState = this.Dx.GetModulStateRow(ModulID);
                DataSetDxCenterView.DxProgCenterCountRow progCenterCountRow = this.DxCenterView.ProgCenterCountRow(ModulID);

                // Kept nullable so that zero counts can be replaced by null before saving when the
                // device or module type lacks the matching feature.
                int? TotalTransponderCount = 0;
                int? MasterUserCount = 0;
                int? MasterOnlyCount = 0;
                int? UserOnlyCount = 0;
                // Change counts for the diff and quick comparisons; any value above 0 moves
                // GetUpdateState towards UpdateDiff or UpdateUnconfirmed.
                int DiffChange = 0;
                int QuickChange = 0;

                int MaxMaster;
                int MaxUser;
                int ReserveCount;
                    
                // Without a state row no memory layout is known. MaxMaster -1 and ReserveCount 0
                // pass every capacity check in GetUpdateState, which then returns UpdateInit for a
                // programmable module.
                if (ModulState == null)
                {
                    MirrorMemCount = 0;
                    MaxMaster = -1;
                    MaxUser = 0;
                    MemCountLog = 0;
                    ReserveCount = 0;
                }
                else
                {
                    //Master-Speicherplatz
                    DeviceProperties = new GlobalDeviceProperties(ModulState.HybridType * 256 + ModulState.HybridVersion);

                    // Devices without a master limit get no master area, and their whole reserve
                    // is available to users. The reserve is the memory size below 65532 and the
                    // part above 65532 otherwise. For example, 70000 slots give 70000 - 65532 =
                    // 4468, 1000 slots give 1000, and 0 or a missing size gives 0.
                    if (!DeviceProperties.HasLimitedMasters)
                    {
                        MirrorMemCount = GetMemCount(ModulState);
                        if (MirrorMemCount <= 0) ReserveCount = 0;
                        else if (MirrorMemCount < 65532) ReserveCount = MirrorMemCount;
                        else ReserveCount = MirrorMemCount - 65532;         //Reserve ist immer 65532

                        // MaxMaster 0 later selects the without-masters queries, and in this path
                        // MemCountLog is fixed at 65532.
                        MaxMaster = 0;
                        MaxUser = ReserveCount;
                        MemCountLog = 65532;

                        MemSizeChanged = true;
                    }
                    else
                    {
                        // Limited-master devices take the type's MaxMaster, capped by the system
                        // maximum, and then let the profile split the remaining memory between
                        // users and log.
                        MaxMaster = PossibleProperties.MaxMaster;
                        MirrorMemCount = GetMemCount(ModulState);

                        if (MaxMaster > DsysMaxMasterCount) MaxMaster = DsysMaxMasterCount;

                        // GetMemCountUser also sets MemCountLog through ref; e.g. 1000 slots,
                        // MaxMaster 4 and a profile LogCount of 200 give MaxUser 796 and
                        // MemCountLog 200.
                        MaxUser = GetMemCountUser(ModulID, ref MemCountLog, MirrorMemCount, Dx, MaxMaster);
                        // A non-positive MaxUser (0 for no memory size, -2 for a profile without
                        // sizes) becomes ReserveCount unchanged; otherwise the reserve covers
                        // masters plus users, 4 + 796 = 800 in the example.
                        ReserveCount = MaxUser <= 0 ? MaxUser : MaxMaster + MaxUser;
                        // Keeps the reserve at least 10 below the memory size; with LogCount 0,
                        // UserCount 995, MaxMaster 4 and 1000 slots, ReserveCount 999 is cut to
                        // 990.
                        if (MirrorMemCount > 0 && ReserveCount > 0 && ReserveCount > MirrorMemCount - 10)
                            ReserveCount = MirrorMemCount - 10;
                    }
                }

                // Null battery and garage counts in the count row are read as 0.
                int? CalcBatteryCount = progCenterCountRow.IsBatteryCountNull() ? 0 : progCenterCountRow.BatteryCount; 
                int? CalcGarageMasterCount = progCenterCountRow.IsGarageMasterCountNull() ? 0 : progCenterCountRow.GarageMasterCount;
                int? CalcGarageOnlyCount = progCenterCountRow.IsGarageOnlyCountNull() ? 0 : progCenterCountRow.GarageOnlyCount;

                // A locked module gets no per-cell counting, and cell 0 of the mirror cells
                // decides the change flags. Any value other than -1, including a missing value
                // read as 0, counts as one change.
                if (ModulRow.Locked)
                {
                    if (this.Dx.taDxMirrorCells.GetCalcValue(ModulRow.ModulID, 0).GetValueOrDefault() != -1)
                    {
                        DiffChange = 1;
                    }

                    if (this.Dx.taDxMirrorCells.GetCellValue(ModulRow.ModulID, 0).GetValueOrDefault() != -1)
                    {
                        QuickChange = 1;
                    }

                    // A locked module gets a transponder total only after the unlimited-master
                    // path, summed from the garage master, battery and garage-only counts;
                    // otherwise the total stays 0.
                    if (MemSizeChanged)
                    {
                        TotalTransponderCount = CalcGarageMasterCount + CalcBatteryCount + CalcGarageOnlyCount;
                    }
                }
                else
                {
                    // Without a state row every transponder counts as changed, so both change
                    // counts equal the stored total.
                    if (ModulState == null)
                    {
                        MasterUserCount = progCenterCountRow.IsMasterUserCountNull() ? 0 : progCenterCountRow.MasterUserCount;
                        MasterOnlyCount = progCenterCountRow.IsMasterOnlyCountNull() ? 0 : progCenterCountRow.MasterOnlyCount;
                        UserOnlyCount = progCenterCountRow.IsUserOnlyCountNull() ? 0 : progCenterCountRow.UserOnlyCount;
                        TotalTransponderCount = progCenterCountRow.IsTotalTransponderCountNull() ? 0 : progCenterCountRow.TotalTransponderCount;

                        DiffChange = TotalTransponderCount.GetValueOrDefault();
                        QuickChange = TotalTransponderCount.GetValueOrDefault();
                    }
                    else
                    {
                        // Stored counts, with null read as 0, feed the user and master totals that
                        // GetUpdateState checks against the limits.
                        MasterUserCount = progCenterCountRow.IsMasterUserCountNull() ? 0 : progCenterCountRow.MasterUserCount;
                        MasterOnlyCount = progCenterCountRow.IsMasterOnlyCountNull() ? 0 : progCenterCountRow.MasterOnlyCount;
                        UserOnlyCount = progCenterCountRow.IsUserOnlyCountNull() ? 0 : progCenterCountRow.UserOnlyCount;
                        TotalTransponderCount = progCenterCountRow.IsTotalTransponderCountNull() ? 0 : progCenterCountRow.TotalTransponderCount;

                        DataSetDxCenterView.DxProgCenterChangedCountRow DiffChangedCountRow = null;
                        DataSetDxCenterView.DxProgCenterChangedCountRow QuickChangedCountRow = null;

                        // A changed-count row is fetched only when its value count is above 0.
                        // When that count is 0 the row stays null, and the helper takes the branch
                        // that does not read it.
                        if (progCenterCountRow.CellValueCount > 0 || progCenterCountRow.CalcValueCount > 0)
                        {
                            if (progCenterCountRow.CalcValueCount > 0)
                            {
                                // Uses the same three-way split as GetDiffChangedCount (cell byte,
                                // no masters, ordered masters), so the row passed in matches the
                                // branch that reads it. A non-positive ReserveCount is passed as
                                // int.MaxValue, meaning no limit.
                                if (DeviceProperties.HasCellByte)
                                {
                                    DiffChangedCountRow = this.DxCenterView.ProgCenterCalcChangedCountRowByWithCellByte(ModulRow.ModulID, ReserveCount <= 0 ? int.MaxValue : ReserveCount);
                                }
                                else if(MaxMaster == 0)
                                {
                                    DiffChangedCountRow = this.DxCenterView.ProgCenterCalcChangedCountRowByWithoutMasters(ModulRow.ModulID, ReserveCount <= 0 ? int.MaxValue : ReserveCount);
                                }
                                else
                                {
                                    // The ordered-masters query receives MaxMaster - 1, e.g. 3 for
                                    // four masters.
                                    DiffChangedCountRow = this.DxCenterView.ProgCenterCalcChangedCountRowByOrderedMasters(ModulRow.ModulID, ReserveCount <= 0 ? int.MaxValue : ReserveCount, MaxMaster - 1);
                                }
                            }

                            // Same selection for the cell-value comparison that feeds the quick
                            // count.
                            if (progCenterCountRow.CellValueCount > 0)
                            {
                                if (DeviceProperties.HasCellByte)
                                {
                                    QuickChangedCountRow = this.DxCenterView.ProgCenterCellChangedCountRowByWithCellByte(ModulRow.ModulID, ReserveCount <= 0 ? int.MaxValue : ReserveCount);
                                }
                                else if (MaxMaster == 0)
                                {
                                    QuickChangedCountRow = this.DxCenterView.ProgCenterCellChangedCountRowByWithoutMasters(ModulRow.ModulID, ReserveCount <= 0 ? int.MaxValue : ReserveCount);
                                }
                                else
                                {
                                    QuickChangedCountRow = this.DxCenterView.ProgCenterCellChangedCountRowByOrderedMasters(ModulRow.ModulID, ReserveCount <= 0 ? int.MaxValue : ReserveCount, MaxMaster - 1);
                                }
                            }
                        }

                        // Rebuilds the combined hybrid type and version so the helpers can
                        // recreate the same device properties.
                        int HybridTypeVersion = 0;
                        if (ModulState != null)
                        {
                            HybridTypeVersion = ModulState.HybridType * 256 + ModulState.HybridVersion;
                        }

                        // The diff count uses calc values and the quick count uses cell values;
                        // GetUpdateState only compares each result with 0.
                        DiffChange = this.GetDiffChangedCount(Dx, ModulRow, HybridTypeVersion, progCenterCountRow, DiffChangedCountRow, ReserveCount, MaxMaster);
                        QuickChange = this.GetQuickChangedCount(Dx, ModulRow, HybridTypeVersion, progCenterCountRow, QuickChangedCountRow, ReserveCount, MaxMaster);
                    }
                }

                DataSetDx.ProfilesRow ProfileRow = this.Dx.GetProfileRow(ModulID);

                OrderTypes ProfileQuickOrder = 0;
                OrderTypes ProfileDiffOrder = 0;

                // The quick state compares the mirror settings and the diff state compares the
                // calc settings. Each helper returns ProfileNew, ProfileChangedCritically,
                // ProfileChanged or ProfileOK and fills its order flags through an out parameter.
                ProfileStates ProfileQuickState = this.GetProfileQuickState(PossibleProperties, Dx, ModulRow, ProfileRow, progCenterCountRow, ModulState, out ProfileQuickOrder, MaxMaster);
                ProfileStates ProfileDiffState = this.GetProfileDiffState(PossibleProperties, Dx, ModulRow, ProfileRow, progCenterCountRow, ModulState, out ProfileDiffOrder, MaxMaster);

                // The user count is garage-only + master-user + user-only and the master count is
                // garage-master + master-user + master-only, e.g. 1 + 5 + 2 = 8 users and 3 + 5 +
                // 0 = 8 masters; ReserveCount is passed as the transponder memory size.
                UpdateStates UpdateState = this.GetUpdateState(Dx, PossibleProperties, ModulRow, ModulState, ReserveCount, MaxMaster, MaxUser, TotalTransponderCount.GetValueOrDefault(), CalcGarageOnlyCount.GetValueOrDefault() + MasterUserCount.GetValueOrDefault() + UserOnlyCount.GetValueOrDefault(), CalcGarageMasterCount.GetValueOrDefault() + MasterUserCount.GetValueOrDefault() + MasterOnlyCount.GetValueOrDefault(), DiffChange, QuickChange, ProfileQuickState, ProfileDiffState);

                if (ModulState != null)
                {
                    int HybridType = ModulState.IsHybridTypeNull() ? 0 : ModulState.HybridType;

                    // Zero battery or garage counts are stored as null when the hybrid type is
                    // known and that type, checked with version 0 as HybridType * 256, lacks a
                    // battery or garage; a HybridType of 0 keeps the zeros.
                    if (CalcBatteryCount.GetValueOrDefault() == 0 && HybridType != 0 && !GlobalDeviceProperties.GetHasBattery(HybridType * 256)) CalcBatteryCount = default(int?);
                    if (CalcGarageMasterCount.GetValueOrDefault() == 0 && HybridType != 0 && !GlobalDeviceProperties.GetHasGarage(HybridType * 256)) CalcGarageMasterCount = default(int?);
                    if (CalcGarageOnlyCount.GetValueOrDefault() == 0 && HybridType != 0 && !GlobalDeviceProperties.GetHasGarage(HybridType * 256)) CalcGarageOnlyCount = default(int?);
                }

                if (PossibleProperties != null)
                {
                    // Zero master counts are stored as null for module types without the crash
                    // property.
                    bool HasCrash = PossibleProperties.HasCrash;

                    if (MasterUserCount.GetValueOrDefault() == 0 && !HasCrash) MasterUserCount = default(int?);
                    if (MasterOnlyCount.GetValueOrDefault() == 0 && !HasCrash) MasterOnlyCount = default(int?);
                }

                // Writes every computed value in one call, keyed by the marker and the module ID,
                // before the result is returned, so each recalculation leaves a stored state
                // behind.
                this.DxCenterView.taDxModulesStateProg.SetData(
                    UpdateStateProg.GetValueOrDefault(),
                    (byte)UpdateState,
                    MirrorMemCount, MaxMaster, ReserveCount, MemCountLog,
                    TotalTransponderCount, CalcBatteryCount, CalcGarageMasterCount, CalcGarageOnlyCount, MasterUserCount, MasterOnlyCount, UserOnlyCount,
                    (byte)ProfileQuickState, (byte)QuickChange, (byte)ProfileDiffState, (byte)DiffChange, (int)ProfileDiffOrder,
                    ModulID);

                // Same mapping as the stored-state branch: only diff, full and auto-init updates
                // report true.
                switch (UpdateState)
                {
                    case UpdateStates.UpdateImpossible:
                        return false;

                    case UpdateStates.UpdateOK:
                        return false;

                    case UpdateStates.UpdateUnconfirmed:
                        return false;

                    case UpdateStates.UpdateDiff:
                        return true;

                    case UpdateStates.UpdateFull:
                        return true;

                    case UpdateStates.UpdateInit:
                        return false;

                    case UpdateStates.UpdateAutoInit:
                        return true;

                    case UpdateStates.UpdateOK_ButLocked:
                        return false;

                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Returns the stored hybrid memory size, or 0 when there is no state row or the size is
        /// null.
        /// </summary>
        private int GetMemCount(DataSetDx.DxModulesStateRow ModulStateRow)
        {
            if (ModulStateRow == null)
            {
                return 0;
            }

            if (ModulStateRow.IsHybridMemSizeNull())
            {
                return 0;
            }

            return ModulStateRow.HybridMemSize;
        }

        /// <summary>
        /// Splits MemCount between users and log after reserving MemCountMaster slots, returning
        /// the user count and writing the log count through MemCountLog. A positive LogCount wins
        /// and users get the rest, e.g. 1000 - 200 - 4 = 796. With LogCount 0, UserCount is kept
        /// and the log gets the rest, e.g. 1000 - 995 - 4 = 1. A negative user result becomes a
        /// negative ReserveCount and so UpdateImpossible.
        /// </summary>
        private int GetMemCountUser(Guid ModulID, ref int MemCountLog, int MemCount, ValsaRa.MekmDx Dx, int MemCountMaster)
        {
            // With no memory size there is no user area, and the caller then sets ReserveCount to
            // 0.
            if (MemCount <= 0)
            {
                return 0;
            }

            DataSetDx.ProfilesRow ProfileRow = Dx.GetProfileRow(ModulID);

            // Without a profile, or with neither count positive, both outputs are -2, which the
            // caller passes on as a negative ReserveCount.
            if (ProfileRow == null || (ProfileRow.LogCount <= 0 && ProfileRow.UserCount <= 0))
            {
                MemCountLog = -2;   //Sonderwert: Ok oder neu
                return -2;          //Sonderwert: Ok oder neu
            }

            if (ProfileRow.LogCount <= 0)
            {
                MemCountLog = MemCount - ProfileRow.UserCount - MemCountMaster;
                return ProfileRow.UserCount;
            }
            else
            {
                MemCountLog = ProfileRow.LogCount;
                return MemCount - ProfileRow.LogCount - MemCountMaster;
            }
        }

        /// <summary>
        /// Counts the calc entries that differ. FileCount and UnchangedCount come from the
        /// changed-count row, DbCount from a new-count query limited to TransponderMemCount, and
        /// NeedsProgram is the part of WildCount not covered by the other two. Example: WildCount
        /// 10, FileCount 3 and UnchangedCount 5 give NeedsProgram 2. With DbCount 4 and MasterCount
        /// 0 the result is max(0, max(7, 5)) = 7, and with MasterCount 2 it is max(9, 5) = 9.
        /// </summary>
        private int GetDiffChangedCount(ValsaRa.MekmDx Dx, DataSetDx.ModulesRow ModulRow, int HybridTypeVersion, DataSetDxCenterView.DxProgCenterCountRow progCenterCountRow, DataSetDxCenterView.DxProgCenterChangedCountRow progCenterChangedCountRow, int TransponderMemCount, int MaxMaster)
        {
            GlobalDeviceProperties DeviceProperties = new GlobalDeviceProperties(HybridTypeVersion);
            // A non-positive memory size means no limit for the new-count queries.
            if (TransponderMemCount <= 0) TransponderMemCount = int.MaxValue;

            int FileCount, DbCount, UnchangedCount;
            int MasterCount = 0;
            int WildCount = progCenterCountRow.IsCalcValueCountNull() ? 0 : progCenterCountRow.CalcValueCount;
            int NeedsProgram;

            if (DeviceProperties.HasCellByte)
            {
                if (WildCount > 0)
                {
                    // Unboxes the scalar result of the new-count query as int.
                    DbCount = (int)(object)Dx.taDbModulCells.GetCalc_WithCellByte_NewCount(ModulRow.ModulID, TransponderMemCount);
                    FileCount = progCenterChangedCountRow.IsChangedCountNull() ? 0 : progCenterChangedCountRow.ChangedCount;
                    UnchangedCount = progCenterChangedCountRow.IsUnchangedCountNull() ? 0 : progCenterChangedCountRow.UnchangedCount;
                }
                else
                {
                    FileCount = 0;
                    // With no calc values the whole stored transponder total counts as new.
                    DbCount = progCenterCountRow.IsTotalTransponderCountNull() ? 0 : progCenterCountRow.TotalTransponderCount;
                    UnchangedCount = 0;
                }
            }
            else if(MaxMaster == 0)
            {
                if (WildCount > 0)
                {
                    DbCount = (int)(object)Dx.taDbModulCells.GetCalc_WithoutMasters_NewCount(ModulRow.ModulID, TransponderMemCount);
                    FileCount = progCenterChangedCountRow.IsChangedCountNull() ? 0 : progCenterChangedCountRow.ChangedCount;
                    UnchangedCount = progCenterChangedCountRow.IsUnchangedCountNull() ? 0 : progCenterChangedCountRow.UnchangedCount;
                }
                else
                {
                    FileCount = 0;
                    // Without masters the master-only transponders are left out, e.g. a total of
                    // 50 with 5 master-only gives 45; if either count is null the result is 0.
                    DbCount = progCenterCountRow.IsTotalTransponderCountNull() || progCenterCountRow.IsMasterOnlyCountNull() ? 0 : progCenterCountRow.TotalTransponderCount - progCenterCountRow.MasterOnlyCount;
                    UnchangedCount = 0;
                }
            }
            else
            {
                // MasterCount is the gap between allowed and calc masters, e.g. MaxMaster 4 with 3
                // calc masters gives 1; when the calc master count is null it is 1.
                int CalcMasterCount = MaxMaster;
                if (progCenterCountRow.IsCalcMasterCountNull()) MasterCount = 1;
                else
                {
                    CalcMasterCount = progCenterCountRow.CalcMasterCount;
                    MasterCount = MaxMaster - CalcMasterCount;
                }

                if (WildCount > 0)
                {
                    DbCount = (int)(object)Dx.taDbModulCells.GetCalc_OrderedMasters_NewCount(ModulRow.ModulID, TransponderMemCount, MaxMaster - 1);
                    FileCount = progCenterChangedCountRow.IsChangedCountNull() ? 0 : progCenterChangedCountRow.ChangedCount;
                    UnchangedCount = progCenterChangedCountRow.IsUnchangedCountNull() ? 0 : progCenterChangedCountRow.UnchangedCount;
                }
                else
                {
                    FileCount = 0;
                    DbCount = progCenterCountRow.IsTotalTransponderCountNull() ? 0 : progCenterCountRow.TotalTransponderCount;
                    UnchangedCount = 0;
                }
            }

            NeedsProgram = 0;
            // NeedsProgram stays 0 when the changed and unchanged entries already cover every
            // value.
            if (WildCount > FileCount + UnchangedCount)
            {
                NeedsProgram = WildCount - FileCount - UnchangedCount;
            }

            // If masters are missing they are added to the database count. Otherwise a negative
            // MasterCount (more stored masters than allowed) is counted as surplus masters.
            if (MasterCount > 0) return Math.Max(FileCount + DbCount + MasterCount, FileCount + NeedsProgram);
            else return Math.Max(MasterCount * -1, Math.Max(FileCount + DbCount, FileCount + NeedsProgram));
        }

        /// <summary>
        /// Quick counterpart of GetDiffChangedCount, applying the same formula to cell values and
        /// the GetCell queries. MasterCount is set only in the ordered-masters case, and there it
        /// comes from the mirror master count.
        /// </summary>
        private int GetQuickChangedCount(ValsaRa.MekmDx Dx, DataSetDx.ModulesRow ModulRow, int HybridTypeVersion, DataSetDxCenterView.DxProgCenterCountRow progCenterCountRow, DataSetDxCenterView.DxProgCenterChangedCountRow progCenterChangedCountRow, int TransponderMemCount, int MaxMaster)
        {
            GlobalDeviceProperties DeviceProperties = new GlobalDeviceProperties(HybridTypeVersion);
            if (TransponderMemCount <= 0) TransponderMemCount = int.MaxValue;

            int FileCount, DbCount, UnchangedCount;
            int MasterCount = 0;
            int WildCount = progCenterCountRow.IsCellValueCountNull() ? 0 : progCenterCountRow.CellValueCount;
            int NeedsProgram;

            if (DeviceProperties.HasCellByte)
            {
                if (WildCount > 0)
                {
                    DbCount = (int)(object)Dx.taDbModulCells.GetCell_WithCellByte_NewCount(ModulRow.ModulID, TransponderMemCount);
                    FileCount = progCenterChangedCountRow.IsChangedCountNull() ? 0 : progCenterChangedCountRow.ChangedCount;
                    UnchangedCount = progCenterChangedCountRow.IsUnchangedCountNull() ? 0 : progCenterChangedCountRow.UnchangedCount;
                }
                else
                {
                    FileCount = 0;
                    DbCount = progCenterCountRow.IsTotalTransponderCountNull() ? 0 : progCenterCountRow.TotalTransponderCount;
                    UnchangedCount = 0;
                }
            }
            else if(MaxMaster == 0)
            {
                if (WildCount > 0)
                {
                    DbCount = (int)(object)Dx.taDbModulCells.GetCell_WithoutMasters_NewCount(ModulRow.ModulID, TransponderMemCount);
                    FileCount = progCenterChangedCountRow.IsChangedCountNull() ? 0 : progCenterChangedCountRow.ChangedCount;
                    UnchangedCount = progCenterChangedCountRow.IsUnchangedCountNull() ? 0 : progCenterChangedCountRow.UnchangedCount;
                }
                else
                {
                    FileCount = 0;
                    DbCount = progCenterCountRow.IsTotalTransponderCountNull() || progCenterCountRow.IsMasterOnlyCountNull() ? 0 : progCenterCountRow.TotalTransponderCount - progCenterCountRow.MasterOnlyCount;
                    UnchangedCount = 0;
                }
            }
            else
            {
                if (WildCount > 0)
                {
                    DbCount = (int)(object)Dx.taDbModulCells.GetCell_OrderedMasters_NewCount(ModulRow.ModulID, TransponderMemCount, MaxMaster - 1);
                    FileCount = progCenterChangedCountRow.IsChangedCountNull() ? 0 : progCenterChangedCountRow.ChangedCount;
                    UnchangedCount = progCenterChangedCountRow.IsUnchangedCountNull() ? 0 : progCenterChangedCountRow.UnchangedCount;
                }
                else
                {
                    FileCount = 0;
                    DbCount = progCenterCountRow.IsTotalTransponderCountNull() ? 0 : progCenterCountRow.TotalTransponderCount;
                    UnchangedCount = 0;
                }

                // A null mirror master count means all MaxMaster masters are missing, e.g. 4.
                // Otherwise 4 allowed and 6 mirrored give -2, which can raise the result to 2
                // through the surplus term.
                if (progCenterCountRow.IsMirrorMasterCountNull())
                {
                    MasterCount = MaxMaster;
                }
                else
                {
                    MasterCount = MaxMaster - progCenterCountRow.MirrorMasterCount;
                }
            }

            NeedsProgram = 0;
            if (WildCount > FileCount + UnchangedCount)
            {
                NeedsProgram = WildCount - FileCount - UnchangedCount;
            }

            // A positive gap adds the missing masters to the database count; otherwise the surplus
            // masters count only when they exceed the other totals.
            if (MasterCount > 0) return Math.Max(FileCount + DbCount + MasterCount, FileCount + NeedsProgram);
            else return Math.Max(MasterCount * -1, Math.Max(FileCount + DbCount, FileCount + NeedsProgram));
        }

        /// <summary>
        /// Compares the mirror settings with the profile and collects the differences as OrderTypes
        /// flags. Without a state row it returns ProfileNew with log size and config set, plus CS
        /// and departure control when the type supports them. Otherwise a ChangeLogSize flag gives
        /// ProfileChangedCritically, any other flag ProfileChanged, and no flag ProfileOK.
        /// </summary>
        private ProfileStates GetProfileQuickState(PossibleModulProperties PossibleProperties, ValsaRa.MekmDx Dx, DataSetDx.ModulesRow ModulRow, DataSetDx.ProfilesRow ProfileRow, DataSetDxCenterView.DxProgCenterCountRow progCenterCountRow, DataSetDx.DxModulesStateRow ModulStateRow, out OrderTypes UpdateOrder, int MaxMaster)
        {
            if (ModulStateRow == null)
            {
                UpdateOrder = (OrderTypes.ChangeLogSize | OrderTypes.Config);
                if (PossibleProperties.HasCSIII) UpdateOrder |= OrderTypes.ConfigCS;
                if (PossibleProperties.HasDepartureControl) UpdateOrder |= OrderTypes.DepartureControl;
                return ProfileStates.ProfileNew;
            }

            GlobalDeviceProperties DeviceProperties = new GlobalDeviceProperties(ModulStateRow.HybridType * 256 + ModulStateRow.HybridVersion);

            UpdateOrder = 0;
            // The log size counts as changed when the mirror memory differs, or when the mirror
            // master count, with null read as 0, differs from MaxMaster.
            if (DeviceProperties.HasMemSize)
            {
                int? ChangedCount = this.Dx.taDxMirrorModulSettings.IsMirrorMemChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ChangeLogSize;
                }

                if ((progCenterCountRow.IsMirrorMasterCountNull() ? 0 : progCenterCountRow.MirrorMasterCount) != MaxMaster)
                {
                    UpdateOrder |= OrderTypes.ChangeLogSize;
                }
            }

            {
                // The config comparison runs for every device, unlike the memory, CS, departure
                // control, GSM and alarm checks around it.
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsMirrorConfigChanged(ModulRow.ModulID, 9, 10, 14, 3, 4, Globals.NoBattery);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.Config;
                }
            }

            // The CS comparison needs a profile row. With IndividualCrashThreaholds enabled, the
            // module's crash values are folded into the parameters through ref before comparing.
            if (PossibleProperties.HasCSIII && ProfileRow != null)
            {
                string CS_SetText = ProfileRow.CS_SetText;
                string CS_Para1 = (string)ProfileRow.CS_Para1;
                string CS_Para2 = (string)ProfileRow.CS_Para2;

                if (DatabaseSettins.Settings.IndividualCrashThreaholds)
                {
                    this.Dx.CalcEffectiveCsParams(ModulRow.CrashValue1, ModulRow.CrashValue2, ModulRow.CrashValue3, ModulRow.CrashMicValue1, ModulRow.CrashMicValue2, ModulRow.CrashMicValue3, ref CS_Para1, ref CS_Para2, ref CS_SetText);
                }

                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsMirrorConfigCSChanged(ModulRow.ModulID, CS_Para1, CS_Para2);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ConfigCS;
                }
            }

            bool DepartureControlChanged = false;
            if (PossibleProperties.HasDepartureControl)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsMirrorDepartureControlChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.DepartureControl;
                    DepartureControlChanged = true;
                }
            }

            // The departure-control app is compared only when departure control itself has not
            // changed, and a difference there is flagged as Config rather than DepartureControl.
            if (!DepartureControlChanged && PossibleProperties.HasDepartureControlApp)
            {
                int? ChangedCount = this.Dx.taDxMirrorModulSettings.IsMirrorDepartureControlAppChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.Config;
                }
            }

            // The GSM settings are compared only for module type 100.
            if (ModulRow.ModulType == 100)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsMirrorGsmChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ConfigGsm;
                }
            }

            if (DeviceProperties.HasAlarms)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsMirrorConfigAlarmChanged(ModulRow.ModulID, MEKM3.Globals.MaxDate, MEKM3.Globals.MaxBtr);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ConfigAlarm;
                }
            }

            // ChangeLogSize outranks every other flag when grading the result.
            if ((UpdateOrder & OrderTypes.ChangeLogSize) > 0)
            {
                return ProfileStates.ProfileChangedCritically;
            }
            else if (UpdateOrder != 0)
            {
                return ProfileStates.ProfileChanged;
            }
            else
            {
                return ProfileStates.ProfileOK;
            }
        }

        /// <summary>
        /// Diff counterpart of GetProfileQuickState with the same rules and grading, but comparing
        /// the calc settings and the calc master count instead of the mirror ones.
        /// </summary>
        private ProfileStates GetProfileDiffState(PossibleModulProperties PossibleProperties, ValsaRa.MekmDx Dx, DataSetDx.ModulesRow ModulRow, DataSetDx.ProfilesRow ProfileRow, DataSetDxCenterView.DxProgCenterCountRow progCenterCountRow, DataSetDx.DxModulesStateRow ModulStateRow, out OrderTypes UpdateOrder, int MaxMaster)
        {
            if (ModulStateRow == null)
            {
                UpdateOrder = (OrderTypes.ChangeLogSize | OrderTypes.Config);
                if (PossibleProperties.HasCSIII) UpdateOrder |= OrderTypes.ConfigCS;
                if (PossibleProperties.HasDepartureControl) UpdateOrder |= OrderTypes.DepartureControl;
                return ProfileStates.ProfileNew;
            }

            GlobalDeviceProperties DeviceProperties = new GlobalDeviceProperties(ModulStateRow.HybridType * 256 + ModulStateRow.HybridVersion);

            UpdateOrder = 0;

            if (DeviceProperties.HasMemSize)
            {
                int? ChangedCount = this.Dx.taDxMirrorModulSettings.IsCalcMemChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ChangeLogSize;
                }

                if ((progCenterCountRow.IsCalcMasterCountNull() ? 0 : progCenterCountRow.CalcMasterCount) != MaxMaster)
                {
                    UpdateOrder |= OrderTypes.ChangeLogSize;
                }
            }

            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsCalcConfigChanged(ModulRow.ModulID, 9, 10, 14, 3, 4, Globals.NoBattery);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.Config;
                }
            }

            if (PossibleProperties.HasCSIII && ProfileRow != null)
            {
                string CS_SetText = ProfileRow.CS_SetText;
                string CS_Para1 = (string)ProfileRow.CS_Para1;
                string CS_Para2 = (string)ProfileRow.CS_Para2;

                if (DatabaseSettins.Settings.IndividualCrashThreaholds)
                {
                    this.Dx.CalcEffectiveCsParams(ModulRow.CrashValue1, ModulRow.CrashValue2, ModulRow.CrashValue3, ModulRow.CrashMicValue1, ModulRow.CrashMicValue2, ModulRow.CrashMicValue3, ref CS_Para1, ref CS_Para2, ref CS_SetText);
                }

                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsCalcConfigCSChanged(ModulRow.ModulID, CS_Para1, CS_Para2);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ConfigCS;
                }
            }

            bool DepartureControlChanged = false;
            if (PossibleProperties.HasDepartureControl)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsCalcDepartureControlChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.DepartureControl;
                    DepartureControlChanged = true;
                }
            }

            if (!DepartureControlChanged && PossibleProperties.HasDepartureControlApp)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsCalcDepartureControlAppChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.Config;
                }
            }

            if (ModulRow.ModulType == 100)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsCalcGsmChanged(ModulRow.ModulID);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ConfigGsm;
                }
            }

            if (DeviceProperties.HasAlarms)
            {
                int? ChangedCount = (int?)this.Dx.taDxMirrorModulSettings.IsCalcConfigAlarmChanged(ModulRow.ModulID, MEKM3.Globals.MaxDate, MEKM3.Globals.MaxBtr);
                if (ChangedCount != null && ChangedCount > 0)
                {
                    UpdateOrder |= OrderTypes.ConfigAlarm;
                }
            }

            if ((UpdateOrder & OrderTypes.ChangeLogSize) > 0)
            {
                return ProfileStates.ProfileChangedCritically;
            }
            else if (UpdateOrder != 0)
            {
                return ProfileStates.ProfileChanged;
            }
            else
            {
                return ProfileStates.ProfileOK;
            }
        }

        /// <summary>
        /// A module is programmable only with valid possible properties, a non-empty address when
        /// the type needs one, a non-empty profile Guid and an existing profile row; any missing
        /// piece returns false.
        /// </summary>
        private bool IsModulProgrammable(ValsaRa.MekmDx Dx, DataSetDx.ModulesRow ModulRow, PossibleModulProperties PossibleProperties)
        {
            if (PossibleProperties == null)
            {
                return false;
            }

            if (!PossibleProperties.IsValid)
            {
                return false;
            }

            if (PossibleProperties.HasAddress && ModulRow.Address.Length == 0)
            {
                return false;
            }

            if (ModulRow.IsProfileNull())
            {
                return false;
            }

            if (ModulRow.Profile == Guid.Empty)
            {
                return false;
            }

            if(Dx.GetProfileRow(ModulRow.ModulID) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Grades the module in a fixed order where the first match wins. Capacity checks come
        /// first and give UpdateImpossible. State-row and HybridID checks follow and give
        /// UpdateInit or UpdateAutoInit. After them come UpdateFull, UpdateDiff, UpdateUnconfirmed,
        /// UpdateOK_ButLocked and UpdateOK. Diff is tested before quick, so a module with both
        /// kinds of change reports UpdateDiff.
        /// </summary>
        private UpdateStates GetUpdateState(ValsaRa.MekmDx Dx, PossibleModulProperties PossibleProperties, DataSetDx.ModulesRow ModulRow, DataSetDx.DxModulesStateRow ModulStateRow, int TransponderMemCount, int MaxMaster, int MaxUser, int TotalTransponderCount, int UserCount, int MasterCount, int DiffChange, int QuickChange, ProfileStates ProfileQuickState, ProfileStates ProfileDiffState)
        {
            if (!this.IsModulProgrammable(Dx, ModulRow, PossibleProperties))
            {
                return UpdateStates.UpdateImpossible; //0; //nicht progierbar
            }

            // A limit of 0 or less turns the check off; with MaxMaster 4, five masters make the
            // module impossible to program.
            if (MaxMaster > 0 && MasterCount > MaxMaster)
            {
                return UpdateStates.UpdateImpossible; //0; //nicht progierbar
            }

            // A negative reserve, such as -2 from a profile without sizes, makes the module
            // impossible to program.
            if (TransponderMemCount < 0)
            {
                return UpdateStates.UpdateImpossible; //0; //nicht progierbar
            }

            // A reserve of 0 means no known limit, so the total is checked only against a positive
            // reserve; e.g. 801 transponders against 800 fail.
            if (TransponderMemCount > 0 && TotalTransponderCount > TransponderMemCount)
            {
                return UpdateStates.UpdateImpossible; //0; //nicht progierbar
            }

            if (MaxUser > 0 && UserCount > MaxUser)
            {
                return UpdateStates.UpdateImpossible; //0; //nicht progierbar
            }

            if (ModulStateRow == null)
            {
                return UpdateStates.UpdateInit; //5; //nach neu prüfen
            }

            if (ModulStateRow.IsHybridIDNull())
            {
                return UpdateStates.UpdateInit; //5; //nach neu prüfen
            }

            // A negative HybridID gives UpdateAutoInit only when ActualDbID is 0, and UpdateInit
            // otherwise.
            if (ModulStateRow.HybridID < 0)
            {
                if (ModulStateRow.ActualDbID == 0)
                {
                    return UpdateStates.UpdateAutoInit; //6; //Hybrid ist allenfalls in der Cache-Db vorhanden (wenn nächstes HybridPing erfolgreich ist, kann gelesen und geupdatet werden)
                }
                else
                {
                    return UpdateStates.UpdateInit; //5; //nach neu prüfen
                }
            }

            if (ModulStateRow.HybridID == 0)
            {
                return UpdateStates.UpdateInit; //5; //nach neu prüfen
            }

            //Index 0 existert und noch kein Calc-Eintrag
            if (!ModulRow.Locked)
            {
                // Only an unlocked module with no calc values yet is sent to a full update here.
                int? CalcValueCount = Dx.taDxMirrorCells.GetCalcValueCount(ModulRow.ModulID);
                if (CalcValueCount.Value == 0)
                {
                    return UpdateStates.UpdateFull; //4; //nach neu prüfen
                }
            }

            if (ProfileDiffState == ProfileStates.ProfileNew)
            {
                return UpdateStates.UpdateFull; //4; //nach neu prüfen
            }

            // Any calc difference or any diff profile state other than ProfileOK means a diff
            // update.
            if (DiffChange > 0 || ProfileDiffState != ProfileStates.ProfileOK)
            {
                return UpdateStates.UpdateDiff; //3
            }

            if (QuickChange > 0 || ProfileQuickState != ProfileStates.ProfileOK)
            {
                return UpdateStates.UpdateUnconfirmed; //2
            }

            // The lock matters only once nothing else is pending.
            if (ModulRow.Locked)
            {
                return UpdateStates.UpdateOK_ButLocked; //7; //sonstiges
            }

            return UpdateStates.UpdateOK; //1; //sonstiges
        }
    }
}
