/*
 * Base for one step of an Order: subclasses supply Execute and GetStepCount, while Order injects
 * Connection and Context, subscribes to OrderProgress and DriverError around each run, and sums
 * the step counts into the order's progress. Abort only sets a flag; a subclass stops when it next
 * calls CheckForAbort, which then throws OrderAbortedException.
 */
using System;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Mekm;

namespace SELRONIA.Easykey.NetManager.Orders
{
  internal abstract class OrderPart
  {
    /// <summary>
    ///   中止状态
    /// </summary>
    private bool _isAborted;

    protected bool ToBeContinued;

    public OrderPart(OrderTypes orderType)
    {
      OrderType = orderType;
    }

    /// <summary>
    ///   命令类型类函数
    /// </summary>
    public OrderTypes OrderType { get; private set; }

    /// <summary>
    ///   EasyKey端传来的连接
    /// </summary>
    internal IoControllerConnection Connection { get; set; }

    /// <summary>
    ///   命令对象参数
    /// </summary>
    internal OrderContext Context { get; set; }


    public event EventHandler OrderProgress;

    public event EventHandler<DriverErrorEventArgs> DriverError;

    /// <summary>
    ///   执行命令函数，由子类实现
    /// </summary>
    public abstract void Execute();

    /// <summary>
    ///   获取命令的步骤数，子类实现
    /// </summary>
    /// <returns></returns>
    public abstract int GetStepCount();

    /// <summary>
    /// Sends null event args; Order's handler ignores them and recomputes progress from every part.
    /// </summary>
    protected void InvokeProgressChanged()
    {
      OrderProgress?.Invoke(this, null);
    }

    protected void InvokeDriverError(DriverErrorEventArgs args)
    {
      DriverError?.Invoke(this, args);
    }

    /// <summary>
    ///   中止函数
    /// </summary>
    public void Abort()
    {
      _isAborted = true;
    }

    /// <summary>
    ///   检查中断状态，如果为True则抛出错误，在业务进程中经常使用
    /// </summary>
    protected void CheckForAbort()
    {
      if (_isAborted)
      {
        throw new OrderAbortedException();
      }
    }

    /// <summary>
    ///   是否为废弃的子类
    /// </summary>
    public virtual bool IsObsolete()
    {
      return false;
    }

    /// <summary>
    /// The default of 0 means a part reports no partial progress, so its steps only count once it
    /// has finished.
    /// </summary>
    public virtual int GetStepProgress()
    {
      return 0;
    }

    public virtual int GetResumedStepsCount()
    {
      return 0;
    }
  }
}
