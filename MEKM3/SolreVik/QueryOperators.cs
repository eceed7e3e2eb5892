namespace SolreVik
{
    /// <summary>
    /// The comparison an order query applies to the order ID it is given (its Operator
    /// parameter): 0 takes that order itself as well (&gt;=), any other value only the orders after it.
    /// </summary>
    public enum QueryOperators : byte
    {
        GreaterThan = 1
    }
}
