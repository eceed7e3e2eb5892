/*
 * Lists order error codes: OrderOK is 0, and the other codes follow as 1 to 10 in declared order,
 * ending with OrderSaveError.
 */
namespace MEKM3
{
    public enum OrderErrorCodes
    {
        OrderOK = 0,
        OrderCanceled,
        OrderNotFound,
        OrderConditionNotActive,
        OrderNotAllowedWithRelaisOn,
        OrderDependsOnOtherOrder,
        OrderExecutionException,
        OrderCreateTimeout,
        OrderConnectionLost,
        OrderNotAllowedWithoutTimeSync,
        OrderSaveError
    }
}
