/*
 * Exposes user, module, maintenance alarm, order and log-extension data from the MEKM database to
 * an external API through a single object that implements seven service interfaces. Start opens
 * one SqlConnection and builds helpers and table adapters on it. It then registers the instance
 * through Init. Stop disposes them roughly in reverse order and nulls each field. Database work in
 * the public methods runs under ConnectionSync, because all helpers share that one connection.
 * Most public methods report a failure through ApiException and then rethrow it. Start must run
 * before any query, and after Stop most methods fail on the nulled fields.
 */
using System;
using System.Collections.Generic;
using MekmTranslator;
using System.Data.SqlClient;
using System.Linq;
using EvroLin.Common.Services;
using EvroLin.EvroLin.Exceptions;
using EvroLin.EvroLin.Models;
using EvroLin.EvroLin.Services;
using MEKM3;
using MEKM3.Remote.Client;
using System.Windows.Forms;
using ValsaRa;
using MekmHybrid;
using Action = System.Action;
using SoftwareUser = ValsaRa.SoftwareUser;
using EvroLin.Common;
using EvroLin.EasyReport.Impl;

namespace SolreVik
{
   /// <summary>
   /// One instance serves all seven interfaces, and Init registers that same object for each of
   /// them, so every consumer shares one connection, one lock and one set of cached data.
   /// </summary>
   public class EvroLinServices : IMekmSoftwareUserService, IMekmUserService, IMekmModuleService, IMekmAlarmService, IMekmOrderService, IDatabaseService, IMekmLogService
   {
      /// <summary>
      /// Carries the exception that OnApiException reports before the catching method rethrows it
      /// to its caller.
      /// </summary>
      public class ExceptionEventArgs : EventArgs
      {
         public readonly Exception ex;

         public ExceptionEventArgs(Exception ex)
         {
            this.ex = ex;
         }
      }

      /// <summary>
      /// Passed on to Du, DbAlarm and AutoOrderCreator in Start, which receive this client rather
      /// than one of their own.
      /// </summary>
      private MekmTcpNotifyClient MekmNotifyClient;

      /// <summary>
      /// Kept for GetDatabaseConnectionString and handed to Dg and AutoOrderCreator, which take the
      /// string instead of the shared Connection.
      /// </summary>
      private string ConnectionString;

      /// <summary>
      /// Gates all four alarm methods: when false, the getters return empty lists and both patch
      /// methods throw an out-of-range error for any alarm id.
      /// </summary>
      private bool UseMaintenance;

      /// <summary>
      /// Raised from the catch blocks of most public methods just before the exception is rethrown;
      /// handlers run on the calling thread, and a handler that throws replaces the original
      /// exception.
      /// </summary>
      public event EventHandler<EvroLinServices.ExceptionEventArgs> ApiException;

      /// <summary>
      /// The one connection every helper and table adapter receives in Start; ConnectionSync
      /// serializes its use because these objects share it.
      /// </summary>
      private SqlConnection Connection;

      private ValsaRa.MekmDsys Dsys;

      /// <summary>
      /// Built before Dg, because Dg's constructor reads its ForceTransponderAndPassword value.
      /// </summary>
      private MekmDsysConfig DsysConfig;

      private ValsaRa.MekmDg Dg;

      private MekmDu Du;

      private MekmDx Dx;

      private ValsaRa.MekmDt Dt;

      private MekmDa Da;

      /// <summary>
      /// Alarm engine used by both patch methods to read the cached module rows and to write the
      /// reset of a slot.
      /// </summary>
      private ValsaRaAlarm_T DbAlarm;

      /// <summary>
      /// Builds the orders in CreateOrder; its OverrideCreator is set to the requesting user only
      /// for the duration of one call.
      /// </summary>
      private MekmAutoOrderCreator AutoOrderCreator;

      /// <summary>
      /// Receives Dx, Da, Dsys, AutoOrderCreator and debugWriter, so Start creates it only after
      /// all of them exist.
      /// </summary>
      private MekmPolling Polling;

      /// <summary>
      /// Stays null unless drivers debug mode is on, and Polling then receives null.
      /// </summary>
      private volatile DebugWriter debugWriter;

      /// <summary>
      /// Module queries for the three module methods; GetModuleByHardwareAddress treats a null
      /// value here as the stopped state.
      /// </summary>
      private DataSetEvroLinTableAdapters.ModulesTableAdapter taModules;

      private DataSetEvroLinTableAdapters.DxModulesStateBtrTableAdapter taBtrAlarms;

      private DataSetEvroLinTableAdapters.DxModulesStateUvvTableAdapter taUvvAlarms;

      private DataSetEvroLinTableAdapters.UI_AlarmProfilesTableAdapter taAlarmProfiles;

      private DataSetEvroLinTableAdapters.DaOrdersTableAdapter taOrders;

      /// <summary>
      /// Snapshot of the valid admins taken once in Start; GetSoftwareUser looks admins up here, so
      /// an admin added later is only seen after a new Start, whereas GetSoftwareUsers asks Dg
      /// afresh.
      /// </summary>
      private ValsaRa.DataSetDg.DgSwAdminDataTable validAdmins;

      /// <summary>
      /// Read once in Start; its HideApiUserID decides whether GetUserByTransponderId shows a
      /// user's name or only the hex transponder.
      /// </summary>
      private LogProhibitions logProhibitions;

      /// <summary>
      /// Each Lock call takes a label naming the caller, and stop also passes 5000 as a second
      /// argument.
      /// </summary>
      private TLock ConnectionSync = new TLock();

      /// <summary>
      /// Registers the given instance for each of the seven interfaces, between the common and
      /// EasyReport feature setups; Start calls it last, so every restart registers the new state
      /// again.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
      public static void Init(EvroLinServices Api)
      {
         CommonApiFeature.Init();
         IocUtil.Register<IDatabaseService, EvroLinServices>(Api);
         IocUtil.Register<IMekmAlarmService, EvroLinServices>(Api);
         IocUtil.Register<IMekmModuleService, EvroLinServices>(Api);
         IocUtil.Register<IMekmOrderService, EvroLinServices>(Api);
         IocUtil.Register<IMekmSoftwareUserService, EvroLinServices>(Api);
         IocUtil.Register<IMekmUserService, EvroLinServices>(Api);
         IocUtil.Register<IMekmLogService, EvroLinServices>(Api);
         EasyReportApiFeature.Init();
      }

