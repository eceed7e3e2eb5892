using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
  /// <summary>
  ///   设置读取日志的标记
  /// </summary>
  internal class SetReadLogDoneFlag : OrderPart
  {
    /// <summary>
    ///   构造函数，基类型为ReadLog
    /// </summary>
    public SetReadLogDoneFlag() : base(OrderTypes.ReadLog)
    {
    }

    /// <summary>
    ///   执行函数，用于处理这个订单
    /// </summary>
    public override void Execute()
    {
    }

    /// <summary>
    ///   获取步骤数
    /// </summary>
    public override int GetStepCount()
    {
      // Zero steps: this part adds nothing to progress. Once run, it sets the ReadLog bit, and
      // that bit makes Order set SuccessfullyReadLogbook.
      return 0;
    }
  }
}
