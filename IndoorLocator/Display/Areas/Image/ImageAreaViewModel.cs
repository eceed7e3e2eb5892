/*
 * Wraps an ImageArea model together with the shared GlobalConfig. AreaModel casts the stored base
 * Area back to ImageArea, and the cast holds because the constructor only ever stores an
 * ImageArea.
 */
using IndoorLocator.Display.Areas;
using SELRONIA.Obdario.IndoorLocator.Model.Config;

namespace IndoorLocator.Display.Areas.Image
{
    public class ImageAreaViewModel : AreaViewModel
    {
        #region IF_AreaBase

        public SELRONIA.Obdario.IndoorLocator.Model.Areas.ImageArea AreaModel
        {
            get { return (SELRONIA.Obdario.IndoorLocator.Model.Areas.ImageArea)base.AreaModel; }
        }

        public ImageAreaViewModel(SELRONIA.Obdario.IndoorLocator.Model.Areas.ImageArea listAreaModel, GlobalConfig globalConfig)
        {
            areaModel_ = listAreaModel;
            GlobalConfig = globalConfig; 
        }

        #endregion
    }
}
