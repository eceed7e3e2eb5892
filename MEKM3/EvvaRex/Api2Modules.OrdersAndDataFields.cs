/*
 * Serves module orders, alarm types and data-field descriptions to Nancy requests, and returns a
 * JSON Api2Response carrying German and English text instead of throwing when input or rights
 * fail. GetOrders and GetOrder parse the module id, fill the Modules UI table, look up the
 * module's non-deleted scope links and require view rights in one of those scopes before reading
 * order rows and mapping each to a ModuleOrder. NewOrder runs the same lookup under a lock with
 * edit rights, has the shared order creator build a status, program or info order as the calling
 * user, then returns that order through GetOrder. GetAlarmTypes, GetDataFields and
 * GetGroupDataFields build field lists from database settings and configuration parameters, sorted
 * by position.
 */
using MEKM3;
using MEKM3;
using Microsoft.Win32;
using Nancy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ValsaRa;

namespace EvvaRex
{
    public partial class Api2Modules : NancyModule
    {
        /// <summary>
        /// Returns either an error response or the list of orders for one module. The checks run in
        /// a fixed order (module id, existence, view right, then the time parameter), so a caller
        /// without rights gets no_rights even when the time value is malformed.
        /// </summary>
        private object GetOrders(string sModulId)
        {
            List<ModuleOrder> orders = new List<ModuleOrder>();

            Guid modulId;
            try
            {
                // Any parse failure, whether null or badly formatted text, is reported as
                // not_found rather than param_error.
                modulId = new Guid(sModulId);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            bool rightToView = false;
            bool moduleExists = false;
            var rights = ((RestUser)Context.CurrentUser).ActualScopeRights;

            // Called with Globals.NullDate before the ModulLinks select below reads dsLannezo3.
            Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, Globals.NullDate);

            // The module exists if any non-deleted link exists. Viewing is allowed if the caller's
            // rights in at least one linked scope exceed zero, and the loop stops at the
            // first such scope.
            foreach (DataSetMekm3.ModulLinksRow modLink in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + modulId.ToString() + "' AND Deleted=0"))
            {
                moduleExists = true;
                // When the scope has no rights entry, ?. yields null, and a lifted comparison of
                // null with 0 is false, so that scope grants nothing.
                if (rights.FindByScopeID(modLink.Scope)?.CommcenterView > 0)
                {
                    rightToView = true;
                    break;
                }
            }

            // Existence is checked before rights, so an unknown module gives not_found whatever
            // the caller's rights are.
            if (!moduleExists)
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Modul not found").ToJsonResponse();
            }

