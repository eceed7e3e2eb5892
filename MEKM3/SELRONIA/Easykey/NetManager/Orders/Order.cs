/*
 * Turns the first DaOrders row of a DataSetDa into a queue of OrderPart steps, runs them against
 * an IoControllerConnection and writes the results back into the same data set. InitFromDataSet
 * must run after Connection, DetectedBootloaderType and FirmwareBundle are set, because the
 * constraint check and the OrderBuilder read them. Execute then fills DaState with module data,
 * runs each part in queue order and moves it to the finished list. Progress events from the parts
 * are summed into the order's Progress column and the OrderProgress event, and part errors are
 * written as DaError rows and forwarded through DriverError.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using MekmDataSetDa;
using MekmDataSetDa.DataSetDaTableAdapters;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.CrashRemote.V6;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.Hybrid.Firmware;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders.OrderParts;

namespace SELRONIA.Easykey.NetManager.Orders
{
  /// <summary>
  ///   基本动作列表，由InitFromDataSet构造
  /// </summary>
  internal class Order
  {
    /// <summary>
    /// Parts that have left the queue, whether executed or skipped as obsolete; progress counts
    /// each of them at its full step count.
    /// </summary>
    private readonly List<OrderPart> _finishedParts = new List<OrderPart>();
    /// <summary>
    /// Parts still to run, head first; the head stays queued while it executes so Abort can reach
    /// it through Peek. Each InitFromDataSet call builds a new queue.
    /// </summary>
    private Queue<OrderPart> _remainingParts;
    /// <summary>
    /// Next ErrorNr for DaError rows written by this instance, starting at 1 and rising by one per
    /// row.
    /// </summary>
    private int _nextErrorNr = 1;
    /// <summary>
    ///   是否中止
    /// </summary>
    private bool _isAborted;

    /// <summary>
    /// Raised after every progress change of a running part and after each part finishes, carrying
    /// summed step counts.
    /// </summary>
    internal event EventHandler<OrderProgressEventArgs> OrderProgress;

    /// <summary>
    /// Relays each error raised by a running part after it has been stored in DaError; the sender
    /// is the part, not the order.
    /// </summary>
    internal event EventHandler<DriverErrorEventArgs> DriverError;

    // External Parameters
    public IoControllerConnection Connection { get; set; }

    public bool ShouldReadAccVersion { get; set; }
    
    /// <summary>
    /// Reads the first DaOrders row, so it only works once a data set with at least one order row
    /// has been given.
    /// </summary>
    public int OrderId => DataSet.DaOrders[0].OrderID;

    /// <summary>
    /// Set by Execute only when OrderDone ends up with the ReadLog bit; nothing here clears it.
    /// </summary>
    public bool SuccessfullyReadLogbook { get; set; }

    public bool ShouldUseStagedHybridFlashing { get; set; }

    public bool TerminateAfterFlash { get; set; }

    /// <summary>
    /// Required by CheckAdditionalConstraints whenever a hybrid flash bit is among the remaining
    /// order types.
    /// </summary>
    public FirmwareBundle FirmwareBundle { get; set; }

    /// <summary>
    /// None makes Execute read module state before running parts; any other value skips that block,
    /// so the context's UpdateNrInModule keeps its default.
    /// </summary>
    public BootloaderType DetectedBootloaderType { get; set; }

    /// <summary>
    ///   设置或者获取执行命令的动作
    /// </summary>
    public SelroniaDriver ExecutingDriver { get; set; }

    /// <summary>
    ///   命令的封套,包括需要开始、完成时间等
    /// </summary>
    public DataSetDa DataSet { get; private set; }


    /// <summary>
    /// Only the bits of OrderType not yet set in OrderDone are built, so a partly finished order
    /// resumes: OrderType bits 0111 with OrderDone 0010 leave 0101. Constraints are checked before
    /// any part is built, so an invalid order throws ArgumentException and leaves the queue as it
    /// was.
    /// </summary>
    public void InitFromDataSet(DataSetDa xml)
    {
      DataSet = xml;

      var row = DataSet.DaOrders[0];
      var full = (OrderTypes) row.OrderType;
      var done = (OrderTypes) row.OrderDone;
      var remaining = full & ~done;

      CheckAdditionalConstraints(remaining);
      ConstructOrderParts(remaining);
    }

    private void ConstructOrderParts(OrderTypes orderType)
    {
      // SmartLock and MEK hybrid count as true if either the connection capabilities or the
      // detected bootloader says so; the large-memory and master-count flags stay null when the
      // capabilities are unknown.
      var builder = new OrderBuilder
      {
        OrderType = orderType,
        DetectedBootloaderType = DetectedBootloaderType,
        IsSmartLock =
          Connection.Capabilities != null && Connection.Capabilities.IsSmartLock()
          || DetectedBootloaderType.IsSmartLock(),
        IsLargeMemHybrid = Connection.Capabilities?.UsesLargeMemory(),
        IsMekHybrid = Connection.Capabilities != null && Connection.Capabilities.IsMEKHybrid()
          || DetectedBootloaderType.IsMekHybrid(),
        TryToUseIoControllerStagedFlash = ShouldUseStagedHybridFlashing,
        TerminateAfterFlash = TerminateAfterFlash,
        UsesMasterCount = Connection.Capabilities?.UsesMasterCount(),
        FirmwareBundle = FirmwareBundle
      };

      builder.SetDataSet(DataSet);

      // build ordertypes, add to todolist
      _remainingParts = new Queue<OrderPart>();

      // Parts are queued in the order the builder yields them, which is the order Execute runs
      // them in.
      foreach (var part in builder.BuildOrderParts())
        _remainingParts.Enqueue(part);
    }

    /// <summary>
    /// Finished parts count as fully completed, while queued parts, including the running head, add
    /// their own GetStepProgress. A finished part of 3 steps and a running part at 2 of 5 give 5 of
    /// 8 steps and Progress 62, since integer division drops the fraction. Serves both as the
    /// parts' OrderProgress handler and as a direct call after each part; sender and e are not
    /// used.
    /// </summary>
    private void TriggerOrderProgress(object sender, EventArgs e)
    {
      var completedSteps = 0;
      var resumedSteps = 0;
      var totalSteps = 0;

      foreach (var part in _finishedParts)
      {
        completedSteps += part.GetStepCount();
        resumedSteps += part.GetResumedStepsCount();
        totalSteps += part.GetStepCount();
      }

      foreach (var part in _remainingParts)
      {
        completedSteps += part.GetStepProgress();
        resumedSteps += part.GetResumedStepsCount();
        totalSteps += part.GetStepCount();
      }

      DataSet.DaOrders[0].Progress = (short) (100 * completedSteps / totalSteps);

      OrderProgress?.Invoke(this, new OrderProgressEventArgs(OrderId, completedSteps, totalSteps,
                                                             resumedSteps));
    }

    /// <summary>
    /// Tests the remaining bits, not the full order type, so an order whose ChangeLogSize or Config
    /// part is already done no longer needs those tables. The first rule that fails throws
    /// ArgumentException.
    /// </summary>
    private void CheckAdditionalConstraints(OrderTypes orderType)
    {
      if (DataSet.DaOrders.Count < 1)
      {
        throw new ArgumentException("DaOrders must not be empty");
      }

      var ordersRow = DataSet.DaOrders[0];

      if ((orderType & OrderTypes.ReadLog) > 0 && DataSet.DaReadLog.Count < 1)
      {
        throw new ArgumentException("DaReadLog must not be empty when ReadLog is active");
      }

      if ((orderType & OrderTypes.ChangeLogSize) > 0)
      {
        if (DataSet.DaConfiguration.Rows.Count < 1)
        {
          throw new ArgumentException("ChangeLogSize needs a DaConfiguration table!");
        }

        if (DataSet.DaUpdate.Rows.Count < 1)
        {
          throw new ArgumentException(" needs Update Row (Master Count)");
        }
      }

      if ((orderType & OrderTypes.Config) > 0 && DataSet.DaConfiguration.Rows.Count < 1)
      {
        throw new ArgumentException("Order type Config needs a DaConfiguration table!");
      }

      // A null CSIII column counts as no Cs3.
      var hasCs3 = !ordersRow.IsCSIIINull() && ordersRow.CSIII;

      if ((orderType & OrderTypes.StartTeachMode) > 0 && !hasCs3)
      {
        throw new ArgumentException("Cannot start teach without Cs3");
      }

      if ((orderType & OrderTypes.StopTeachMode) > 0 && !hasCs3)
      {
        throw new ArgumentException("Cannot start teach without Cs3");
      }

      // Start and stop teach cannot share one order, even when Cs3 is present.
      if ((orderType & OrderTypes.StartTeachMode) > 0 && (orderType & OrderTypes.StopTeachMode) > 0)
      {
        throw new ArgumentException("Start and stop teach in the same order");
      }

      if ((orderType & OrderTypes.HybridFlashChecksum) > 0 || (orderType & OrderTypes.HybridFlashData) > 0)
      {
        bool hasFirmware = FirmwareBundle != null;
        if (!hasFirmware)
        {
          throw new ArgumentException("Hybrid flash order requires registered firmware files");
        }
      }
      
      // Only checked when capabilities are known; with null Capabilities a SmartLockV2Cfg value is
      // accepted.
      if (DataSet.DaConfiguration.Count > 0 
          && !DataSet.DaConfiguration[0].IsSmartLockV2CfgNull()
          && Connection.Capabilities != null
          && !Connection.Capabilities.IsSmartLock())
      {
        throw new ArgumentException("SmartLockV2Cfg set for non SmartLock module");
      }
    }

    /// <summary>
    /// Requires InitFromDataSet to have run. A part that throws stays at the queue head with its
    /// OrderDone bit clear, and the exception leaves Execute, so the start time is set but the
    /// finish time, Done and Progress 100 are not.
    /// </summary>
    public void Execute()
    {
      DataSet.DaOrders[0].ExecutionStartTime = DateTime.Now;

      // One context is shared by all parts of this run; AbstractUpdate parts read UpdateNrInModule
      // from it and record a failed update there.
      var context = new OrderContext();

      if (DetectedBootloaderType == BootloaderType.None)
      {
        var masterEntry = Connection.ReadMekmMaster();
        // The module's current update number, which update parts compare with their own numbers to
        // decide whether they are obsolete.
        context.UpdateNrInModule = masterEntry.UpdateNr;

        if (ShouldReadAccVersion)
        {
          Log.Debug("Try to read ACC version");

          // Tries are cut to 2 only for the ACC query and restored in finally, even when the query
          // throws.
          int previousCnt = Connection.MaxCommandTries;
          Connection.MaxCommandTries = 2;

          try
          {
            //Version der Antenne ausgeben
            AccGetStatusResponse? accGetStatusResponse = null;
            try
            {
              accGetStatusResponse = Connection.AccGetStatus();
            }
            catch (CommandNotSupportedException)
            {
              // A CommandNotSupportedException is treated as a missing ACC and does not stop the
              // order; the ACC fields in DaState are then left untouched, and other exceptions
              // still propagate.
              Log.Info("Timeout fetching ACC version (expected for passive modules)");
            }

            if (accGetStatusResponse != null)
            {
              var statusResponse = accGetStatusResponse.Value;
              var accFirmwareVersion = statusResponse.Version;
              DataSet.DaState[0].DeviceVersionLong = accFirmwareVersion;

              Log.Debug("MEKM Device version long: " + DataSet.DaState[0].DeviceVersionLong);

              DeviceVersionStringFactory factory = new DeviceVersionStringFactory();
              if (ExecutingDriver != null)
              {
                factory.SetDefaultDeviceKey(ExecutingDriver.GetDefaultAccDeviceKey());
              }

              factory.AddDeviceVersion(accFirmwareVersion);

              DataSet.DaState[0].DeviceVersion = factory.BuildString();

              // The V6 suffix is appended only when the connection holds V6 info, turning
              // DeviceVersion into the ACC string followed by ";V6:" and the application version.
              var v6info = (V6GetInfoResponse) Connection.GetAttribute(ConnectionAttribute.V6GetInfoResponse);
              if (v6info != null)
              {
                DataSet.DaState[0].DeviceVersionLong +=
                  $";V6:{v6info.ApplicationVersion} Build {v6info.BuildStamp}";

                DataSet.DaState[0].DeviceVersion += $";V6:{v6info.ApplicationVersion}";
              }

              Log.DebugFormat("MEKM DeviceVersion: {0}, DeviceVersionLong: {1}",
                              DataSet.DaState[0].DeviceVersion,
                              DataSet.DaState[0].DeviceVersionLong);
            }
          }
          finally
          {
            Connection.MaxCommandTries = previousCnt;
          }
        }
        else
        {
          Log.Debug("Fetch of ACC version disabled for this order (driver)");
        }

        DataSet.DaState[0].HybridType = Connection.HybridType;
        DataSet.DaState[0].HybridVersion = Connection.HybridVersion;

        // Calculate Hybrid memory size

        var configBlock0 = Connection.ReadConfigBlock0();

        // Memory size is ConfigBlock1Address + 1 minus the config block count and the fixed
        // transponders: address 100, 4 blocks and 2 transponders give 95.
        var transponderCount = Connection.Capabilities.GetNumberOfFixedTransponders();
        DataSet.DaState[0].HybridMemSize = configBlock0.ConfigBlock1Address + 1 - configBlock0.NumberOfConfigBlocks
                                           - transponderCount;

        // Large-memory modules then subtract 10 and add 65532 (2^16 − 4), so 95 becomes 65617.
        if (Connection.Capabilities.UsesLargeMemory())
        {
          DataSet.DaState[0].HybridMemSize -= 10;
          DataSet.DaState[0].HybridMemSize += (1 << 16) - 4;
        }

        var gpsAttribute = Connection.GetAttribute(ConnectionAttribute.GpsPosition);
        if (gpsAttribute != null)
        {
          String formattedPosition = ((GprmcData) gpsAttribute).ToMekmString();
          Log.Debug("Setting GPS position to " + formattedPosition);
          DataSet.DaState[0].Position = formattedPosition;
        }
        else
        {
          // Without a GPS attribute, Position is set to an empty string rather than kept as
          // loaded.
          DataSet.DaState[0].Position = String.Empty;
        }
      }
      
      // only execute what needs to be done
      while (_remainingParts.Count > 0)
      {
        // Checked before each part, so an abort during a part that never calls CheckForAbort takes
        // effect when the next part would start.
        if (_isAborted)
        {
          throw new OrderAbortedException();
        }

        var orderPart = _remainingParts.Peek();

        // Handlers are attached before IsObsolete, so errors it raises, such as the obsolete
        // message from AbstractUpdate, also reach DaError.
        orderPart.DriverError += orderPart_DriverError;

        orderPart.OrderProgress += TriggerOrderProgress;

        try
        {
          orderPart.Connection = Connection;
          // Connection and Context are injected here, before IsObsolete, which may read both.
          orderPart.Context = context;

          Log.DebugFormat("{0} Starting OrderPart", orderPart.GetType().Name);

          if (!orderPart.IsObsolete())
          {
            orderPart.Execute();

            Log.DebugFormat("{0} Finished OrderPart", orderPart.GetType().Name);

            // Only executed parts set their order type bit; skipped obsolete parts leave it clear,
            // which the check after the loop reports.
            DataSet.DaOrders[0].OrderDone |= (int) orderPart.OrderType;
          }
          else
          {
            Log.DebugFormat("{0} Skipping obsolete OrderPart", orderPart.GetType().Name);
          }
        }
        finally
        {
          orderPart.DriverError -= orderPart_DriverError;

          orderPart.OrderProgress -= TriggerOrderProgress;
        }

        // Dequeued only after the part ends without an exception, so a failing part is never moved
        // to the finished list.
        _remainingParts.Dequeue();
        _finishedParts.Add(orderPart);

        TriggerOrderProgress(this, null);

        // Drops any OrderDone bits that are not in OrderType, so the final comparison only sees
        // requested work.
        DataSet.DaOrders[0].OrderDone &= DataSet.DaOrders[0].OrderType;
      }

      // A mismatch is only logged; the order still completes with Done set and Progress 100.
      if (DataSet.DaOrders[0].OrderDone != DataSet.DaOrders[0].OrderType)
      {
        Log.InfoFormat("Not all order parts have been processed. OrderDone/OrderType {0}/{1}",
                       DataSet.DaOrders[0].OrderDone,
                       DataSet.DaOrders[0].OrderType);
      }

      DataSet.DaState[0].Done = true;

      DataSet.DaOrders[0].Progress = 100;

      DataSet.DaOrders[0].ExecutionFinishTime = DateTime.Now;

      // Any executed part whose OrderType includes ReadLog, such as SetReadLogDoneFlag, sets this
      // bit.
      if ((DataSet.DaOrders[0].OrderDone & (int) OrderTypes.ReadLog)
          != 0)
      {
        SuccessfullyReadLogbook = true;
      }
    }

    /// <summary>
    ///   触发中止函数
    /// </summary>
    public void Abort()
    {
      // Sets the flag Execute checks between parts and forwards the abort to the part at the queue
      // head, which is the running one during Execute.
      Log.Info("Order Abort");
      _isAborted = true;
      if (_remainingParts.Count > 0)
        _remainingParts.Peek()
                       .Abort();
    }

    private void ReportErrorToDaErrors(
      DriverErrorEventArgs.DriverErrorLevel errorLevel,
      int errorCode,
      string errorText,
      string errorDetail)
    {
      // Codes below 65537 are rejected; orderPart_DriverError always adds 131072, so any
      // non-negative error type passes.
      if (errorCode < 65537)
      {
        throw new ArgumentOutOfRangeException(nameof(errorCode));
      }

      // Null text or detail is stored as an empty string.
      errorText = errorText ?? "";
      errorDetail = errorDetail ?? "";

      var row = DataSet.DaError.NewDaErrorRow();
      row.OrderID = OrderId;
      row.ErrorNr = _nextErrorNr++;

      row.ErrorDate = DateTime.Now;
      row.ErrorLevel = (byte) errorLevel;
      row.ErrorCode = errorCode;
      row.ErrorText = errorText;

      row.ErrorDetail = errorDetail;
      DataSet.DaError.AddDaErrorRow(row);
    }

    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()
                                                                      .DeclaringType);

    //  登记错误
    private void orderPart_DriverError(object sender, DriverErrorEventArgs e)
    {
      // Error type 5, for instance, is stored as code 131077. The exception message and stack
      // trace become ErrorText and ErrorDetail; without an exception both are empty.
      const int orderError = 131072;
      ReportErrorToDaErrors(e.ErrorLevel,
                            orderError + (int) e.ErrorType,
                            e.Exception != null ? e.Exception.Message : "",
                            e.Exception != null ? e.Exception.StackTrace : "");

      // Forward order errors to drivers
      DriverError?.Invoke(sender, e);
    }

    #region DEBUGGING

    /// <summary>
    /// Lists finished and then pending parts by type name, each followed by ", ", e.g. "Order #7:
    /// Completed: [A, ]; Pending: [B, ]".
    /// </summary>
    public override string ToString()
    {
      string output = string.Format("Order #{0}: Completed: [", OrderId);
      foreach (OrderPart o in _finishedParts)
      {
        output += o.GetType().Name + ", ";
      }

      output += "]; Pending: [";
      foreach (OrderPart o in _remainingParts)
      {
        output += o.GetType().Name + ", ";
      }

      output += "]";
      return output;
    }

    /// <summary>
    /// Serialises the whole data set, including any rows Execute has written.
    /// </summary>
    public string ToXml()
    {
      return DataSet.GetXml();
    }

    #endregion DEBUGGING
  }
}
