/*
 * Writes the MEK_KonfigByte1 column of one configuration row to the module as a ModPlusConfigByte1
 * value in a single step. Its order type is None, so finishing it adds no bit to the order's
 * OrderDone.
 */
using System.Reflection;
using log4net;
using SELRONIA.Easykey.Hybrid;
using static SELRONIA.Easykey.Hybrid.MEKHybridProtocol;
using MekmDataSetDa;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
  /// <summary>
  /// 写入ModPlusConfigByte1
  /// </summary>
  class WriteModPlusConfigByte1 : OrderPart
  {
    /// <summary>
    /// 配置行
    /// </summary>
    private readonly MekmDataSetDa.DataSetDa.DaConfigurationRow _daConfigurationRow;

    public WriteModPlusConfigByte1(MekmDataSetDa.DataSetDa.DaConfigurationRow daConfigurationRow) : base(OrderTypes.None)
    {
      this._daConfigurationRow = daConfigurationRow;
    }

    public override void Execute()
    {
      Log.Info("WriteModPlusConfigByte1");
      // The column value is cast straight to the enum, so its bits pass through unchanged.
      Connection.WriteModPlusConfigByte1((ModPlusConfigByte1) _daConfigurationRow.MEK_KonfigByte1);
    }

    public override int GetStepCount()
    {
      return 1;
    }

    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
  }
}
