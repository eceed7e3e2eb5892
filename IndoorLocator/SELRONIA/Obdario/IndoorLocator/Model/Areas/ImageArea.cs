namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>An area showing an image (e.g. a logo or a floor plan), stored with the configuration.</summary>
    public class ImageArea : Area
    {
        public byte[] ImageData { get; set; }
    }
}
