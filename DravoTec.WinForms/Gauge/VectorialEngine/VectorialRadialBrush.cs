/*
 * Builds a GDI+ radial gradient brush for a gauge shape from a center, focus and radius read off
 * an XML element, and persists those values. Process parses the cx, cy, r, fx and fy attributes
 * into fields, passes every other attribute to the base class, records the three values in a
 * PropertyManager, then reads the gradient stops. CreateBrush sizes the gradient from the shape,
 * not from the stored radius. Each value lives both in a field and in the manager, and Load,
 * Process and the Reset methods write to both so they stay equal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Xml;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
    /// <summary>
    /// Radial variant of VectorialBrush; the PropertyManager tracks which of its three values are
    /// set or dirty for saving, loading and state restore.
    /// </summary>
    internal sealed class VectorialRadialBrush : VectorialBrush, IPropertyManagerContainer
    {
        // the name of all supported properties
        private static readonly string[] PropertyNames = new string[3] {
            "Center",
            "Focus",
            "Radius",
        };

        /// <summary>
        /// Indexed by the PropertyIndex constants; it is the source of the set and dirty flags used
        /// by Save, Load and ResolveNestedProperties.
        /// </summary>
        private PropertyManager Properties = new PropertyManager(PropertyNames, new int[0]);
        private PointF m_center;
        private PointF m_focus;
        private float m_radius;

        public PointF Center
        {
            get { return m_center; }
        }

        public PointF Focus
        {
            get { return m_focus; }
        }

        public float Radius
        {
            get { return m_radius; }
        }

        public override Brush CreateBrush(PathShape shape, byte transparency, StyledElement mask, IGraphicsEx g)
        {
            PathGradientBrush brush;
            PointF[] centerPointArray;

            // The extent comes from the shape rather than m_radius: GetNewRadius asks
            // VectorUtils.MaxDistanceToRect for a distance from the center to the shape's options.
            float r = GetNewRadius(shape);

            GraphicsPath path = new GraphicsPath();
            // A circle centred on m_center; for example, center (10,20) and r 5 give a bounding
            // square at (5,15) of size 10 by 10.
            path.AddEllipse(m_center.X - r, m_center.Y - r, r * 2, r * 2);
            // The center sits in an array because Matrix.TransformPoints works on arrays in place;
            // it must go through the same matrix as the path so the brush's center point stays at
            // the transformed circle's center.
            centerPointArray = new PointF[1] { m_center };

            Matrix transform = GetTransform();
            // With no transform, the path and the center point stay in shape coordinates.
            if (transform != null)
            {
                path.Transform(transform);
                transform.TransformPoints(centerPointArray);
            }

            brush = new PathGradientBrush(path);
            brush.InterpolationColors = CreateAdjustedColorBlend(shape);
            brush.CenterPoint = centerPointArray[0];
            brush.WrapMode = WrapMode.Clamp;
            return brush;
        }

        public override bool ComputeAdjustedStartAndEndPoints(PathShape shape, out PointF ptStart, out PointF ptEnd)
        {
            // Yields a vertical segment running from the center toward positive Y by the
            // shape-derived radius; center (10,20) with radius 5 gives an end of (10,25).
            ptStart = m_center;
            ptEnd = new PointF(m_center.X, m_center.Y + GetNewRadius(shape));
            return true;
        }

        public override PointF Start
        {
            get { return m_center; }
        }

        /// <summary>
        /// Unlike ComputeAdjustedStartAndEndPoints, this uses the stored radius, so the two can
        /// differ for the same brush.
        /// </summary>
        public override PointF End
        {
            get { return new PointF(m_center.X, m_center.Y + m_radius); }
        }

        public override Boolean InvertColorBlend
        {
            get { return true; }
        }

        public float GetNewRadius(PathShape shape)
        {
            return VectorUtils.MaxDistanceToRect(m_center, shape.Options);
        }

        /// <summary>
        /// The three values are zeroed first, so any attribute missing from the element leaves zero
        /// rather than a value from an earlier call.
        /// </summary>
        public override void Process(XmlReader xmlReader, GroupInfo groupInfo)
        {
            //optional
            m_center = new PointF();
            m_radius = 0f;
            m_focus = new PointF();

            // An element with no attributes returns here, before the manager is updated and before
            // any stops are read.
            if (!xmlReader.MoveToFirstAttribute())
            {
                return;
            }

            do
            {
                string strName = xmlReader.Name;
                string strValue = xmlReader.Value;

                // Each coordinate is assigned on its own, so fx without fy keeps a focus Y of
                // zero.
                switch (strName)
                {
                    case "cx":
                        // Single.Parse throws on a malformed number and uses the invariant
                        // number format.
                        m_center.X = Single.Parse(strValue, CultureInfo.InvariantCulture);
                        break;

                    case "cy":
                        m_center.Y = Single.Parse(strValue, CultureInfo.InvariantCulture);
                        break;

                    case "r":
                        m_radius = Single.Parse(strValue, CultureInfo.InvariantCulture);
                        break;

                    case "fx":
                        m_focus.X = Single.Parse(strValue, CultureInfo.InvariantCulture);
                        break;

                    case "fy":
                        m_focus.Y = Single.Parse(strValue, CultureInfo.InvariantCulture);
                        break;

                    // Any other attribute name goes to the base ProcessAttribute together with the
                    // group info.
                    default:
                        ProcessAttribute(strName, strValue, groupInfo);
                        break;
                } //switch
            }
            while (xmlReader.MoveToNextAttribute());

            // These run only after every attribute is read, so the manager gets the parsed values
            // and the zero defaults for attributes that were absent.
            Properties.Set<PointF>(m_center, PropertyIndex.Center);
            Properties.Set<PointF>(m_focus, PropertyIndex.Focus);
            Properties.Set<float>(m_radius, PropertyIndex.Radius);

            // Read moves past the element start, and MoveToContent then skips whitespace, comments
            // and processing instructions so ReadStopInfos begins on the next content node.
            xmlReader.Read();
            xmlReader.MoveToContent();
            ReadStopInfos(xmlReader, groupInfo);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"), SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
        private PropertyManager.ContainerCollection GetPropertyManagerContainers()
        {
            return null;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // This manager is written at the given level and index, then the base writes its own
            // at level + 1 and index 0; RestorePropertyManagers reads them in the same order, so
            // both methods must change together.
            Properties.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The results are OR-ed, so a property set or dirty in either this class or the base
            // is reported.
            isAnyPropertySet |= Properties.IsAnySet;
            isAnyPropertyDirty |= Properties.IsAnyDirty;
        }

        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // This must mirror the write order in ResolveNestedProperties, reading this manager
            // before the base's.
            Properties.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        protected override void ResetDirty()
        {
            base.ResetDirty();
            Properties.ResetDirty();
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            Properties.MakeSetDirty();
        }

        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);

            // The manager's own state is written before the values, and ShouldSerialize then
            // decides for each value whether it is written.
            Properties.Save(writer);

            if (Properties.ShouldSerialize(writer, PropertyIndex.Center))
            {
                writer.Write("Center", m_center);
            }
            if (Properties.ShouldSerialize(writer, PropertyIndex.Focus))
            {
                writer.Write("Focus", m_focus);
            }
            if (Properties.ShouldSerialize(writer, PropertyIndex.Radius))
            {
                writer.Write("Radius", m_radius);
            }
        }

        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);

            Properties.Load(reader);

            // doc is true when the reader style lacks KeepOldValues; in that case every value not
            // read from the reader is reset to its default, otherwise the current value is kept.
            bool doc = (0 == (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues));
            bool retval = false;

            if (Properties.ShouldSerialize(reader, PropertyIndex.Center))
            {
                PointF value = new PointF();
                retval = reader.Read("Center", ref value);
                if (retval)
                {
                    m_center = Properties.Set<PointF>(value, PropertyIndex.Center);
                }
            }
            if (doc && !retval)
            {
                ResetCenter();
            }

            // retval is cleared so that a successful read of the previous value cannot skip the
            // reset of a missing one.
            retval = false;
            if (Properties.ShouldSerialize(reader, PropertyIndex.Focus))
            {
                PointF value = new PointF();
                retval = reader.Read("Focus", ref value);
                if (retval)
                {
                    m_focus = Properties.Set<PointF>(value, PropertyIndex.Focus);
                }
            }
            if (doc && !retval)
            {
                ResetFocus();
            }

            retval = false;
            if (Properties.ShouldSerialize(reader, PropertyIndex.Radius))
            {
                float radius = 0f;
                retval = reader.Read("Radius", ref radius);
                if (retval)
                {
                    m_radius = Properties.Set<float>(radius, PropertyIndex.Radius);
                }
            }
            if (doc && !retval)
            {
                ResetRadius();
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private bool ShouldSerializeCenter()
        {
            // True once Center has been marked as set in the manager.
            return Properties.IsSet(PropertyIndex.Center);
        }

        [EditorBrowsable(EditorBrowsableState.Never), SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public void ResetCenter()
        {
            // Reset returns the default, a zero point, which is stored back in the field so the
            // field and the manager agree.
            m_center = Properties.Reset<PointF>(PropertyIndex.Center, new PointF());
        }

        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private bool ShouldSerializeFocus()
        {
            return Properties.IsSet(PropertyIndex.Focus);
        }

        [EditorBrowsable(EditorBrowsableState.Never), SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public void ResetFocus()
        {
            // Same pattern as ResetCenter: the focus goes back to a zero point in both the manager
            // and the field.
            m_focus = Properties.Reset<PointF>(PropertyIndex.Focus, new PointF());
        }

        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private bool ShouldSerializeRadius()
        {
            return Properties.IsSet(PropertyIndex.Radius);
        }

        [EditorBrowsable(EditorBrowsableState.Never), SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public void ResetRadius()
        {
            // The radius goes back to zero in both places; CreateBrush does not depend on it
            // because it sizes from the shape.
            m_radius = Properties.Reset<float>(PropertyIndex.Radius, 0f);
        }

        // names of all supported properties
        private static class PropertyIndex
        {
            /// <summary>
            /// These indexes address PropertyNames and the manager's slots, so they must stay in
            /// step with the array's order.
            /// </summary>
            public const int Center = 0;
            public const int Focus = 1;
            public const int Radius = 2;
        }
    }
}
