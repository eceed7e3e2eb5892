using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRONIA.Obdario.IndoorLocator.Model.Areas
{
    /// <summary>
    /// An area that only counts vehicles: those of the list areas named in SummarizedAreaNames,
    /// or all known vehicles when none is named. RootModel sets AreasSummary.
    /// </summary>
    public class VehicleSummaryArea : Area
    {
        private Dictionary<SummaryStatusTypeEnum, int> _areasSummary = VehicleStatusSummary.Count(new Model.VehicleStatus[0]);

        public FooterFunction FooterFunction { get; set; } = FooterFunction.ExtendedInformation;
        public bool FooterWithStatusNames { get; set; } = true;
        public int SummaryFooterFontSize { get; set; }
        public bool SummaryFooterFontBold { get; set; }
        public List<string> SummarizedAreaNames { get; set; } = new List<string>();

        [XmlIgnore]
        public Dictionary<SummaryStatusTypeEnum, int> AreasSummary
        {
            get { return _areasSummary; }
            set
            {
                _areasSummary = value;
                OnPropertyChanged();
            }
        }
    }
}
