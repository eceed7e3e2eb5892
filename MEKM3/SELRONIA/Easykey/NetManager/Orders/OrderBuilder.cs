using System.Collections.Generic;
using MekmDataSetDa;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders.OrderParts;
using SELRONIA.Easykey.NetManager.Orders.OrderParts.CrashRemote;

namespace SELRONIA.Easykey.NetManager.Orders
{
    /// <summary>
    /// Turns the open order bits of an MEKM order into the steps run on the module, in the order
    /// they have to run: state before, (re)initialisation, counters and logbook, clock, crash and
    /// repair mode, transponders and configuration, crash sensor, firmware, commit of the update
    /// number and the state after.
    /// </summary>
    internal class OrderBuilder
    {
        private const OrderTypes CellsMask = OrderTypes.CellsFull | OrderTypes.CellsQuick | OrderTypes.CellsDiff;

        private const OrderTypes UpdateMask = OrderTypes.FirstInit | OrderTypes.ModuleChange | OrderTypes.PartitionEeprom | OrderTypes.Config
                                              | OrderTypes.ConfigAlarm | OrderTypes.DepartureControl | CellsMask;

        private DataSetDa _dataSet;

        public OrderTypes OrderType { get; set; }

        public BootloaderType DetectedBootloaderType { get; set; }

        public bool IsSmartLock { get; set; }

        public bool? IsLargeMemHybrid { get; set; }

        public bool IsMekHybrid { get; set; }

        public bool TryToUseIoControllerStagedFlash { get; set; }

        public bool TerminateAfterFlash { get; set; }

        public bool? UsesMasterCount { get; set; }

        public FirmwareBundle FirmwareBundle { get; set; }

        public void SetDataSet(DataSetDa dataSet)
        {
            _dataSet = dataSet;
        }

