namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// Describes an extension of the chart: its name, the text of its configuration action,
    /// its version and the wizard pages that configure it.
    /// </summary>
    public class ExtensionInfo
    {
        public string Name { get; set; }

        public string ActionText { get; set; }

        public int Version { get; set; }

        public string WizardPages { get; set; }

        public override string ToString()
        {
            return Name ?? base.ToString();
        }
    }
}
