namespace MekmTranslator
{
    /// <summary>
    /// The languages in which the error service returns its known solutions; the solution of a
    /// language stands at index value + 1 of the answer array.
    /// </summary>
    public enum Language
    {
        German = 0,
        English = 1,
    }
}