      /// <summary>
      /// Constructing the object already opens the connection, builds all helpers and registers the
      /// instance, because the constructor calls Start directly.
      /// </summary>
      public EvroLinServices(MekmTcpNotifyClient MekmNotifyClient, string ConnectionString, bool UseMaintenance)
      {
         this.ConnectionSync = new MEKM3.TLock();
         this.Start(MekmNotifyClient, ConnectionString, UseMaintenance);
      }

      /// <summary>
      /// Runs entirely under ConnectionSync. The order of steps matters: first the connection, then
      /// DsysConfig for Dg, then the helpers before Polling, and the adapters before Init publishes
      /// the instance.
      /// </summary>
      public void Start(MekmTcpNotifyClient MekmNotifyClient, string ConnectionString, bool UseMaintenance)
      {
         using (this.ConnectionSync.Lock("EvroLinServices.Start"))
         {
            this.MekmNotifyClient = MekmNotifyClient;
            this.UseMaintenance = UseMaintenance;
            this.ConnectionString = ConnectionString;
            // Every helper and table adapter built below receives this connection, so creating it
            // comes first.
            this.Connection = MEKM3.SqlEx.NewSqlConnection(ConnectionString, MEKM3.SqlEx.CallerInfo());
            this.Dsys = new ValsaRa.MekmDsys(this.Connection, true);
            this.DsysConfig = new MekmDsysConfig(0, this.Connection);
            this.Dg = new ValsaRa.MekmDg(ConnectionString, this.DsysConfig.ForceTransponderAndPassword, null, true);
            this.Du = new MekmDu(this.Connection, this.MekmNotifyClient);
            this.Dx = new MekmDx(this.Connection, false);
            this.Dt = new ValsaRa.MekmDt(this.Connection, null, Guid.Empty);
            this.Da = new MekmDa(this.Connection);
            this.DbAlarm = new ValsaRaAlarm_T(this.MekmNotifyClient, this.Connection, new object(), false);
            this.AutoOrderCreator = new MekmAutoOrderCreator(this.Connection, ConnectionString, this.MekmNotifyClient, MEKM3.MekmGuids.GuidEvroLin);

            // The debug file sits in the configured drivers debug directory; without debug mode no
            // file is created.
            if (MekmGlobalSettings.GlobalSettings.DriversDebugMode)
            {
               this.debugWriter = new DebugWriter(System.IO.Path.Combine(MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName, "EvroLinServices.mekm"));
            }

            this.Polling = new MekmPolling(this.Dx, this.Da, this.Dsys, PollingConfigType.Empty, this.AutoOrderCreator, MEKM3.ConnectionDrivers.EvroLin, ConnectionDrivers.EvroLin, debugWriter, "EVROLIN");

            // Each adapter is pointed at the shared connection right after creation, so adapter
            // queries run on the same connection the lock protects.
            this.taModules = new SolreVik.DataSetEvroLinTableAdapters.ModulesTableAdapter();
            this.taModules.Connection = this.Connection;

            this.taBtrAlarms = new SolreVik.DataSetEvroLinTableAdapters.DxModulesStateBtrTableAdapter();
            this.taBtrAlarms.Connection = this.Connection;

            this.taUvvAlarms = new SolreVik.DataSetEvroLinTableAdapters.DxModulesStateUvvTableAdapter();
            this.taUvvAlarms.Connection = this.Connection;

            this.taAlarmProfiles = new SolreVik.DataSetEvroLinTableAdapters.UI_AlarmProfilesTableAdapter();
            this.taAlarmProfiles.Connection = this.Connection;

            this.taOrders = new SolreVik.DataSetEvroLinTableAdapters.DaOrdersTableAdapter();
            this.taOrders.Connection = this.Connection;

            // Needs Dg, so it is loaded after Dg exists; GetSoftwareUser depends on this table
            // being filled.
            this.validAdmins = Dg.GetSwAdminDataTableValidOnly();

            // The password helper lives only long enough to read the prohibitions and is disposed
            // right after.
            using (MekmDsysPassword MekmDsysPasswordSys = new MekmDsysPassword(this.Connection))
            {
               this.logProhibitions = MekmDsysPasswordSys.GetLogProhibitions();
            }

            // The apps and crashes are kept in the database of this start: a restart on another
            // database (the worker calls Init once a process) makes their repositories anew on it.
            Init(this);
         }
      }

      /// <summary>
      /// If stop throws, the connection is closed directly and stop runs once more; stop skips
      /// whatever it already released because each released field was set to null, and a second
      /// failure reaches the caller.
      /// </summary>
      public void Stop()
      {
         try
         {
            stop();
         }
         catch
         {
            Connection.Close();
            stop();
         }
      }

      /// <summary>
      /// Releases objects roughly in reverse order of creation: data tables and adapters first,
      /// then Polling and AutoOrderCreator, then the helpers, DsysConfig and Dsys, and the
      /// connection last, since all of them were built on it.
      /// </summary>
      private void stop()
      {
         using (this.ConnectionSync.Lock("EvroLinServices.Stop", 5000))
         {
            if (this.validAdmins != null)
            {
               this.validAdmins.Dispose();
               this.validAdmins = null;
            }
            if (this.taOrders != null)
            {
               this.taOrders.Dispose();
               this.taOrders = null;
            }
            if (this.taAlarmProfiles != null)
            {
               this.taAlarmProfiles.Dispose();
               this.taAlarmProfiles = null;
            }
            if (this.taBtrAlarms != null)
            {
               this.taBtrAlarms.Dispose();
               this.taBtrAlarms = null;
            }
            if (this.taUvvAlarms != null)
            {
               this.taUvvAlarms.Dispose();
               this.taUvvAlarms = null;
            }
            if (this.taModules != null)
            {
               this.taModules.Dispose();
               this.taModules = null;
            }

            if (this.Polling != null)
            {
               this.Polling.Dispose();
               this.Polling = null;
            }
            if (this.AutoOrderCreator != null)
            {
               this.AutoOrderCreator.Dispose();
               this.AutoOrderCreator = null;
            }
            if (this.DbAlarm != null)
            {
               this.DbAlarm.Dispose();
               this.DbAlarm = null;
            }
            if (this.Da != null)
            {
               this.Da.Dispose();
               this.Da = null;
            }
            if (this.Dt != null)
            {
               this.Dt.Dispose();
               this.Dt = null;
            }
            if (this.Dx != null)
            {
               this.Dx.Dispose();
               this.Dx = null;
            }
            if (this.Du != null)
            {
               this.Du.Dispose();
               this.Du = null;
            }
            if (this.Dg != null)
            {
               this.Dg.Dispose();
               this.Dg = null;
            }
            if (this.DsysConfig != null)
            {
               this.DsysConfig.Dispose();
               this.DsysConfig = null;
            }
            if (this.Dsys != null)
            {
               this.Dsys.Dispose();
               this.Dsys = null;
            }
            if (this.Connection != null)
            {
               this.Connection.Dispose();
               this.Connection = null;
            }
         }
      }

