/*
 * Abstract area view model that holds the area model in a protected field. Subclass constructors
 * assign that field, and AreaModel exposes it read-only.
 */
using SELRONIA.Obdario.IndoorLocator.Model;
using SELRONIA.Obdario.IndoorLocator.Model.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas
{
    public abstract class AreaViewModel : AreaBaseViewModel
    {
        protected Area areaModel_;
        #region IF_AreaBase

        public Area AreaModel
        {
            get { return areaModel_; }
        }

        #endregion
    }
}