            if (!rightToView)
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
            }

            DateTime? time;
            try
            {
                // A value that cannot be converted to a date throws inside the cast and is
                // answered with param_error.
                time = (DateTime?)Request.Query["time"];
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.param_error, "ungültige time", "invalid time").ToJsonResponse();
            }

            // Eight order states are passed as the state filter; when time is null,
            // Globals.MaxDate is used as the finish-time bound. The using block disposes the table
            // once every row is mapped.
            using (MekmDataSetDa.DataSetDa.DaOrdersDataTable data = Api2.Data.Da.taDaOrders.GetDataByOrderStateFilterAndExecutionFinishTime(modulId, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForManExecuton, (int)OrderStates.State_Obsolete, (int)OrderStates.State_Finished, (int)OrderStates.State_Error, (int)OrderStates.State_Timeout, time ?? Globals.MaxDate))
            {
                foreach (MekmDataSetDa.DataSetDa.DaOrdersRow row in data)
                {
                    // Nullable columns are tested with their Is...Null methods first, because
                    // reading a DBNull column through a typed row property throws. A
                    // ModificationTime in the year 2000 is treated as unset and CreationTime is
                    // used instead; for example, a modification time of 2000-01-01 with creation
                    // 2021-05-03 gives 2021-05-03.
                    orders.Add(new ModuleOrder(
                        moduleId: modulId,
                        orderId: row.OrderID,
                        orderGroup: (OrderGroupTypes)row.OrderGroup,
                        orderState: (OrderStates)row.OrderState,
                        type: (OrderTypes)row.OrderType,
                        progress: row.Progress,
                        timestamp: (row.ModificationTime.Year == 2000)
                        ? row.CreationTime
                        : row.ModificationTime,
                        executionFinishTime: (!row.IsExecutionFinishTimeNull()) ? new DateTime?(row.ExecutionFinishTime) : null,
                        errorText: (!row.IsErrorTextNull()) ? row.ErrorText : null
                        ));
                }
            }

            // With no matching rows this is an empty list, not an error.
            return orders;
        }

        /// <summary>
        /// Returns one order of a module, or an error response. It repeats GetOrders' id, existence
        /// and view-right checks before parsing the order id.
        /// </summary>
        private object GetOrder(string sModulId, string sOrderId)
        {
            Guid modulId;
            try
            {
                modulId = new Guid(sModulId);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            bool rightToView = false;
            bool moduleExists = false;
            var rights = ((RestUser)Context.CurrentUser).ActualScopeRights;

            Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, Globals.NullDate);

            foreach (DataSetMekm3.ModulLinksRow modLink in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + modulId.ToString() + "' AND Deleted=0"))
            {
                moduleExists = true;
                if (rights.FindByScopeID(modLink.Scope)?.CommcenterView > 0)
                {
                    rightToView = true;
                    break;
                }
            }

            if (!moduleExists)
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Modul not found").ToJsonResponse();
            }

            if (!rightToView)
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
            }

            int orderId;
            try
            {
                // int.Parse throws on null, non-numeric or out-of-range text, and each case
                // becomes param_error.
                orderId = int.Parse(sOrderId);
            }
            catch
            {
                return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.param_error, "ungültige order", "invalid order").ToJsonResponse();
            }


            using (MekmDataSetDa.DataSetDa.DaOrdersDataTable data = Api2.Data.Da.taDaOrders.GetDataByOrderID(orderId))
            {
                // An unknown order id yields not_found.
                if (data.Count <= 0)
                {
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "Auftrag (order) nicht gefunden", "order not found").ToJsonResponse();
                }

                // Only the first row is used; the lookup is by a single order id.
                MekmDataSetDa.DataSetDa.DaOrdersRow row = data[0];
                // An order that exists but belongs to another module is also reported as
                // not_found, so an order is only returned through the module it belongs to.
                if (row.ModulID != modulId)
                {
                    return new Api2Response(((RestUser)Context.CurrentUser).languageCode, Api2Response.ErrorCodes.not_found, "Auftrag (order) gehört nicht zu diesem Modul", "Order does not belong to this module").ToJsonResponse();
                }

                return new ModuleOrder(
                    moduleId: modulId,
                    orderId: row.OrderID,
                    orderGroup: (OrderGroupTypes)row.OrderGroup,
                    orderState: (OrderStates)row.OrderState,
                    type: (OrderTypes)row.OrderType,
                    progress: row.Progress,
                    timestamp: (row.ModificationTime.Year == 2000)
                    ? row.CreationTime
                    : row.ModificationTime,
                    executionFinishTime: (!row.IsExecutionFinishTimeNull()) ? new DateTime?(row.ExecutionFinishTime) : null,
                    errorText: (!row.IsErrorTextNull()) ? row.ErrorText : null
                    );
            }
        }

        /// <summary>
        /// Creates an order of the given kind for a module (status: read the state, program: the
        /// update with the current configuration, info: read the new log) and returns it. The
        /// caller needs the edit right of the communication center in a scope of the module.
        /// </summary>
        private object NewOrder(string sModulId, string sOrderType)
        {
            RestUser user = (RestUser)Context.CurrentUser;
            Guid modulId;
            try
            {
                modulId = new Guid(sModulId);
            }
            catch
            {
                return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "ungültige modulId", "invalid moduleId").ToJsonResponse();
            }

            ModuleOrder.OrderTypesEnum orderType;
            // Enum.TryParse also accepts numeric text such as "7" even when no member has that
            // value; IsDefined rejects such values. Name matching here is case-sensitive.
            if (!Enum.TryParse(sOrderType, out orderType) || !Enum.IsDefined(typeof(ModuleOrder.OrderTypesEnum), orderType))
            {
                return new Api2Response(user.languageCode, Api2Response.ErrorCodes.param_error, "ungültiger Auftragstyp", "invalid order type").ToJsonResponse();
            }

            // The rights check, order creation and the read-back all run under syncConnection.
            // OverrideCreator is set on the instance from Api2.Data.OrderCreator and reset
            // afterwards, so holding the lock keeps other requests that take the same lock from
            // changing it in between.
            lock (Api2.Data.syncConnection)
            {
                bool rightToEdit = false;
                bool moduleExists = false;
                var rights = user.ActualScopeRights;

                Api2.Data.Database.FillUITable(MEKM3.Mekm3DataSet.UITables.Modules, Globals.NullDate);

                foreach (DataSetMekm3.ModulLinksRow modLink in Api2.Data.Database.dsLannezo3.ModulLinks.Select("ModulID='" + modulId.ToString() + "' AND Deleted=0"))
                {
                    moduleExists = true;
                    var scopeRights = rights.FindByScopeID(modLink.Scope);
                    // Same rule as the view checks, but on CommcenterEdit; a scope with no rights
                    // entry grants nothing.
                    if (scopeRights != null && scopeRights.CommcenterEdit > 0)
                    {
                        rightToEdit = true;
                        break;
                    }
                }

                if (!moduleExists)
                {
                    return new Api2Response(user.languageCode, Api2Response.ErrorCodes.not_found, "Modul nicht gefunden", "Modul not found").ToJsonResponse();
                }

                if (!rightToEdit)
                {
                    return new Api2Response(user.languageCode, Api2Response.ErrorCodes.no_rights).ToJsonResponse();
                }

                ValsaRa.DataSetDx.DxModulesStateRow stateRow = Api2.Data.Dx.GetModulStateRow(modulId);
                // Packs the hybrid type into the bits above the low byte and adds the version,
                // e.g. type 3 and version 12 give (3 << 8) + 12 = 780; with no state row the value
                // is 0.
                int hybridTypeVersion = stateRow == null ? 0 : (stateRow.HybridType << 8) + stateRow.HybridVersion;
                bool needsFWUpdate = false;
                // Each Create call receives this by ref; it stays 0 if no order is created, which
                // the check below relies on.
                int orderId = 0;
                MekmAutoOrderCreator creator = Api2.Data.OrderCreator;
                try
                {
                    // The order carries the logged in user as its creator.
                    creator.OverrideCreator = user.id;
                    switch (orderType)
                    {
                        case ModuleOrder.OrderTypesEnum.status:
                            // Each branch passes stateRow, which may be null, and orderId by ref
                            // to receive the new order's id.
                            creator.CreateAutoGetStateOrder(int.MaxValue, modulId, ConnectionDrivers._AllConnectors, ConnectionDrivers._None, null, stateRow, MekmDa.PriorityTypes.Normal, ref orderId, false);
                            break;
                        case ModuleOrder.OrderTypesEnum.program:
                            creator.CreateAutoUpdateOrder(ref needsFWUpdate, int.MaxValue, user.id, modulId, hybridTypeVersion, ConnectionDrivers._AllConnectors, ConnectionDrivers._None, null, stateRow, false, false, false, false, false, false, true, ref orderId, false);
                            break;
                        case ModuleOrder.OrderTypesEnum.info:
                            creator.CreateAutoReadLogBtrOrder(ref needsFWUpdate, int.MaxValue, user.id, modulId, ConnectionDrivers._AllConnectors, ConnectionDrivers._None, null, stateRow, DateTime.Now, ConfigReadLogBtr.ReadNewLog, ref orderId, false);
                            break;
                    }
                }
                finally
                {
                    // Runs even when a Create call throws, so the caller's id does not remain on
                    // the creator for later orders.
                    creator.OverrideCreator = Guid.Empty;
                }

                // Covers both a creator that returned without creating an order and an order type
                // matching no case.
                if (orderId <= 0)
                {
                    return new Api2Response(user.languageCode, Api2Response.ErrorCodes.exception, "Auftrag wurde nicht erstellt", "order was not created").ToJsonResponse();
                }

                // Reads the new order back through GetOrder, which repeats the link lookup and
                // checks CommcenterView rather than CommcenterEdit before returning it.
                return GetOrder(sModulId, orderId.ToString());
            }
        }

        /// <summary>
        /// Lists the configured alarm types from database settings; entries with blank names are
        /// skipped.
        /// </summary>
        private object GetAlarmTypes()
        {
            List<ModuleAlarmType> alarmTypes = new List<ModuleAlarmType>();

            for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]))
                {
                    // Ids are 1-based positions in the settings array, and skipped blanks keep
                    // their number: names at indexes 0 and 2 with index 1 blank give UVV1 and
                    // UVV3. Every UVV alarm is of the time kind.
                    alarmTypes.Add(new ModuleAlarmType("UVV" + (i + 1), ModuleAlarmType.AlarmTypeEnum.time, ValsaRa.MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i]));
                }
            }

            for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(ValsaRa.MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]))
                {
                    // The kind comes from the AlarmType entry at the same index, which must exist
                    // for each named alarm: 0 maps to operatingHoursLogin and any other value to
                    // operatingHoursUsed.
                    alarmTypes.Add(new ModuleAlarmType("BTR" + (i + 1), ((ValsaRa.MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0) ? ModuleAlarmType.AlarmTypeEnum.operatingHoursLogin : ModuleAlarmType.AlarmTypeEnum.operatingHoursUsed), ValsaRa.MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i]));
                }
            }

            return alarmTypes;
        }

        /// <summary>
        /// Describes a module's fields with their values; Row may be null, and every value is then
        /// null, leaving only names, positions and option lists. Built-in fields get fixed negative
        /// positions, configurable fields get row plus page times 1000, and the list is sorted by
        /// position at the end.
        /// </summary>
        internal object GetDataFields(MEKM3.DataSetMekm3.ModulesRow Row)
        {
            string lang = ((RestUser)Context.CurrentUser).languageCode;

            List<ModuleData> result = new List<ModuleData>();

            // Name is added whatever the configuration says; the next three fields depend on
            // chkView parameters that default to true.
            result.Add(new ModuleData(lang, -201, Row?.Name, "Name"));

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulIntNumber", true))
            {
                result.Add(new ModuleData(lang, -103, Row?.InternalNumber, "InternalNumber", DataField.Api2IdFieldTypes.id));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulSerialNumber", true))
            {
                result.Add(new ModuleData(lang, -102, Row?.SerialNumber, "SerialNumber", DataField.Api2IdFieldTypes.id));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulDescription", true))
            {
                result.Add(new ModuleData(lang, -101, Row?.Description, "Description"));
            }

            // With a null Row the whole ?. chain short-circuits to null; otherwise the bool gives
            // "True" or "False".
            result.Add(new ModuleData(lang, -15, Row?.Disconnected.ToString(), "Disconnected"));
            result.Add(new ModuleData(lang, -14, Row?.Locked.ToString(), "locked"));

            // The value is formatted as 12 upper-case hex digits and split into six
            // colon-separated pairs, e.g. 0x00A1B2C3D4E5 becomes "00:A1:B2:C3:D4:E5". A value of 0
            // or Globals.NoLoadSensor gives null.
            result.Add(new ModuleData(
                lang,
                -13,
                (Row != null && Row.LoadSensor != 0 && Row.LoadSensor != Globals.NoLoadSensor)
                ? Regex.Replace(Row.LoadSensor.ToString("X12"), "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6")
                : null,
                "loadSensorMac"));

            // Only a threshold equal to Globals.LoadSensorThreshold_Long maps to longFork; any
            // other value maps to regularFork. The list holds every enum name separated by
            // newlines as the allowed choices.
            result.Add(new ModuleData(
                lang,
                -12,
                (Row != null)
                ? ((Row.LoadSensorThreshold == Globals.LoadSensorThreshold_Long)
                ? ModuleSettings.Api2LoadSensorTypes.longFork
                : ModuleSettings.Api2LoadSensorTypes.regularFork).ToString() : null,
                "LoadSensorFork",
                list: string.Join("\n", Enum.GetNames(typeof(ModuleSettings.Api2LoadSensorTypes)))));

            // A stored number with no matching enum member is still rendered, as its numeric text,
            // by Enum.ToString.
            result.Add(new ModuleData(
                lang,
                -11,
                ((ModuleSettings.Api2Modultypes?)Row?.ModulType)?.ToString(),
                "modulType",
                list: string.Join("\n", Enum.GetNames(typeof(ModuleSettings.Api2Modultypes)))));

            result.Add(new ModuleData(lang, -10, Row?.VDIMode.ToString(), "vdiMode"));

            result.Add(new ModuleData(
                lang,
                -9,
                ((ModuleSettings.Api2DriveTypes?)Row?.DriveType)?.ToString(),
                "driveType",
                list: string.Join("\n", Enum.GetNames(typeof(ModuleSettings.Api2DriveTypes)))));

            // The profile links are rendered as Guid strings in the default hyphenated format, or
            // null with no Row.
            result.Add(new ModuleData(lang, -8, Row?.ProfileGuid.ToString(), "moduleProfile"));
            result.Add(new ModuleData(lang, -7, Row?.CrashProfileGuid.ToString(), "crashProfile"));
            result.Add(new ModuleData(lang, -6, Row?.FinanceProfileGuid.ToString(), "financeProfile"));
            result.Add(new ModuleData(lang, -5, Row?.ShiftModelGuid.ToString(), "shiftModel"));
            result.Add(new ModuleData(lang, -4, Row?.ModulClassGuid.ToString(), "modulClass"));
            result.Add(new ModuleData(lang, -3, Row?.KpiProfileGuid.ToString(), "kpiProfile"));
            result.Add(new ModuleData(lang, -2, Row?.DepartureControlListGuid.ToString(), "departureControlList"));
            result.Add(new ModuleData(lang, -1, Row?.ServicePartnerGuid.ToString(), "servicePartner"));

            // p++ hands out the current value and then increments, so the default rows are -100,
            // -99, … -93 for the eight fields in the order listed.
            int p = -100;
            int chkViewModulManufacturerRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulManufacturerRow", p++);
            int chkViewModulModelRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulModelRow", p++);
            int chkViewModulLiftPoleRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulLiftPoleRow", p++);
            int chkViewModulForkRakeRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulForkRakeRow", p++);
            int chkViewModulAccessoryEquipmentRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulAccessoryEquipmentRow", p++);
            int chkViewModulTireFrontRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulTireFrontRow", p++);
            int chkViewModulTireRearRow = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulTireRearRow", p++);
            int chkViewModulDescription2Row = Api2.Data.DsysConfig.GetParamValueInt("chkViewModulDescription2Row", p++);

            // Each page defaults to 1, so the default Manufacturer position is -100 + 1 * 1000 =
            // 900; a field configured for row 5 on page 2 sorts at 2005.
            chkViewModulManufacturerRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulManufacturerPage", 1) * 1000;
            chkViewModulModelRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulModelPage", 1) * 1000;
            chkViewModulLiftPoleRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulLiftPolePage", 1) * 1000;
            chkViewModulForkRakeRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulForkRakePage", 1) * 1000;
            chkViewModulAccessoryEquipmentRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulAccessoryEquipmentPage", 1) * 1000;
            chkViewModulTireFrontRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulTireFrontPage", 1) * 1000;
            chkViewModulTireRearRow += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulTireRearPage", 1) * 1000;
            chkViewModulDescription2Row += Api2.Data.DsysConfig.GetParamValueInt("chkViewModulDescription2Page", 1) * 1000;

            // Each field below is added only when its chkView flag is true, which is the default.
            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulManufacturer", true))
            {
                result.Add(new ModuleData(lang, chkViewModulManufacturerRow, Row?.Manufacturer, "Manufacturer"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulModel", true))
            {
                result.Add(new ModuleData(lang, chkViewModulModelRow, Row?.Model, "Model"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulLiftPole", true))
            {
                result.Add(new ModuleData(lang, chkViewModulLiftPoleRow, Row?.LiftPole, "LiftPole"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulForkRake", true))
            {
                result.Add(new ModuleData(lang, chkViewModulForkRakeRow, Row?.ForkRake, "ForkRake"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulAccessoryEquipment", true))
            {
                result.Add(new ModuleData(lang, chkViewModulAccessoryEquipmentRow, Row?.AccessoryEquipment, "AccessoryEquipment"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulTireFront", true))
            {
                result.Add(new ModuleData(lang, chkViewModulTireFrontRow, Row?.TireFront, "TireFront"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulTireRear", true))
            {
                result.Add(new ModuleData(lang, chkViewModulTireRearRow, Row?.TireRear, "TireRear"));
            }

            if (Api2.Data.DsysConfig.GetParamValueBool("chkViewModulDescription2", true))
            {
                // The Description2 settings control this field, which carries Row.Type under the
                // name Type.
                result.Add(new ModuleData(lang, chkViewModulDescription2Row, Row?.Type, "Type"));
            }

            // Extra fields are read from parallel settings arrays indexed like FieldNames; entries
            // with blank names are skipped.
            for (int i = 0; i < ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; i++)
            {
                string name = ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[i];
                if (!string.IsNullOrWhiteSpace(name))
                {
                    int pos = ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.ShowOnRowNum[i];
                    // Uses the same row plus page times 1000 scheme as the fixed fields above, so
                    // extra fields sort among them.
                    pos += ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.ShowOnPage[i] * 1000;

                    // The key uses the zero-based index, e.g. the first array entry becomes M0.
                    // Unique is cast to the field type and FieldValues holds the entry's allowed
                    // values.
                    result.Add(new ModuleData(lang, pos, Row?.M(i), $"M{i}", name, (DataField.Api2IdFieldTypes)ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Unique[i], ValsaRa.MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldValues[i]));
                }
            }

            // OrderBy is stable, so fields with equal positions keep the order in which they were
            // added.
            return result.OrderBy(o => o.pos).ToList();
        }

        /// <summary>
        /// Group data fields are only Name and Description, both with null values and fixed
        /// positions -2 and -1.
        /// </summary>
        internal object GetGroupDataFields()
        {
            string lang = ((RestUser)Context.CurrentUser).languageCode;

            List<ModuleGroupData> result = new List<ModuleGroupData>();

            result.Add(new ModuleGroupData(lang, -2, null, "Name"));
            result.Add(new ModuleGroupData(lang, -1, null, "Description"));

            return result.OrderBy(o => o.pos).ToList();
        }
    }
}