        public IEnumerable<OrderPart> BuildOrderParts()
        {
            DataSetDa.DaOrdersRow orderRow = _dataSet.DaOrders[0];
            DataSetDa.DaStateRow stateRow = _dataSet.DaState.Count > 0 ? _dataSet.DaState[0] : null;
            DataSetDa.DaUpdateRow updateRow = _dataSet.DaUpdate.Count > 0 ? _dataSet.DaUpdate[0] : null;
            DataSetDa.DaConfigurationRow configRow = _dataSet.DaConfiguration.Count > 0 ? _dataSet.DaConfiguration[0] : null;
            DataSetDa.DaReadLogRow readLogRow = _dataSet.DaReadLog.Count > 0 ? _dataSet.DaReadLog[0] : null;
            int orderId = orderRow.OrderID;
            OrderTypes orderType = OrderType;
            bool hasCs3 = !orderRow.IsCSIIINull() && orderRow.CSIII;
            // With a crash remote the logbook read takes the clock sync and the crash remote log along.
            bool cs3ReadLog = hasCs3 && orderType.HasFlag(OrderTypes.ReadLog) && readLogRow != null;

            List<OrderPart> parts = new List<OrderPart>();

            // A module in its bootloader can only take firmware.
            if (DetectedBootloaderType != BootloaderType.Not_In_Bootloader)
            {
                AddFlash(parts, orderType, stateRow, updateRow, orderRow);
                return parts;
            }

            if (stateRow != null)
            {
                parts.Add(new GetStatus(StatusTargetField.BeforeOrder, stateRow));
                if (hasCs3)
                {
                    parts.Add(new GetCs3Version(stateRow));
                    parts.Add(new GetCs3Status(stateRow));
                }
            }

            bool isFirstInitOrModuleChange = orderType.HasFlag(OrderTypes.FirstInit) || orderType.HasFlag(OrderTypes.ModuleChange);
            if (isFirstInitOrModuleChange)
            {
                // A new or exchanged module starts from factory state with the MEKM masters.
                parts.Add(new ResetHybrid());
                parts.Add(new WritePredefinedTransponders());
                parts.Add(new WriteMekmCrashMaster());
                if (stateRow != null)
                {
                    // The module takes the address and database id of the init order.
                    parts.Add(new SetModuleAddress((uint)stateRow.HybridID));
                    if (updateRow != null)
                    {
                        parts.Add(new InitMekmIdentTransponder(updateRow, stateRow.DatabaseID));
                    }
                }
            }
            if (orderType.HasFlag(OrderTypes.PartitionEeprom) && configRow != null && updateRow != null)
            {
                parts.Add(new PartitionEeprom(orderId, configRow, updateRow, _dataSet.DaLog, orderType.HasFlag(OrderTypes.FirstInit)));
            }
            if ((orderType.HasFlag(OrderTypes.SetBtr) || isFirstInitOrModuleChange) && _dataSet.DaSetBtr.Count > 0)
            {
                DataSetDa.DaSetBtrRow setBtrRow = _dataSet.DaSetBtr[0];
                // A SetBtr order moves the counters by the differences; an init order sets them.
                if (orderType.HasFlag(OrderTypes.SetBtr))
                {
                    parts.Add(new ShiftBtr(setBtrRow.SetRuntimeCounter, setBtrRow.SetEffectiveCounter));
                }
                else
                {
                    parts.Add(new SetBtr(setBtrRow.SetRuntimeCounter, setBtrRow.SetEffectiveCounter));
                }
            }
            if (orderType.HasFlag(OrderTypes.ReadBtr) && stateRow != null)
            {
                parts.Add(new ReadBtr(stateRow));
            }
            if (orderType.HasFlag(OrderTypes.ReadLog) && readLogRow != null)
            {
                // Large memory hybrids keep their logbook in the flash.
                if (IsLargeMemHybrid == true)
                {
                    parts.Add(new ReadUniversalHybridLog(orderId, readLogRow, _dataSet.DaLog));
                }
                else
                {
                    parts.Add(new ReadHybridLog(orderId, readLogRow, _dataSet.DaLog));
                }
                parts.Add(new SetReadLogDoneFlag());
            }
            if ((orderType.HasFlag(OrderTypes.TimeSync) || cs3ReadLog) && stateRow != null)
            {
                parts.Add(new SyncTime(stateRow, cs3ReadLog));
                if (hasCs3)
                {
                    parts.Add(new SyncCs3Time());
                }
                if (cs3ReadLog)
                {
                    parts.Add(new ReadCs3Log(orderId, _dataSet.DaLog, _dataSet.DaCsLog));
                }
            }
            if (orderType.HasFlag(OrderTypes.ClearCrash))
            {
                parts.Add(new ClearCrash());
            }
            if (orderType.HasFlag(OrderTypes.StartRepairMode))
            {
                parts.Add(new SetRepairMode(true));
            }
            if (orderType.HasFlag(OrderTypes.EndRepairMode))
            {
                parts.Add(new SetRepairMode(false));
            }
            if ((orderType & CellsMask) != 0 && updateRow != null)
            {
                parts.Add(new Update(updateRow, _dataSet.DaCells, orderType & CellsMask));
            }
            if ((isFirstInitOrModuleChange || (orderType & CellsMask) != 0) && UsesMasterCount == true && updateRow != null)
            {
                parts.Add(new WriteMasterCount(updateRow));
            }
            if (orderType.HasFlag(OrderTypes.Config) && updateRow != null && configRow != null && stateRow != null)
            {
                parts.Add(new WriteConfig(updateRow, configRow, stateRow));
                if (IsSmartLock && !configRow.IsSmartLockV2CfgNull())
                {
                    parts.Add(new WriteSmartLockV2Config(configRow.SmartLockV2Cfg, configRow.IsUseSleepModeNull() || configRow.UseSleepMode,
                        configRow.IsActivePassiveNull() ? (byte)0 : configRow.ActivePassive));
                }
                if (IsMekHybrid && !configRow.IsMEK_KonfigByte1Null())
                {
                    parts.Add(new WriteModPlusConfigByte1(configRow));
                }
            }
            if (orderType.HasFlag(OrderTypes.ConfigAlarm) && configRow != null)
            {
                parts.Add(new WriteAlarmConfig(configRow, isFirstInitOrModuleChange));
            }
            if (orderType.HasFlag(OrderTypes.DepartureControl) && updateRow != null)
            {
                parts.Add(new WriteDepartureControlTexts(updateRow, _dataSet.DaDepartureControl));
            }
            if (orderType.HasFlag(OrderTypes.ConfigCs) && stateRow != null)
            {
                parts.Add(new WriteCs3Config(_dataSet.DaCsProfile, stateRow));
            }
            if (orderType.HasFlag(OrderTypes.StartTeachMode) && stateRow != null)
            {
                parts.Add(new TeachStart(stateRow));
            }
            if (orderType.HasFlag(OrderTypes.StopTeachMode) && stateRow != null)
            {
                parts.Add(new TeachStopAndReadProfile(stateRow));
            }
            if (orderType.HasFlag(OrderTypes.ReadHWType) && stateRow != null)
            {
                parts.Add(new GetExtendedStatus(stateRow));
            }
            if (orderType.HasFlag(OrderTypes.GetStatus) && stateRow != null)
            {
                parts.Add(new ReadHybridStateFlags(stateRow));
                parts.Add(new ReadTime(stateRow));
            }
            // The update number is written once all update steps are through.
            if ((orderType & UpdateMask) != 0 && updateRow != null)
            {
                parts.Add(new CommitUpdate(updateRow));
            }

            AddFlash(parts, orderType, stateRow, updateRow, orderRow);

            if (stateRow != null && !(TerminateAfterFlash && HasFlash(orderType)))
            {
                parts.Add(new GetStatus(StatusTargetField.AfterOrder, stateRow));
            }
            return parts;
        }

        private static bool HasFlash(OrderTypes orderType)
        {
            return orderType.HasFlag(OrderTypes.FlashHybridSOrSmartLock) || orderType.HasFlag(OrderTypes.FlashHybridFOrSmartLock);
        }

        private void AddFlash(List<OrderPart> parts, OrderTypes orderType, DataSetDa.DaStateRow stateRow, DataSetDa.DaUpdateRow updateRow, DataSetDa.DaOrdersRow orderRow)
        {
            if (!HasFlash(orderType) || stateRow == null)
            {
                return;
            }
            OrderTypes flashType = orderType.HasFlag(OrderTypes.FlashHybridFOrSmartLock) ? OrderTypes.FlashHybridFOrSmartLock : OrderTypes.FlashHybridSOrSmartLock;
            parts.Add(new FlashHybridOrSmartLockFirmware(flashType, FirmwareBundle, TryToUseIoControllerStagedFlash, DetectedBootloaderType, stateRow, updateRow)
            {
                TerminateAfterFlash = TerminateAfterFlash
            });
            // After a direct flash the module answers again: it has to be the module of the order.
            if (!TerminateAfterFlash && !TryToUseIoControllerStagedFlash)
            {
                parts.Add(new VerifyCorrectModule(stateRow, orderRow));
            }
        }
    }
}