      /// <summary>
      /// With no subscriber this does nothing, and the caller still rethrows.
      /// </summary>
      private void OnApiException(Exception ex)
      {
         this.ApiException?.Invoke(this, new ExceptionEventArgs(ex));
      }

      /// <summary>
      /// Returns the string given to the most recent Start.
      /// </summary>
      public string GetDatabaseConnectionString()
      {
         return this.ConnectionString;
      }

      /// <summary>
      /// Merges two sources into one list: valid admins except those flagged Service, then valid
      /// users. Unlike GetSoftwareUser, it reads admins from Dg rather than the Start snapshot, and
      /// it has no catch, so its failures do not raise ApiException.
      /// </summary>
      public IEnumerable<EvroLin.EvroLin.Models.SoftwareUser> GetSoftwareUsers()
      {
         var swUsers = new List<EvroLin.EvroLin.Models.SoftwareUser>();
         using (this.ConnectionSync.Lock("EvroLinServices.GetSoftwareUsers"))
         {
            foreach (var swAdminRow in Dg.GetSwAdminDataTableValidOnly())
            {
               if (!swAdminRow.Service)
               {
                  swUsers.Add(EvroLin.EvroLin.Models.SoftwareUser.Builder().Id(swAdminRow.SwAdminID).Name(swAdminRow.XName_WithoutServiceMode).Build());
               }
            }

            foreach (var userRow in Dg.GetUsersDataTableWithValidOnly())
            {
               swUsers.Add(EvroLin.EvroLin.Models.SoftwareUser.Builder().Id(userRow.UserID).Name(userRow.XFirstNameLastName).Build());
            }
         }
         return swUsers;
      }

