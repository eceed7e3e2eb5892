namespace DravoTec.WinForms
{
    /// <summary>
    /// Formats of import and export.
    /// </summary>
    public enum FileFormat
    {
        Binary,
        Xml,
        BinaryTemplate,
        XmlTemplate,
        Bitmap,
        Metafile,
        Text,
    }
}
