namespace MEKM3
{
    /// <summary>
    /// An entry of the encoding choice of the finance import filter: the name shown and the Windows
    /// code page (0 for a code page the user types in).
    /// </summary>
    public class EncodingType
    {
        public EncodingType(string Name, int CodePage)
        {
            this.Name = Name;
            this.CodePage = CodePage;
        }

        public string Name { get; }
        public int CodePage { get; }

        public override string ToString() => Name;
    }
}
