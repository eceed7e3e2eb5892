/*
 * Lets update parts skip themselves by comparing their DaUpdateRow numbers with the module's
 * update number held in the shared OrderContext. Once one update is found obsolete, the context is
 * marked failed and every later AbstractUpdate in the same order is skipped as well.
 */
using System.Reflection;
using log4net;
using MekmDataSetDa;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;
using SELRONIA.Easykey.NetManager.Orders;

namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
  /// <summary>
  ///   订单对象接口抽象类
  /// </summary>
  internal abstract class AbstractUpdate : OrderPart
  {
    //更新对象数
    protected DataSetDa.DaUpdateRow UpdateRow;

    /// <summary>
    ///   构造函数
    /// </summary>
    /// <param name="updateRow"></param>
    /// <param name="orderType"></param>
    public AbstractUpdate(DataSetDa.DaUpdateRow updateRow, OrderTypes orderType) : base(orderType)
    {
      UpdateRow = updateRow;
    }

    /// <summary>
    /// Checks in this order: a failed earlier update, UpdateNr 0 (always run), a module number
    /// above UpdateNr (already applied), and a module number below NeedUpdateNr, which throws
    /// MekmDependencyException instead of returning. With module 5, UpdateNr 4 is skipped, UpdateNr
    /// 6 with NeedUpdateNr 5 runs, and NeedUpdateNr 6 throws.
    /// </summary>
    public override bool IsObsolete()
    {
      bool res = false;

      if (Context.UpdateFailed)
      {
        res = true;
      }
      else if (UpdateRow.UpdateNr == 0)
      {
        res = false;
      }
      else if (Context.UpdateNrInModule > UpdateRow.UpdateNr)
      {
        res = true;
      }
      else if (Context.UpdateNrInModule < UpdateRow.NeedUpdateNr)
      {
        res = true;
        throw new MekmDependencyException();
      }

      if (res)
      {
        Log.WarnFormat("OrderPart is obsolete. Update #{0}, needed #{1}, module #{2}", UpdateRow.UpdateNr, UpdateRow.NeedUpdateNr, Context.UpdateNrInModule);

        // Raised as a MESSAGE-level error, which Order stores in DaError and forwards.
        InvokeDriverError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.MESSAGE,
                                                   DriverErrorEventArgs.DriverErrorType.CellsOrderObsolete,
                                                   new object[]
                                                   {
                                                     UpdateRow.UpdateNr,
                                                     UpdateRow.NeedUpdateNr,
                                                     Context.UpdateNrInModule
                                                   }));

        Context.UpdateFailed = true;
      }

      return res;
    }

    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
  }
}
