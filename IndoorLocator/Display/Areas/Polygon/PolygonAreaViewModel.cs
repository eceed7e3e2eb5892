/*
 * Exposes a polygon area model's vertices as a WPF PointCollection for drawing. The constructor
 * stores the model and the global config. Each read of PointCollection builds a fresh collection
 * from the model's Points, or falls back to three fixed points when there are none, so the polygon
 * always has a shape.
 */
using IndoorLocator.Display.Areas;

namespace IndoorLocator.Display.Areas.Polygon
{
    using System.Windows;
    using System.Windows.Media;
    using IndoorLocator.Util;
    using SELRONIA.Obdario.IndoorLocator.Model;
    using SELRONIA.Obdario.IndoorLocator.Model.Areas;
    using SELRONIA.Obdario.IndoorLocator.Model.Config;
    using SELRONIA.Obdario.IndoorLocator.Model.Util;

    public class PolygonAreaViewModel : AreaViewModel
    {
        /// <summary>
        /// Declared with new: a reference typed as the base class reads the inherited property, not
        /// this one.
        /// </summary>
        public new SELRONIA.Obdario.IndoorLocator.Model.Areas.PolygonArea AreaModel
        {
            get; set;
        }

        public PolygonAreaViewModel(SELRONIA.Obdario.IndoorLocator.Model.Areas.PolygonArea listAreaModel, GlobalConfig globalConfig)
        {
            this.AreaModel = listAreaModel;
            this.GlobalConfig = globalConfig;
        }

        public PointCollection PointCollection
        {
            get
            {
                var points = new PointCollection();

                if (this.AreaModel.Points.Count != 0)
                {
                    foreach (var point in this.AreaModel.Points)
                    {
                        // Coordinates map straight across without scaling: XAxis 10 and YAxis 20
                        // become Point(10, 20).
                        points.Add(new Point(point.XAxis, point.YAxis));
                    }
                }
                else if (this.AreaModel.Points.Count == 0)
                {
                    points = this.AddThenPoints();
                }

                return points;
            }
        }

        // if point collection is empty return 3 fixed placeholder points
        private PointCollection AddThenPoints()
        {
            var points = new PointCollection
            {
                new Point(23, 2),
                new Point(12, 556),
                new Point(4, 89)
            };

            return points;
        }
    }
}
