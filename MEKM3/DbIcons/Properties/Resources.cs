namespace MEKM3.DbIcons.Properties {
    using System.Resources;

    /// <summary>
    /// The pictures of the icon store that are built in by name (MekmIcons.PngRessourceNames).
    /// </summary>
    internal class Resources {
        private static ResourceManager resourceMan;

        internal Resources() {
        }

        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("MEKM3.DbIcons.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
