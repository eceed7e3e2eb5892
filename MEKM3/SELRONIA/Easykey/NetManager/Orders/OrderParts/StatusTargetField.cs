namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    /// <summary>
    /// Which state fields of the order a status read fills: before or after the order.
    /// </summary>
    public enum StatusTargetField
    {
        BeforeOrder,
        AfterOrder
    }
}
