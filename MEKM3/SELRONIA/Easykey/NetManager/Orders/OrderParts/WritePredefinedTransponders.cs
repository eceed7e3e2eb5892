/*
 * Writes two fixed transponder records to the module's EEPROM, but only on modules whose
 * capabilities report HasAppAnd0815Transponders; on other modules the part is skipped as obsolete.
 */
using System;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
  /// <summary>
  ///   写入预定义的转发信息
  /// </summary>
  internal class WritePredefinedTransponders : OrderPart
  {
    //创建构造函数
    public WritePredefinedTransponders() : base(OrderTypes.None)
    {
    }

    public override bool IsObsolete()
    {
      if (!Connection.Capabilities.HasAppAnd0815Transponders())
      {
        return true;
      }

      return base.IsObsolete();
    }


    public override void Execute()
    {
      Connection.WriteEEPromData12ByteTransponder(2, 258L, true, true, UserType.Master | UserType.Maintenance, new DateTime(2063, 12, 29));
      Connection.WriteEEPromData12ByteTransponder(3, 259L, true, true, UserType.Master, new DateTime(2000, 1, 1));
    }

    /// <summary>
    /// Two steps for the two writes; because GetStepProgress is not overridden, progress jumps from
    /// 0 to 2 when the part finishes.
    /// </summary>
    public override int GetStepCount()
    {
      return 2;
    }
  }
}
