#pragma warning disable CS1591

using System.Drawing;
using System.Xml.Serialization;

using DravoTec.WinForms.Adornments;
using SysaVo.WinForms.Internal;

using Resources = System.Resources;

namespace DravoTec.WinForms.Internal {
    /// <summary>
    /// The base list joins the frame, display and string ambients with ILinkHost, so one IAmbient
    /// reference covers all of those roles.
    /// </summary>
    public interface IAmbient: IFrameAmbient, IDisplayAmbient, IStringAmbient,  ILinkHost {
        bool DesignMode {
            get;
        }

        //Send events
        Color GetDefaultSeriesColor(int index);
        Color GetPaletteColor(int index);
        bool HasExtensions {
            get;
        }
        bool HasDataSource {
            get;
        }

        ICommand GetCommand(CommandId command);

        Highlight.IHighlightManager HighlightManager { get; }

        ScaleInfoBase ScaleInfo { get;}

        AttributesBase GlobalAttributes {
            get;
        }
        AllSeriesCalculator Calculators {
            get;
        }

        bool IsSeriesVisible (int seriesIndex);
        bool IsSeriesStacked(int seriesIndex);
        /// <summary>
        /// Both axes come back through out parameters, so a caller gets the series' X and Y axes
        /// from one call.
        /// </summary>
        void GetSeriesAxes (int seriesIndex, out AxisX axisX, out AxisY axisY);
        ILegendItemCollection[] LegendBoxItems { get; }

        void RemoveSeriesAttributes (int series);
        void ReplaceAxis(Axis axisOld, Axis axisNew);
        void PrepareGraphics(IGraphicsEx gx);
        void Repaint(RepaintFlags flags);
        void SetFocus();
        void ReloadLegendBox();

        void UpdateScaleInfo(IGraphicsEx gx, bool printing, Rectangle rectFull);
        void OnDataFieldAdded(SysaVo.WinForms.Data.DataField newField);

        void RegisterOverlayItem(IOverlayItem item);
        void UnregisterOverlayItem(IOverlayItem item);
    }

    /// <summary>
    /// Listing IFrameAmbient, IDisplayAmbient, IStringAmbient and ILinkHost again changes nothing
    /// in C#, since IAmbient already inherits them and interface inheritance is transitive.
    /// </summary>
    public interface IDataAmbient: IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient,  ILinkHost {

        // Handlers
        void DataChanged (IData data);
        void DataSizeChanged (IData data);

        void AdjustAxesScale();
        void ResetAxesScale();

        ILabelCollection GetSeriesLegend (IData data);
        ILabelCollection GetValuesLegend (IData data, bool keys);

        void InvalidatePoint (int pointIndex, GalleryProp typeProp, bool invalidatePrevious, bool includeLegend, int extraDistance);

        void ScrollPlotArea (int increment, bool scrollLabels, bool useStep);
       
        void SetData (DataValues data);
        void ClearBindings();

        SysaVo.WinForms.Data.Internal.IDataProvider DataProvider { get; }
        void ReadFromDataProvider(SysaVo.WinForms.Data.Internal.IDataProvider dataProvider);
        object GetDataItemByIndex(int seriesIndex, int pointIndex);
    }
#pragma warning restore CS1591
}