      /// <summary>
      /// Resolves an id in this order: rights inactive gives an admin with an empty id, an empty id
      /// gives the default user, a non-service admin in the snapshot gives an admin user, a valid
      /// user row gives an API user, and anything else falls back to the default user.
      /// </summary>
      private SoftwareUser GetSoftwareUser(Guid SwUserID)
      {
         SoftwareUser result;
         try
         {
            // When software rights are off, every caller, whatever id it passes, is resolved to
            // the same admin user with an empty id.
            if (Dg.SoftwareRightsActive)
            {
               if (SwUserID == Guid.Empty)
               {
                  result = SoftwareUser.GetDefaultUser(Dg, null);
               }
               else
               {

                  // An admin flagged Service is not accepted as an admin here and falls through to
                  // the user lookup below.
                  var newSwAdminRow = this.validAdmins.FindBySwAdminID(SwUserID);
                  if (newSwAdminRow != null && !newSwAdminRow.Service)
                  {
                     result = SoftwareUser.GetAdminUser(null, SwUserID, newSwAdminRow.XName_WithoutServiceMode, newSwAdminRow.XEmail, null, newSwAdminRow.Service, newSwAdminRow.HideBackupWarning);
                  }
                  else
                  {
                     ValsaRa.DataSetDg.UsersRow userRow = Dg.GetValidSwUserRow(SwUserID);
                     if (userRow == null)
                     {
                        result = SoftwareUser.GetDefaultUser(Dg, null);
                     }
                     else
                     {
                        result = SoftwareUser.GetApiSoftwareUser(Dg, "Dummy", null, userRow.UserID, MEKM3.MekmGuids.GuidSwUsersIcon);
                     }
                  }
               }
            }
            else
            {
               result = SoftwareUser.GetAdminUser(null, Guid.Empty, "", "", null, false, true);
            }
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
         return result;
      }

      /// <summary>
      /// Resolves a transponder to a user in several steps. Non-positive ids and the four fixed
      /// transponders are answered without touching the database. Otherwise the transponder is
      /// mapped to a user at the event time, and then the requester's rights decide whether that
      /// user's name, its hex transponder or a locked placeholder is returned.
      /// </summary>
      public User GetUserByTransponderId(Guid currentMekmUserId, Guid vehicleId, long transponderId, DateTime? eventTime)
      {
         try
         {
            // For example, 0 or -5 yields the empty id with the not-found name and no database
            // access.
            if (transponderId <= 0)
            {
               return User.Builder().Id(Guid.Empty).Name(CommonTranslations.NotFound).Build();
            }

            if (transponderId == Hybrid.PcMasterTransponder)
            {
               return User.Builder().Id(MEKM3.MekmGuids.GuidPcMaster).Name("MEKM").Build();
            }
            if (transponderId == Hybrid.AppMasterTransponder)
            {
               return User.Builder().Id(MEKM3.MekmGuids.GuidAppMaster).Name(CommonTranslations.EasyReport).Build();
            }
            if (transponderId == Hybrid.Transponder0815)
            {
               return User.Builder().Id(MEKM3.MekmGuids.Guid0815Transponder).Name(CommonTranslations.MekmMonteur0815).Build();
            }
            if (transponderId == Hybrid.Transponder115)
            {
               return User.Builder().Id(MEKM3.MekmGuids.Guid115Transponder).Name(CommonTranslations.Transponder115).Build();
            }

            using (this.ConnectionSync.Lock("EvroLinServices.GetUserByTransponderId"))
            {
               Guid result = currentMekmUserId;

               // A missing event time falls back to the current UTC time, so the lookup uses
               // whoever holds the transponder now.
               Guid userId = Du.GetUserID(transponderId, eventTime ?? DateTime.UtcNow);
               // This version keeps no passcards: every transponder belongs to a user.
               bool? isPasscard = false;
               if (userId == Guid.Empty)
               {
                  return null; // no error, but user maybe deleted
               }

               if (isPasscard == true)
               {
                  using (DataSetDu.UsersDataTable newDu = new DataSetDu.UsersDataTable())
                  {
                     Du.taUsers.FillByUserID(newDu, userId);
                     return User.Builder().Id(userId).Name(newDu.Count > 0 ? newDu[0].Lastname : CommonTranslations.NameNotFound).Build();
                  }
               }
               else
               {
                  // The returned name depends on the rights of the requesting user:
                  // 99 for users (in/out)
                  // 161 for passcards (virtual User got pass)
                  SoftwareUser swUser = GetSoftwareUser(result);

                  // The rights are checked against the user who owns the transponder, not against
                  // any module: an admin, or a requester with either the view or the
                  // edit-transponder right for that user, gets past the mask.
                  if (swUser.IsAdmin || swUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.UsersView, userId) || swUser.HasScopeRightForUser(SoftwareUser.ScopeRightNames.UsersEditTransponder, userId))
                  {
                     // With prohibitions active, only the hex transponder is shown, for example
                     // 255 gives "[000000FF]". Otherwise the user's name is shown.
                     switch (logProhibitions.HideApiUserID)
                     {
                        case LogProhibitionTypes.AllProhibited:
                        case LogProhibitionTypes.ProhibitWithIds:
                           // X8 sets a minimum of eight hex digits, so a transponder above 32 bits
                           // prints with more digits.
                           return User.Builder().Id(userId).Name("[" + transponderId.ToString("X8") + "]").Build();
                        default:
                           using (DataSetDu.UsersDataTable newDu = new DataSetDu.UsersDataTable())
                           {
                              Du.taUsers.FillByUserID(newDu, userId);
                              // If the user row is missing, the id is still returned, with the
                              // not-found name.
                              return User.Builder().Id(userId).Name(newDu.Count > 0 ? newDu[0].Lastname : CommonTranslations.NameNotFound).Build();
                           }
                     }

                  }
                  else
                  {
                     // Without rights, the caller still learns the user id; only the name is
                     // replaced by the locked text.
                     return User.Builder().Id(userId).Name(MekmTranslator.CommonTranslations.DisplayLocked).Build();
                  }
               }
            }
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Returns the first module row that matches the database id and hardware address, or null
      /// when none matches. The null check on taModules runs inside the lock, so a call racing with
      /// stop returns null instead of using a disposed adapter.
      /// </summary>
      public Module GetModuleByHardwareAddress(int dbId, int address)
      {
         try
         {
            using (this.ConnectionSync.Lock("EvroLinServices.GetModuleByHardwareAddress"))
            {
               if (this.taModules == null)
               {
                  return null;
               }

               foreach (var moduleRow in taModules.GetDataByDbIDAndHybridID(dbId, address))
               {
                  return Module.Builder()
                     .Id(moduleRow.ModulID)
                     .Name(moduleRow.Name)
                     .MacAddress(moduleRow.IsLastIPAddressNull() ? null : moduleRow.LastIPAddress)
                     .FriendlyName(moduleRow.IsLastFriendlyNameNull() ? null : moduleRow.LastFriendlyName)
                     .Build(); // Only the first result is used
               }
            }

            return null; // Return null if no module was found
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Admins get every row of the parent-scope query. Others get the link-scope rows whose scope
      /// is among the scopes where they hold the modules-view right. A module linked under two
      /// permitted scopes, say A and B, is added for A and skipped for B, because dict remembers
      /// module ids already added.
      /// </summary>
      public IEnumerable<Module> GetModulesBySoftwareUser(Guid mekmUserId)
      {
         try
         {
            var modules = new List<Module>();
            Dictionary<Guid, Guid> dict = new Dictionary<Guid, Guid>();

            using (this.ConnectionSync.Lock("EvroLinServices.GetModulesBySoftwareUser"))
            {
               SoftwareUser su = GetSoftwareUser(mekmUserId);
               if (su.IsAdmin)
               {
                  foreach (var dataModuleRow in taModules.GetDataWithParentScope())
                  {
                     modules.Add(Module.Builder().Id(dataModuleRow.ModulID).Name(dataModuleRow.Name).MacAddress(
                        dataModuleRow.IsLastIPAddressNull() ? null : dataModuleRow.LastIPAddress).FriendlyName(
                        dataModuleRow.IsLastFriendlyNameNull() ? null : dataModuleRow.LastFriendlyName).Build());
                  }

               }
               else
               {
                  // The lookup keyed by the scope id itself serves only as a set for the Contains
                  // test below.
                  ILookup<Guid, Guid> iLookup = Dg.GetScopesWithRightFromSwUser(SoftwareUser.ScopeRightNames.ModulesView, su.UserID).ToLookup((Guid x) => x);
                  using (new DataSetSelroniaApp.ModulesDataTable())
                  {
                     foreach (var dataModuleRow in taModules.GetDataWithLinkScope())
                     {
                        if (iLookup.Contains(dataModuleRow.Scope) == true && !dict.ContainsKey(dataModuleRow.ModulID))
                        {
                           dict.Add(dataModuleRow.ModulID, dataModuleRow.ModulID);
                           modules.Add(Module.Builder().Id(dataModuleRow.ModulID).Name(dataModuleRow.Name).MacAddress(
                              dataModuleRow.IsLastIPAddressNull() ? null : dataModuleRow.LastIPAddress).FriendlyName(
                              dataModuleRow.IsLastFriendlyNameNull() ? null : dataModuleRow.LastFriendlyName).Build());
                        }
                     }
                  }
               }
            }

            return modules;
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Lists the rows of the Bluetooth-address query except those with module type 255 or 254.
      /// The MacAddress field is filled from the last IP address column, as in the other module
      /// methods.
      /// </summary>
      public IEnumerable<Module> GetModulesByTypeBluetooth()
      {
         try
         {
            var modules = new List<Module>();

            using (this.ConnectionSync.Lock("EvroLinServices.GetModulesByTypeBluetooth"))
            {
               foreach (var dataModuleRow in taModules.GetDataWithBluetoothAddress())
               {
                  if ((dataModuleRow.ModulType != 255) && (dataModuleRow.ModulType != 254))
                  {
                     modules.Add(Module.Builder().Id(dataModuleRow.ModulID).Name(dataModuleRow.Name).MacAddress(
                     dataModuleRow.IsLastIPAddressNull() == true ? null : dataModuleRow.LastIPAddress).FriendlyName(
                     dataModuleRow.IsLastFriendlyNameNull() == true ? null : dataModuleRow.LastFriendlyName).Build());
                  }
               }
            }

            return modules;
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Empty unless maintenance is on and the light mode is off, or unless the module has a state
      /// row; only the first state row is read. Each slot that is active in the settings and has a
      /// profile becomes one alarm, whose id is the slot index as text.
      /// </summary>
      public IEnumerable<OperatingHoursAlarm> GetOperatingHoursAlarmsByModuleId(Guid moduleId)
      {
         try
         {
            var alarms = new List<OperatingHoursAlarm>();

            if (UseMaintenance && !MEKM3.GlobalVersion.LightMode)
            {
               using (this.ConnectionSync.Lock("EvroLinServices.GetOperatingHoursAlarmsByModuleId"))
               {
                  using (var state = taBtrAlarms.GetDataByModulID(moduleId))
                  {
                     if (state.Count > 0)
                     {
                        for (var i = 0; i < MekmDatabaseSettings.BtrAlarmCount; i++)
                        {
                           if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[i] == true && state[0].GetAlarmProfileBtr(i) != Guid.Empty)
                           {
                              // The stored value is in seconds; zero or less marks the alarm as
                              // disabled, with no hours.
                              var originalAlarmSeconds = state[0].GetNextBtrAlarm(i);

                              OperatingHoursAlarm.AlarmStateEnum alarmState = OperatingHoursAlarm.AlarmStateEnum.OK;

                              // Only Warning, Alarm and Overdue change the state; any other level
                              // leaves it at OK.
                              switch (state[0].GetBtrAlarmState(i))
                              {
                                 case DbAlarmLevel.Warning:
                                    alarmState = OperatingHoursAlarm.AlarmStateEnum.WARNING;
                                    break;

                                 case DbAlarmLevel.Alarm:
                                    alarmState = OperatingHoursAlarm.AlarmStateEnum.ALARM;
                                    break;

                                 case DbAlarmLevel.Overdue:
                                    alarmState = OperatingHoursAlarm.AlarmStateEnum.OVERDUE;
                                    break;

                                    // All other = Off
                              }

                              // Hours come from integer division, so 9000 s reports 2 h and the
                              // remaining 1800 s are dropped; whole hours written by
                              // PatchOperatingHoursAlarm come back unchanged.
                              alarms.Add(OperatingHoursAlarm.Builder().Id(i.ToString()).Name(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]).Enabled(originalAlarmSeconds > 0).AlarmHours(originalAlarmSeconds > 0 ? originalAlarmSeconds / 3600 : (long?)null).AlarmState(alarmState).Build());
                           }
                        }
                     }
                  }
               }
            }

            return alarms;
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Gated only by UseMaintenance, not by the light mode. A slot is listed when its configured
      /// name is non-empty and the module's first state row has a profile for it.
      /// </summary>
      public IEnumerable<TimeAlarm> GetTimeAlarmsByModuleId(Guid moduleId)
      {
         try
         {
            var alarms = new List<TimeAlarm>();
            if (UseMaintenance)
            {
               using (this.ConnectionSync.Lock("EvroLinServices.GetTimeAlarmsByModuleId"))
               {
                  using (var state = taUvvAlarms.GetDataByModulID(moduleId))
                  {
                     if (state.Count > 0)
                     {
                        for (var i = 0; i < MekmDatabaseSettings.UvvAlarmCount; i++)
                        {
                           if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i] != "" && state[0].GetAlarmProfileUvv(i) != Guid.Empty)
                           {
                              DateTime alarmDate = state[0].GetNextUvvAlarm(i);
                              // A date at or before the null date, or equal to the inactive date,
                              // reports the alarm as disabled, and the alarm date is then null.
                              var alarmEnabled = alarmDate > Globals.NullDate && alarmDate != Globals.InactiveDate;

                              TimeAlarm.AlarmStateEnum alarmState = TimeAlarm.AlarmStateEnum.OK;

                              switch (state[0].GetUvvAlarmState(i))
                              {
                                 case DbAlarmLevel.Warning:
                                    alarmState = TimeAlarm.AlarmStateEnum.WARNING;
                                    break;

                                 case DbAlarmLevel.Alarm:
                                    alarmState = TimeAlarm.AlarmStateEnum.ALARM;
                                    break;

                                 case DbAlarmLevel.Overdue:
                                    alarmState = TimeAlarm.AlarmStateEnum.OVERDUE;
                                    break;

                                    // All other = Off
                              }

                              alarms.Add(TimeAlarm.Builder().Id(i.ToString()).Name(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]).Enabled(alarmEnabled).AlarmDate(alarmEnabled == false ? (DateTime?)null : alarmDate).AlarmState(alarmState).Build());
                           }
                        }
                     }
                  }
               }
            }

            return alarms;

         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Sets the next operating hours alarm of one slot (the alarm id is the slot index that
      /// GetOperatingHoursAlarmsByModuleId reports) to the given hours. A disabled alarm or one
      /// without hours is switched off (0). Only slots the Get would list can be patched, and the
      /// change is logged as a reset caused by the acting user.
      /// </summary>
      public void PatchOperatingHoursAlarm(Guid currentMekmUserId, Guid moduleId, string alarmId, OperatingHoursAlarm operatingHoursAlarm)
      {
         try
         {
            int i;
            // The same gates as the getter: for example "abc", "-1", an index equal to the slot
            // count, or an inactive slot all fail here. A missing profile is checked later and
            // gives a different exception.
            if (!UseMaintenance || MEKM3.GlobalVersion.LightMode || !int.TryParse(alarmId, out i) || i < 0 || i >= MekmDatabaseSettings.BtrAlarmCount || MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[i] != true)
            {
               throw new EvroLinArgumentOutOfRangeException(nameof(alarmId));
            }

            SoftwareUser su = GetSoftwareUser(currentMekmUserId);
            // A null user skips the rights check and admins pass; everyone else needs, for this
            // module, the set right that belongs to this slot.
            if (!(su is null) && !su.IsAdmin && !su.HasScopeRightForModul(SoftwareUser.InfoCenterSetBtr[i], moduleId))
            {
               throw new EvroLinUnauthorizedAccessException();
            }

            // GetSoftwareUser runs before the lock is taken; only the state read and the reset run
            // under ConnectionSync.
            using (this.ConnectionSync.Lock("EvroLinServices.PatchOperatingHoursAlarm"))
            {
               using (var state = taBtrAlarms.GetDataByModulID(moduleId))
               {
                  if (state.Count == 0)
                  {
                     // No state row for the id means the module is reported as not found, even
                     // when the alarm id itself was valid.
                     throw new EvroLinModulNotFoundException(moduleId.ToString());
                  }
                  Guid alarmProfileId = state[0].GetAlarmProfileBtr(i);
                  if (alarmProfileId == Guid.Empty)
                  {
                     throw new EvroLinAlarmProfileNotFoundException(alarmId);
                  }

                  // Hours come in, seconds are stored, as the Get reports them back: 2 h is
                  // stored as 7200 s.
                  long newAlarmSeconds = operatingHoursAlarm.Enabled == false || operatingHoursAlarm.AlarmHours == null ? 0 : operatingHoursAlarm.AlarmHours.Value * 3600;

                  // The actual counter is the one the slot's alarm type counts: operating hours
                  // for type 0, effective hours otherwise. A missing counter reads as 0.
                  var cache = DbAlarm.GetDbAlarmCache(moduleId);
                  // With no cached state row, both counters stay 0 and the reset is passed an
                  // actual counter of 0.
                  var moduleStateRow = cache.Cached_ModulStateRow;
                  long actualCounter = 0;
                  if (moduleStateRow != null)
                  {
                     if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0)
                        actualCounter = moduleStateRow.IsLastBtrCounterNull() ? 0 : moduleStateRow.LastBtrCounter;
                     else
                        actualCounter = moduleStateRow.IsLastEffCounterNull() ? 0 : moduleStateRow.LastEffCounter;
                  }

                  // The alarm engine takes the 1-based slot number and returns false when the
                  // profile is unknown.
                  if (!DbAlarm.ResetBtrAlarm(moduleId, alarmProfileId, cache.Cached_ModulRow?.Name, i + 1, actualCounter, state[0].GetNextBtrAlarm(i), newAlarmSeconds, currentMekmUserId))
                  {
                     throw new EvroLinAlarmProfileNotFoundException(alarmId);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Sets the next time alarm of one slot (the alarm id is the slot index that
      /// GetTimeAlarmsByModuleId reports) to the given date. A disabled alarm or one without a
      /// date is switched off (the null date). Only slots the Get would list can be patched, and
      /// the change is logged as a reset caused by the acting user.
      /// </summary>
      public void PatchTimeAlarm(Guid currentMekmUserId, Guid moduleId, string alarmId, TimeAlarm timeAlarm)
      {
         try
         {
            int i;
            // Mirrors the time-alarm getter: no light-mode check, and a slot counts as existing
            // only when its configured name is non-empty.
            if (!UseMaintenance || !int.TryParse(alarmId, out i) || i < 0 || i >= MekmDatabaseSettings.UvvAlarmCount || MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i] == "")
            {
               throw new EvroLinArgumentOutOfRangeException(nameof(alarmId));
            }

            SoftwareUser su = GetSoftwareUser(currentMekmUserId);
            // Same rule as the operating-hours patch, but with the slot's time-alarm set right.
            if (!(su is null) && !su.IsAdmin && !su.HasScopeRightForModul(SoftwareUser.InfoCenterSetUvv[i], moduleId))
            {
               throw new EvroLinUnauthorizedAccessException();
            }

            using (this.ConnectionSync.Lock("EvroLinServices.PatchTimeAlarm"))
            {
               using (var state = taUvvAlarms.GetDataByModulID(moduleId))
               {
                  if (state.Count == 0)
                  {
                     throw new EvroLinModulNotFoundException(moduleId.ToString());
                  }
                  Guid alarmProfileId = state[0].GetAlarmProfileUvv(i);
                  if (alarmProfileId == Guid.Empty)
                  {
                     throw new EvroLinAlarmProfileNotFoundException(alarmId);
                  }

                  // A disabled alarm, or one with no date, is written as the null date, which
                  // GetTimeAlarmsByModuleId then reports as disabled with no date.
                  DateTime newAlarmDate = timeAlarm.Enabled == false || timeAlarm.AlarmDate == null ? Globals.NullDate : timeAlarm.AlarmDate.Value;

                  // The cache is used here only for the module name, which may be null when no
                  // module row is cached.
                  var cache = DbAlarm.GetDbAlarmCache(moduleId);
                  // The alarm engine takes the 1-based slot number and returns false when no
                  // alarm entry could be written.
                  if (!DbAlarm.ResetUvvAlarm(moduleId, alarmProfileId, cache.Cached_ModulRow?.Name, MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i], i + 1, state[0].GetNextUvvAlarm(i), newAlarmDate, currentMekmUserId))
                  {
                     throw new EvroLinAlarmProfileNotFoundException(alarmId);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Eight zero bytes that fill the last part of every Guid built from an order id.
      /// </summary>
      private static byte[] NullBytes = new byte[8];

      /// <summary>
      /// Puts the integer id in the first 32-bit field and zeros everywhere else: id 5 gives
      /// 00000005-0000-0000-0000-000000000000, and id 0 gives Guid.Empty.
      /// </summary>
      private Guid OrderIdToGuid(int id)
      {
         return new Guid(id, 0, 0, NullBytes);
      }

      /// <summary>
      /// Turns each set flag into one API type, in a fixed order, and drops any flag not tested
      /// here. For example, Config with TimeSync gives [Config, TimeSync], and no flags gives an
      /// empty list. Several names differ: ChangeLogSize maps to PartitionEeprom, FirmwareD to
      /// FlashHybridD, and FirmwareF to FlashHybridFOrSmartLock.
      /// </summary>
      private static List<Order.TypesEnum> GetOrderTypesList(OrderTypes types)
      {
         var result = new List<Order.TypesEnum>();

         if ((types & OrderTypes.FirstInit) > 0)
         {
            result.Add(Order.TypesEnum.FirstInit);
         }

         if ((types & OrderTypes.ModulChange) > 0)
         {
            result.Add(Order.TypesEnum.ModuleChange);
         }

         if ((types & OrderTypes.ChangeLogSize) > 0)
         {
            result.Add(Order.TypesEnum.PartitionEeprom);
         }

         if ((types & OrderTypes.Config) > 0)
         {
            result.Add(Order.TypesEnum.Config);
         }

         if ((types & OrderTypes.CellsFull) > 0)
         {
            result.Add(Order.TypesEnum.CellsFull);
         }

         if ((types & OrderTypes.CellsQuick) > 0)
         {
            result.Add(Order.TypesEnum.CellsQuick);
         }

         if ((types & OrderTypes.CellsDiff) > 0)
         {
            result.Add(Order.TypesEnum.CellsDiff);
         }

         if ((types & OrderTypes.ConfigCS) > 0)
         {
            result.Add(Order.TypesEnum.ConfigCs);
         }

         if ((types & OrderTypes.ConfigAlarm) > 0)
         {
            result.Add(Order.TypesEnum.ConfigAlarm);
         }

         if ((types & OrderTypes.DepartureControl) > 0)
         {
            result.Add(Order.TypesEnum.DepartureControl);
         }

         if ((types & OrderTypes.FirmwareD) > 0)
         {
            result.Add(Order.TypesEnum.FlashHybridD);
         }

         if ((types & OrderTypes.FirmwareF) > 0)
         {
            result.Add(Order.TypesEnum.FlashHybridFOrSmartLock);
         }

         if ((types & OrderTypes.GetStatus) > 0)
         {
            result.Add(Order.TypesEnum.GetStatus);
         }

         if ((types & OrderTypes.ClearCrash) > 0)
         {
            result.Add(Order.TypesEnum.ClearCrash);
         }

         if ((types & OrderTypes.TimeSync) > 0)
         {
            result.Add(Order.TypesEnum.TimeSync);
         }

         if ((types & OrderTypes.SetBtr) > 0)
         {
            result.Add(Order.TypesEnum.SetBtr);
         }

         if ((types & OrderTypes.ReadLog) > 0)
         {
            result.Add(Order.TypesEnum.ReadLog);
         }

         if ((types & OrderTypes.ReadBtr) > 0)
         {
            result.Add(Order.TypesEnum.ReadBtr);
         }

         if ((types & OrderTypes.CSIIITeachStart) > 0)
         {
            result.Add(Order.TypesEnum.CsIIITeachStart);
         }

         if ((types & OrderTypes.CSIIITeachStop) > 0)
         {
            result.Add(Order.TypesEnum.CsIIITeachStop);
         }

         if ((types & OrderTypes.SetRepairMode) > 0)
         {
            result.Add(Order.TypesEnum.SetRepairMode);
         }

         if ((types & OrderTypes.ClearRepairMode) > 0)
         {
            result.Add(Order.TypesEnum.ClearRepairMode);
         }

         return result;
      }

      /// <summary>
      /// Maps the database order state to the API status. Retryable waits and errors count as
      /// NEW, a transfer or execution under way counts as PROCESSING, and an obsolete or
      /// timed-out order counts as ERROR. Any state
      /// not listed is reported as SUCCESS.
      /// </summary>
      private static Order.StatusEnum GetOrderStatus(OrderStates state)
      {
         switch (state)
         {
            case OrderStates.State_Creating:
            case OrderStates.State_Modifying:
            case OrderStates.State_WaitForTransfer:
            case OrderStates.State_WaitForManExecuton:
            case OrderStates.State_WaitForAutoExecution:
            case OrderStates.State_WaitForDependingOrder:
            case OrderStates.State_WaitForCondition:
            case OrderStates.State_Error:
               return Order.StatusEnum.NEW;
            case OrderStates.State_Transfering:
            case OrderStates.State_Executing:
               return Order.StatusEnum.PROCESSING;
            case OrderStates.State_Obsolete:
            case OrderStates.State_Timeout:
               return Order.StatusEnum.ERROR;
            default:
               return Order.StatusEnum.SUCCESS;
         }
      }

      /// <summary>
      /// Passes the module, eight order states and the maximum date to the order query. It then
      /// converts each row's type flags and state, and clamps a negative progress to 0.
      /// </summary>
      public IEnumerable<Order> GetOrdersByModuleId(Guid moduleId)
      {
         try
         {
            var orders = new List<Order>();
            using (this.ConnectionSync.Lock("EvroLinServices.GetOperatingHoursAlarmsByModuleId"))
            {
               using (DataSetEvroLin.DaOrdersDataTable state =
                  taOrders.GetDataByModuleAndOrderState(moduleId, (int)OrderStates.State_WaitForTransfer, (int)OrderStates.State_Transfering, (int)OrderStates.State_WaitForManExecuton, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Executing, (int)OrderStates.State_Error, (int)OrderStates.State_WaitForDependingOrder, (int)OrderStates.State_WaitForCondition, Globals.MaxDate))
               {
                  foreach (var row in state)
                  {
                     orders.Add(Order.Builder().Id(row.OrderID).Types(GetOrderTypesList((OrderTypes)row.OrderType)).Status(GetOrderStatus((OrderStates)row.OrderState)).Progress(row.Progress < 0 ? 0 : row.Progress).Build());
                  }
               }
            }
            return orders;
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// Accepts exactly one type. Only the two flash types, the two read types and time sync are
      /// allowed: other types fail before any database work, and each allowed type needs its own
      /// module right unless the user resolves to null. The new order id is returned as a Guid.
      /// </summary>
      public Guid CreateOrder(Guid currentMekmUserId, Guid moduleId, List<Order.TypesEnum> orderTypes)
      {
         try
         {
            if (orderTypes.Count != 1)
            {
               throw new EvroLinArgumentOutOfRangeException(nameof(orderTypes));
            }

            SoftwareUser su = GetSoftwareUser(currentMekmUserId);

            var orderType = orderTypes.First();
            switch (orderType)
            {
               case Order.TypesEnum.FlashHybridD: // 10
               case Order.TypesEnum.FlashHybridFOrSmartLock: // 11
                  if (!(su is null) && !su.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InfocenterCreateProgramOrder, moduleId))
                  {
                     throw new EvroLinUnauthorizedAccessException();
                  }
                  break;

               case Order.TypesEnum.ReadLog: // 16
               case Order.TypesEnum.ReadBtr: // 17
                  if (!(su is null) && !su.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InfocenterCreateInfoOrder, moduleId))
                  {
                     throw new EvroLinUnauthorizedAccessException();
                  }
                  break;

               case Order.TypesEnum.TimeSync: // 14
                  if (!(su is null) && !su.HasScopeRightForModul(SoftwareUser.ScopeRightNames.InfocenterCreateProgramOrder, moduleId))
                  {
                     throw new EvroLinUnauthorizedAccessException();
                  }
                  break;

               default:
                  throw new EvroLinNotImplementedException(orderType.ToString());
            }

            int id = 0;
            using (this.ConnectionSync.Lock("EvroLinServices.CreateOrder"))
            {
               bool needExportOrder = false; // Not needed because this is not migration tool

               try
               {
                  // The requester is recorded as the creator only while this call creates the
                  // order; the finally resets it so orders made afterwards do not carry this user.
                  AutoOrderCreator.OverrideCreator = currentMekmUserId;

                  switch (orderType)
                  {
                     case Order.TypesEnum.FlashHybridD: // 10
                        var moduleStateRow = Dx.GetModulStateRow(moduleId);
                        // The version value packs the hybrid type above the version byte: type 3
                        // with version 17 gives 3 * 256 + 17 = 785.
                        AutoOrderCreator.CreateAutoUpdateOrder(ref needExportOrder, int.MaxValue, Guid.Empty, moduleId, (moduleStateRow.HybridType << 8) + moduleStateRow.HybridVersion, ConnectionDrivers.EvroLin, ConnectionDrivers.EvroLin, null, moduleStateRow, false, false, false, true, false, true, false, ref id, false);
                        break;

                     case Order.TypesEnum.ReadLog: // 16
                        // ReadLog and ReadBtr make the same call and differ only in the
                        // ConfigReadLogBtr value passed.
                        AutoOrderCreator.CreateAutoReadLogBtrOrder(ref needExportOrder, int.MaxValue, Guid.Empty, moduleId, ConnectionDrivers.EvroLin, ConnectionDrivers.EvroLin, null, null, DateTime.Now, ConfigReadLogBtr.ReadNewLog, ref id, false);
                        break;

                     case Order.TypesEnum.ReadBtr: // 17
                        AutoOrderCreator.CreateAutoReadLogBtrOrder(ref needExportOrder, int.MaxValue, Guid.Empty, moduleId, ConnectionDrivers.EvroLin, ConnectionDrivers.EvroLin, null, null, DateTime.Now, ConfigReadLogBtr.ReadNewBtr, ref id, false);
                        break;

                     case Order.TypesEnum.TimeSync: // 14
                        AutoOrderCreator.CreateAutoTimeSyncOrder(ref needExportOrder, int.MaxValue, Guid.Empty, moduleId, ConnectionDrivers.EvroLin, null, null, MekmDa.PriorityTypes.Normal, ref id, false);
                        break;

                     case Order.TypesEnum.FlashHybridFOrSmartLock: // 11
                        var moduleRow = Dx.GetModulStateRow(moduleId);
                        // This creator returns the id directly instead of filling it through the
                        // ref argument like the others.
                        id = AutoOrderCreator.CreateAutoFWOrder(moduleId, (moduleRow.HybridType << 8) + moduleRow.HybridVersion, ConnectionDrivers.EvroLin, null, moduleRow, true, false, false);
                        break;

                     default:
                        throw new EvroLinArgumentOutOfRangeException(nameof(orderTypes));
                  }
               }
               finally
               {
                  AutoOrderCreator.OverrideCreator = Guid.Empty;
               }
            }
            // If no creator set an id, it stays 0 and the caller receives Guid.Empty.
            return OrderIdToGuid(id);
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }

      /// <summary>
      /// A null image or caption stays null. An image is turned into bytes by JpgToByteArray, and a
      /// caption longer than 250 characters is cut to its first 250; a 300-character caption loses
      /// its last 50.
      /// </summary>
      private void ReadCaptionedImage(CaptionedImage cimg, out byte[] img, out string caption)
      {
         if (cimg.Image == null)
         {
            img = null;
         }
         else
         {
            img = MekmDx.JpgToByteArray(cimg.Image);
         }

         if (cimg.Caption == null)
         {
            caption = null;
         }
         else
         {
            caption = cimg.Caption;
            if (caption.Length > 250)
            {
               caption = caption.Substring(0, 250);
            }
         }
      }

      /// <summary>
      /// Attaches a comment and up to five captioned images to one log entry, found by module,
      /// position and timestamp. When the mirror lock is taken and the entry exists, the entry is
      /// updated in place. Otherwise the data goes to the temporary log table, which is updated or,
      /// when no row matches, inserted.
      /// </summary>
      public void AddLogExtention(Guid moduleId, DateTime logTimestamp, int logPosition, string descriptionText, CaptionedImage[] images)
      {
         try
         {
            string comment = descriptionText;
            byte[] img1 = null, img2 = null, img3 = null, img4 = null, img5 = null;
            string caption1 = null, caption2 = null, caption3 = null, caption4 = null, caption5 = null;
            byte imageCount = 0;

            // A null comment stays null and is not written to an existing log row.
            if (comment != null && comment.Length > 250)
            {
               comment = comment.Substring(0, 250);
            }
            if (images != null)
            {
               // Only the first five images are read; any further slots keep null bytes and
               // captions.
               if (images.Length >= 1) { ReadCaptionedImage(images[0], out img1, out caption1); }
               if (images.Length >= 2) { ReadCaptionedImage(images[1], out img2, out caption2); }
               if (images.Length >= 3) { ReadCaptionedImage(images[2], out img3, out caption3); }
               if (images.Length >= 4) { ReadCaptionedImage(images[3], out img4, out caption4); }
               if (images.Length >= 5) { ReadCaptionedImage(images[4], out img5, out caption5); }

               // Seven images give a count of 5, matching the five image columns.
               imageCount = (byte)images.Length;
               if (imageCount > 5) // Only 5 allowed in table layout
               {
                  imageCount = 5;
               }
            }

            using (this.ConnectionSync.Lock("EvroLinServices.CreateOrder"))
            {
               // If the mirror lock cannot be taken, the direct update is skipped and the data
               // goes to the temporary table below.
               if (Dx.Mirror.LockMirror(moduleId))
               {
                  try
                  {
                     // Returns only when the log row exists; a missing row releases the mirror
                     // lock and falls through to the temporary table.
                     if (Dx.GetDxLogRow(moduleId, logPosition, logTimestamp) != null)
                     {
                        if (comment != null)
                        {
                           Dx.taDxLog.SetComment(comment, moduleId, logPosition, logTimestamp);
                        }
                        // A null or empty image array leaves the stored images untouched.
                        if (images?.Length > 0)
                        {
                           Dx.taDxLog.SetImages(imageCount, img1, img2, img3, img4, img5, caption1, caption2, caption3, caption4, caption5, moduleId, logPosition, logTimestamp);
                        }
                        return;
                     }
                  }
                  finally
                  {
                     // Runs whenever the mirror lock was taken, including on the early return
                     // above.
                     Dx.Mirror.UnlockMirror(moduleId);
                  }
               }

               // Both updates always run; a combined count of zero affected rows means no
               // temporary row exists yet for this entry.
               if (Dx.taDxLogTemp.UpdateComment(comment, moduleId, logTimestamp, logPosition) + Dx.taDxLogTemp.UpdateImages(img1, img2, img3, img4, img5, caption1, caption2, caption3, caption4, caption5, moduleId, logTimestamp, logPosition) == 0)
               {
                  // Creates the temporary row with the same comment, images and captions the
                  // updates tried to write.
                  Dx.taDxLogTemp.Insert(moduleId, logPosition, logTimestamp, null, img1, img2, img3, img4, img5, caption1, caption2, caption3, caption4, caption5, comment, null);
               }
            }
         }
         catch (Exception ex)
         {
            OnApiException(ex);
            throw;
         }
      }
   }
}
