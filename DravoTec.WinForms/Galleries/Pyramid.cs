/*
 * Paints one data series as a stack of pyramid, cone or funnel segments, and stores the settings
 * for that look. Each property setter records its value in a PropertyManager and then asks the
 * ambient chart to repaint. Save and Load use the same manager, so only values that were set get
 * written, and missing ones can be reset. Paint walks the points and turns each running total into
 * a distance from the apex. It draws each segment through the 3D engine or a compiled data
 * template, and queues the labels so they are painted after every segment. Repaints are requested
 * only once SetAmbient has supplied the ambient, and the template path casts that ambient to a
 * Chart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;
using Binding = SysaVo.WinForms.Internal.Vector.Binding;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// Chart gallery that displays a single series as a pyramid, cone or funnel.
    /// </summary>
    [DesignerSerializer("DravoTec.Designer.GalleryObjSerializer,DravoTec.Designer.8, Version=8.0.6359.22087, Culture=neutral, PublicKeyToken=a1878e2052c08dce",
    "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design")]
    public sealed class Pyramid: IPropertyManagerContainer, IGalleryType, IGallery, IExtension, Internal.IRequiresAmbient, IPersistable, IGalleryDefaults
    {
        /// <summary>
        /// Mirrors PropertyIndex.TemplateIndex, which is the position of "Template" in
        /// propertyNames.
        /// </summary>
        internal const int TemplatePropertyIndex=5;
        private const int defaultFaces=4;
        const double defaultDiameter=0.2;

        /// <summary>
        /// Order matters: each name's position is the index used with the PropertyManager, so it
        /// must match the constants in PropertyIndex.
        /// </summary>
        static readonly string[] propertyNames={"Faces", "Shadow2D", "Separation", "DistributeHeight", "Style", "Template"};

        /// <summary>
        /// Stays null until SetAmbient runs; InvalidateForWizard does nothing while it is null.
        /// </summary>
        Internal.IAmbient ambient;
        int faces=defaultFaces;
        bool shadow2D;
        int separation=5;
        bool distributeHeight=true;
        /// <summary>
        /// Fraction of the plot height used as the funnel neck height; no property sets it.
        /// </summary>
        double diameter=defaultDiameter;
        PyramidStyle style=PyramidStyle.UprightPyramid;
        /// <summary>
        /// The default template object is also used as a sentinel. DataTemplate returns null while
        /// this still equals the default.
        /// </summary>
        VectorPyramidValue template=(VectorPyramidValue)VectorPyramidTemplate.Default;
        /// <summary>
        /// Lazily compiled form of template.Template. It is cleared whenever the template may have
        /// changed (Template setter, Load), so the next access recompiles it.
        /// </summary>
        DataTemplate compiledTemplate;
        PropertyManager propertyManager=new PropertyManager(propertyNames, new int[0]);

        public Pyramid()
        {
        }

        private PropertyManager.ContainerCollection GetNestedContainers()
        {
            // Built fresh on every call, so it always wraps the template object that is current at
            // that moment.
            PropertyManager.ContainerCollection containers=new PropertyManager.ContainerCollection(1);
            containers.Add((IPropertyManagerContainer)template, PropertyIndex.TemplateIndex);
            return containers;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int ver, int itemId, bool defaultContext, out bool somethingWritten, out bool writeDefault)
        {
            // Own state is written first and the nested template state second, one version level
            // deeper. RestorePropertyManagers reads in the same order, so the two must stay in
            // step.
            propertyManager.SaveState(writer, ver, itemId);
            // Both flags start false; the nested resolve may set them through its ref parameters.
            writeDefault = somethingWritten = false;
            GetNestedContainers().ResolveNestedProperties(ref propertyManager, writer, ver+1, 0, defaultContext, ref somethingWritten, ref writeDefault);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int ver, int itemId, bool defaultContext)
        {
            // Mirrors ResolveNestedProperties: restore own state, then the nested template at
            // ver+1.
            propertyManager.RestoreFromState(reader, ver, itemId);
            GetNestedContainers().RestorePropertyManagers(ref propertyManager, reader, ver+1, 0, defaultContext);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            GetNestedContainers().ResetDirty(ref propertyManager);
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            GetNestedContainers().MakeSetDirty(ref propertyManager);
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            // Each property below is written only when the manager reports it should be serialized
            // for this writer, so unset properties keep their defaults on reload.
            propertyManager.Save(writer);

            if (propertyManager.ShouldSerialize(writer, PropertyIndex.FacesIndex)) writer.Write("Faces", faces);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.Shadow2DIndex)) writer.Write("Shadow2D", shadow2D);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.SeparationIndex)) writer.Write("Separation", separation);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.DistributeHeightIndex)) writer.Write("DistributeHeight", distributeHeight);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.StyleIndex)) writer.WriteEnum("Style", (ulong)(int)style, typeof(PyramidStyle));
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.TemplateIndex)) writer.WriteObject("Template", template, typeof(VectorPyramidValue));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            propertyManager.Load(reader);
            // When bit 0 of the reader's style is clear, every property that is absent from the
            // stream is reset to its default instead of keeping its current value.
            bool resetMissing=((int)((IPersistBase)reader).Style & 1)==0;
            // Reset to false before each property, so a property that was skipped is treated as
            // not read.
            bool read=false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.FacesIndex))
            {
                int value=0;
                read=reader.Read("Faces", ref value);
                if (read)
                    faces=propertyManager.Set(value, PropertyIndex.FacesIndex);
            }

            // The Reset methods also request a repaint through InvalidateForWizard.
            if (resetMissing && !read)
                ResetFaces();

            read=false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.Shadow2DIndex))
            {
                bool value=false;
                read=reader.Read("Shadow2D", ref value);
                if (read)
                    shadow2D=propertyManager.Set(value, PropertyIndex.Shadow2DIndex);
            }

            if (resetMissing && !read)
                ResetShadow2D();

            read=false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.SeparationIndex))
            {
                int value=0;
                read=reader.Read("Separation", ref value);
                if (read)
                    separation=propertyManager.Set(value, PropertyIndex.SeparationIndex);
            }

            if (resetMissing && !read)
                ResetSeparation();

            read=false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.DistributeHeightIndex))
            {
                bool value=false;
                read=reader.Read("DistributeHeight", ref value);
                if (read)
                    distributeHeight=propertyManager.Set(value, PropertyIndex.DistributeHeightIndex);
            }

            if (resetMissing && !read)
                ResetDistributeHeight();

            read=false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.StyleIndex))
            {
                PyramidStyle value=(PyramidStyle)(int)reader.ReadEnum("Style", typeof(PyramidStyle), out read);
                if (read)
                    style=propertyManager.Set(value, PropertyIndex.StyleIndex);
            }

            if (resetMissing && !read)
                ResetStyle();

            read=false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.TemplateIndex))
            {
                VectorPyramidValue value=(VectorPyramidValue)reader.ReadObject("Template", template, typeof(VectorPyramidValue), out read);
                if (read)
                    template=propertyManager.Set(value, PropertyIndex.TemplateIndex);
            }

            // The template has no Reset method, so it is reset inline to the default template
            // object.
            if (resetMissing && !read)
                template=propertyManager.Reset(PropertyIndex.TemplateIndex, (VectorPyramidValue)VectorPyramidTemplate.Default);

            // Forces DataTemplate to recompile from whatever template was loaded.
            compiledTemplate=null;
        }

        private bool ShouldSerializeFaces()
        {
            return propertyManager.IsSet(PropertyIndex.FacesIndex);
        }

        /// <summary>
        /// Resets the number of faces to the default value.
        /// </summary>
        /// <seealso cref="Faces"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFaces()
        {
            // The manager's Reset returns the default that was passed in, which is then stored in
            // the field; the other Reset methods follow the same pattern.
            faces=propertyManager.Reset(PropertyIndex.FacesIndex, defaultFaces);
            InvalidateForWizard();
        }

        private bool ShouldSerializeShadow2D()
        {
            return propertyManager.IsSet(PropertyIndex.Shadow2DIndex);
        }

        /// <summary>
        /// Resets the shadow property back to its default value.
        /// </summary>
        /// <seealso cref="Shadow2D"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetShadow2D()
        {
            shadow2D=propertyManager.Reset(PropertyIndex.Shadow2DIndex, false);
            InvalidateForWizard();
        }

        private bool ShouldSerializeSeparation()
        {
            return propertyManager.IsSet(PropertyIndex.SeparationIndex);
        }

        /// <summary>
        /// Resets the separation of value to its default value.
        /// </summary>
        /// <seealso cref="Separation"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSeparation()
        {
            // 5 matches the field initializer and the Separation DefaultValue attribute.
            separation=propertyManager.Reset(PropertyIndex.SeparationIndex, 5);
            InvalidateForWizard();
        }

        private bool ShouldSerializeDistributeHeight()
        {
            return propertyManager.IsSet(PropertyIndex.DistributeHeightIndex);
        }

        /// <summary>
        /// Resets the DistributeHeight property to its default value.
        /// </summary>
        /// <seealso cref="DistributeHeight"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDistributeHeight()
        {
            distributeHeight=propertyManager.Reset(PropertyIndex.DistributeHeightIndex, true);
            InvalidateForWizard();
        }

        private bool ShouldSerializeStyle()
        {
            return propertyManager.IsSet(PropertyIndex.StyleIndex);
        }

        /// <summary>
        /// Resets the pyramid style to its default value.
        /// </summary>
        /// <seealso cref="Style"/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetStyle()
        {
            style=propertyManager.Reset(PropertyIndex.StyleIndex, PyramidStyle.UprightPyramid);
            InvalidateForWizard();
        }

        private DataTemplate DataTemplate
        {
            get
            {
                // No compiled template is produced for a null template, for the default template
                // object, or for empty template text. GetAttribute, GetAttributeKeys and
                // PaintFaces all read this property.
                if ((object) template == null || (VectorPyramidTemplate)template == VectorPyramidTemplate.Default || String.IsNullOrEmpty(template.Template))
                    return null;

                if (compiledTemplate == null)
                {
                    // Compiled once and cached until compiledTemplate is cleared.
                    compiledTemplate = new DataTemplate(template.Template, new ResourceDictionary.ResourceKeyParser(TemplateBinder.ResourceKeyParser));
                }

                return compiledTemplate;
            }
        }

        object IGalleryDefaults.GetAttribute(AttributeCode code)
        {
            // Without a compiled template this gallery supplies no default attributes.
            if (DataTemplate != null)
                return DataTemplate.GetDefaultValue(code);

            return null;
        }

        IEnumerator IGalleryDefaults.GetAttributeKeys()
        {
            if (DataTemplate != null)
                return DataTemplate.GetDefaultValueKeys();

            return null;
        }

        void Internal.IRequiresAmbient.SetAmbient(Internal.IAmbient ambient)
        {
            this.ambient=ambient;
        }

        int IGalleryType.GetNumSeries(int charType)
        {
            // One series regardless of chart type, which matches GalleryProp.OneSeries below.
            return 1;
        }

        GalleryProp IGalleryType.GetProperties(int gallery)
        {
            return GalleryProp.OneSeries | GalleryProp.NoDetect | GalleryProp.Percentage | GalleryProp.NoCluster | GalleryProp.AcumSeries;
        }

        object IGalleryType.GetAttr(int gallery, GalleryAttribute attrib, object pMark, PaintMarkBase prim)
        {
            if (attrib==GalleryAttribute.Highlight)
                return Gallery.Pie; // Pyramid looks like a pie, thus highlight like a pie

            return null;
        }

        void IGalleryType.Paint(PaintMarkBase prim, AttributesBase[] attrs, LogicalItem[][] items)
        {
            // pli is filled here and then passed by ref to every label in the loop.
            PercLabelInfo pli;
            prim.InitPercentageLabel(attrs[0], out pli);

            int series=attrs[0].seriesIndex;
            IData data=prim.m_scaleInfo.m_data;
            int nPoints=data.Points;
            double pieSum, pieMax;
            // pieTotal divides each running sum into a fraction of the full height or area. pieSum
            // and pieMax are not used further.
            double pieTotal=data.GetSeriesTotal(series, out pieSum, out pieMax);
            Rectangle rc=prim.m_plotAreaBounds;
            // Removes the space taken by the 3D projection: width and height shrink, and the top
            // edge moves down by the same amount.
            rc.Width-=prim.m_scaleInfo.m_3DProyectionWaste;
            rc.Y+=prim.m_scaleInfo.m_3DProyectionWaste;
            rc.Height-=prim.m_scaleInfo.m_3DProyectionWaste;

            if (rc.Height<=0)
                return;

            int height=rc.Height;
            int width=rc.Width;
            int separ=separation;
            // Height left for the segments once the gaps between points are removed; n points have
            // n-1 gaps.
            int usableHeight=height-separ*(nPoints-1);

            // Only reachable with at least two points, because rc.Height is positive here. The gap
            // is then shrunk to fit. Example: height 40, 11 points, separation 5 gives usable −10,
            // so separ becomes (40−10)/10 = 3 and usableHeight becomes 40−30 = 10.
            if (usableHeight<=0)
            {
                separ=(height-(nPoints-1))/(nPoints-1);
                usableHeight=height-separ*(nPoints-1);
            }

            // Area of the triangle formed by the full height and width. Area mode maps fractions
            // of this area back to heights.
            double totalArea=(double)height*(double)rc.Width/2d;
            // Height-to-width ratio. In area mode, pos = sqrt(2·area·proy) inverts area =
            // pos²·width/(2·height), which is the area of the triangle from the apex down to pos.
            double proy=(double)height/(double)width;
            // The series border effect is cast and merged into the face flags.
            Face faceFlag=Face.Left | Face.Right | Face.Front | Face.Back | (Face)(int)attrs[0].borderEffect;

            if (!prim.IsFlag(AttributesFlags.Show3D) && !shadow2D)
                faceFlag|=Face.NoShadows;

            // With gaps between segments each one needs its own top and bottom caps; without gaps
            // only the last index gets them, a few lines further down.
            if (separ!=0)
                faceFlag|=Face.Top | Face.Bottom;

            bool inverted=this.IsInverted;
            int pyramidHeight, direction, apexY, baseY;

            // Positions are measured from the apex. In the upright case the apex is the plot top
            // and y grows downward; when inverted, direction and pyramidHeight are negated and the
            // apex is the plot bottom.
            if (!inverted)
            {
                pyramidHeight=height;
                direction=1;
                apexY=rc.Y;
                baseY=rc.Bottom;
            }
            else
            {
                pyramidHeight=-height;
                direction=-1;
                apexY=rc.Bottom;
                baseY=rc.Y;
            }

            Point3D pt0=new Point3D(), pt1=new Point3D();
            pt0.x=rc.Left;
            // Seeded one gap beyond the base and apex so that the first loop step, which adds or
            // subtracts separ again, lands exactly on apexY (forward) or baseY (reverse).
            pt0.y=baseY+direction*separ;
            pt0.z=0;

            pt1.x=rc.Right;
            pt1.y=apexY-direction*separ;
            pt1.z=prim.m_scaleInfo.m_zMax;

            // Chooses which end is drawn first, depending on the X rotation angle and on whether
            // the shape is inverted.
            bool reverseOrder=inverted?(prim.m_engine3D.AngleX>90):(prim.m_engine3D.AngleX<=90);
            int step, index;

            // Hit testing walks the points in the opposite order to painting. The loop stops at
            // the first hit, so the segment painted last, which is on top, wins.
            if (reverseOrder!=prim.m_hitTesting)
            {
                step=-1;
                index=nPoints-1;
            }
            else
            {
                step=1;
                index=0;
            }

            int nFaces;
            // The Faces property only applies in 3D; 2D always uses four faces.
            if (prim.IsFlag(AttributesFlags.Show3D))
                nFaces=faces;
            else
                nFaces=4;

            bool round;
            // Cones are always round, pyramids never are, and the funnel is round only in 3D or
            // when the 2D shadow is shown.
            if (style==PyramidStyle.UprightCone || style==PyramidStyle.InvertedCone)
                round=true;
            else if (style==PyramidStyle.Funnel)
                round=shadow2D || prim.IsFlag(AttributesFlags.Show3D);
            else
                round=false;

            int centerX=(rc.Right+rc.Left)/2;
            double physicalSum=0;
            List<PaintAction> percLabels = new List<PaintAction>();

            // Only the funnel has a neck. Example: height 200 and width 100 give neckHeight 40,
            // proy 2 and neckWidth 20, and neckDepth is 40/200 of zMax.
            int neckHeight=(style==PyramidStyle.Funnel)?(int)(diameter*height):0;
            int neckWidth=(int)(neckHeight/proy);
            int neckDepth=neckHeight*prim.m_scaleInfo.m_zMax/height;
            // Int32.MaxValue marks "no segment drawn yet" for the funnel neck test.
            int lastPos=Int32.MaxValue;
            Point3D neck0=new Point3D(), neck1=new Point3D();

            // The neck box is centred in x and z and padded by one pixel on each side.
            neck0.x=centerX-neckWidth/2-1;
            neck0.z=(prim.m_scaleInfo.m_zMax-neckDepth)/2-1;

            neck1.x=centerX+neckWidth/2+1;
            neck1.z=(prim.m_scaleInfo.m_zMax+neckDepth)/2+1;

            for (int n=0; n<nPoints; n++, index+=step)
            {
                double value=data.Y[series, index];

                // Hidden values are skipped entirely: they add nothing to physicalSum, and lastPos
                // keeps the previous segment's value.
                if (DataUnit.IsValueHidden(value))
                    continue;

                // Negative values count by magnitude.
                value=Math.Abs(value);
                physicalSum+=value;

                int pos;

                if (step>=0)
                {
                    // Height mode example: values 10, 30, 60 with pieTotal 100, usableHeight 90
                    // and separ 5 give pos 9, 36+5 = 41 and 90+10 = 100 for indexes 0, 1 and 2.
                    if (distributeHeight)
                        pos=(int)(physicalSum/pieTotal*usableHeight)+separ*index;
                    else
                    {
                        // Area mode example: height 100 and width 50 give totalArea 2500 and proy
                        // 2. A quarter of the total gives area 625, so pos = sqrt(2·625·2) = 50.
                        double area=physicalSum*totalArea/pieTotal;
                        pos=(int)Math.Sqrt(Math.Abs(2d*area*proy));
                    }

                    // Forward order: this segment starts one gap past the previous end and ends at
                    // pos from the apex.
                    pt0.y=pt1.y+direction*separ;
                    pt1.y=apexY+direction*pos;
                }
                else
                {
                    // Reverse order starts from the last point, so pos is measured back from the
                    // far end. The gap term counts the gaps still between this index and the end.
                    if (distributeHeight)
                        pos=height-((int)(physicalSum/pieTotal*usableHeight)+separ*(nPoints-index-1));
                    else
                    {
                        double area=totalArea-physicalSum/pieTotal*totalArea;
                        pos=(int)Math.Sqrt(Math.Abs(2d*area*proy));
                    }

                    // Reverse order: the new end sits one gap before the previous start, and the
                    // new start is at pos from the apex.
                    pt1.y=pt0.y-direction*separ;
                    pt0.y=apexY+direction*pos;
                }

                // Distance from the plot edge on the base side to this segment's pt1 edge. It is
                // passed to the engine together with pyramidHeight.
                int distance=inverted?(rc.Y-pt1.y):(rc.Bottom-pt1.y);
                Flag3D flag=Flag3D.None;

                if (!prim.IsFlag(AttributesFlags.Show3D) && !shadow2D)
                    flag|=Flag3D.NoShadow;

                if (prim.IsFlag(AttributesFlags.InternalBorder))
                    flag|=Flag3D.InternalBorder;

                // Per-point attributes take the series attributes as their starting point.
                AttributesBase attr=prim.GetPointAttributes(attrs[0], index);
                Face pointFaceFlag=faceFlag;

                // The last index always gets top and bottom caps, even with zero separation.
                if (index==nPoints-1)
                    pointFaceFlag|=Face.Top | Face.Bottom;

                Brush brush=prim.GetFillBrush(attr);
                Pen pen=prim.GetBorderPen(attr);
                prim.m_engine3D.SelectColor(prim.m_gx, brush, attr.color, attr.borderEffect);

                // Funnel segments get special handling when they are the first drawn, or when this
                // or the previous position lies inside the neck zone near the apex.
                if (style==PyramidStyle.Funnel && (lastPos==Int32.MaxValue || lastPos<neckHeight || pos<neckHeight))
                {
                    neck0.y=pt0.y;
                    neck1.y=pt1.y;

                    // A partial segment crosses the neck boundary and is drawn as neck plus flared
                    // part. Otherwise it fits wholly inside the neck and is drawn as a single
                    // cylinder or cuboid.
                    bool partial=(step>0)?(pos>=neckHeight):(lastPos>=neckHeight);

                    if (!partial)
                    {
                        if (round)
                            prim.m_engine3D.Cylinder(prim.m_gx, neck0, neck1, brush, pen, null, pointFaceFlag, flag);
                        else
                            prim.m_engine3D.Cuboid(prim.m_gx, neck0, neck1, brush, pen, null, pointFaceFlag, flag);
                    }
                    else
                    {
                        // Neck part: it ends just beyond neckHeight from the apex and is drawn
                        // without a bottom face or border.
                        neck1.y=apexY-neckHeight-1;

                        if (round)
                            prim.m_engine3D.Cylinder(prim.m_gx, neck0, neck1, brush, null, null, pointFaceFlag & ~Face.Bottom, flag);
                        else
                            prim.m_engine3D.Cuboid(prim.m_gx, neck0, neck1, brush, null, null, pointFaceFlag & ~Face.Bottom, flag);

                        int savedY=pt0.y;
                        // Flared part: it starts just inside neckHeight, so it overlaps the neck
                        // by a pixel, and is drawn without a top face or border.
                        pt0.y=apexY-neckHeight+1;

                        if (round)
                            prim.m_engine3D.Cone(prim.m_gx, pt0, pt1, brush, null, null, pointFaceFlag & ~Face.Top, flag, pyramidHeight, distance);
                        else
                            prim.m_engine3D.Pyramid(prim.m_gx, pt0, pt1, brush, null, null, pointFaceFlag & ~Face.Top, flag, pyramidHeight, distance, nFaces);

                        // Restores the segment start so label placement and the next step use the
                        // full segment.
                        pt0.y=savedY;
                    }
                }
                else if (round)
                {
                    prim.m_engine3D.Cone(prim.m_gx, pt0, pt1, brush, pen, null, pointFaceFlag, flag, pyramidHeight, distance);
                }
                else if (String.IsNullOrEmpty(template.Template) || ((Chart)ambient).View3D.Enabled)
                {
                    prim.m_engine3D.Pyramid(prim.m_gx, pt0, pt1, brush, pen, null, pointFaceFlag, flag, pyramidHeight, distance, nFaces);
                }
                else
                {
                    PaintFaces(prim.m_gx, attr, pt0, pt1, flag, pyramidHeight, distance, prim);
                }

                // This point's share of the total, passed to the label text.
                double val=value/pieTotal;

                if (prim.m_hitTesting)
                {
                    // HitTestCheck runs after the segment was drawn, so it tests against that
                    // segment. The first hit records the point and ends the loop.
                    if (prim.HitTestCheck())
                    {
                        prim.SetHitPoint(series, index, true, attrs[0].typeProp);
                        break;
                    }
                }
                else if (attr.pointLabels.visible)
                {
                    // Labels are only queued here. They are painted after the loop so later
                    // segments cannot cover them.
                    PaintPointLabel(prim, attr, percLabels, ref pli, width, height, ref pt0, ref pt1, centerX, apexY, val, index, neckWidth, neckHeight);
                }

                lastPos=pos;
            }

            // Each queued label paints with the position and text captured when it was queued.
            foreach (PaintAction paintLabel in percLabels)
                paintLabel();
        }

        internal void PaintFaces(SysaVo.WinForms.Internal.IGraphicsEx gx, AttributesBase attr, Point3D p0, Point3D p1, Flag3D flag, int height, int distance, PaintMarkBase prim)
        {
            Point3D []aux0=new Point3D[4], aux1=new Point3D[4];
            // Centre of the segment box, which is also the pivot for the horizontal rotation.
            int centerX=(p0.x+p1.x)/2;
            int centerY=(p0.y+p1.y)/2;
            int centerZ=(p0.z+p1.z)/2;
            bool horizontal=(flag&Flag3D.Horizontal)!=0;
            bool odd=((p0.x+p1.x)&1)!=0;

            // Horizontal charts rotate both corners a quarter turn about the centre and keep x
            // ordered. When the x sum is odd, one pixel is taken from the end y.
            if (horizontal)
            {
                Rotate(ref p0, centerX, centerY);
                Rotate(ref p1, centerX, centerY);

                if (p0.x>p1.x)
                    ValueSwapper.a(ref p0.x, ref p1.x);

                if (odd)
                    p1.y=p1.y-1;
            }

            int diffy=p1.y-p0.y;
            // Half extents of the box in x and z, used as the corner radii of the top and bottom
            // faces.
            int halfWx=(p1.x-p0.x)/2;
            int halfWz=(p1.z-p0.z)/2;
            int faceCount=4;
            double angle;

            // With a slope height, each face's radii are reduced by an amount computed from its
            // distance; the face at p0 is diffy further along than the face at p1.
            if (height!=0)
            {
                int tmpX=ValueSwapper.a(distance, halfWx, height);
                int tmpZ=ValueSwapper.a(distance, halfWz, height);
                PrecalcPoints(faceCount, centerX, p1.y, centerZ, halfWx-tmpX, halfWz-tmpZ, aux0, out angle, -1);
                tmpX=ValueSwapper.a(distance+diffy, halfWx, height);
                tmpZ=ValueSwapper.a(distance+diffy, halfWz, height);
                PrecalcPoints(faceCount, centerX, p0.y, centerZ, halfWx-tmpX, halfWz-tmpZ, aux1, out angle, -1);
            }
            else
            {
                // With no slope both faces share one outline. The rightmost corners are snapped to
                // p1.x and copied to the other face at p0.y.
                PrecalcPoints(faceCount, centerX, p1.y, centerZ, halfWx, halfWz, aux0, out angle, p1.x);

                for (int i=0; i<faceCount; i++)
                    aux1[i]=aux0[i];

                for (int i=0; i<faceCount; i++)
                    aux1[i].y=p0.y;
            }

            int polygonCount=4;
            Point[] polygon=null;

            // Builds the front silhouette as a four-point polygon. With four corners, indexes 1
            // and 3 are the left and right extremes (see PrecalcPoints), at the p1 and p0 heights.
            if (height!=0)
            {
                polygon=new Point[polygonCount];
                polygon[0].X=aux0[1].x;
                polygon[0].Y=p1.y;
                polygon[1].X=aux0[3].x;
                polygon[1].Y=p1.y;
                polygon[2].Y=p0.y;
                polygon[2].X=aux1[3].x;
                polygon[3].X=aux1[1].x;
                polygon[3].Y=p0.y;

                if (horizontal)
                {
                    for (int i=0; i<polygonCount; i++)
                        Rotate(ref polygon[i], centerX, centerY);
                }
            }

            // A segment with no height paints nothing.
            if (p1.y==p0.y)
                return;

            DataTemplate dataTemplate=DataTemplate;

            foreach (Binding b in dataTemplate.Bindings)
            {
                // Bindings named "PointsPolygon" or "P" receive the silhouette polygon; every
                // other binding is resolved against the point's attributes.
                if (b.Name == "PointsPolygon" || b.Name == "P")
                    b.Value = polygon;
                else
                    TemplateBinder.ResourceKeyParser(dataTemplate, b, prim, attr, default(LogicalItem));
            }

            dataTemplate.Paint(gx, RectangleF.Empty, 1F, DataTemplatePaintFlags.Enabled);
        }

        private static int PrecalcPoints(int count, int centerX, int y, int centerZ, int radiusX, int radiusZ, Point3D[] points, out double angle, int maxX)
        {
            // Clamps the corner count to the range 2 to 4; a negative count uses its magnitude.
            count=Math.Max(Math.Abs(count), 2);
            count=Math.Min(count, 4);

            double b=2*Math.PI/count;
            double msin=Math.Sin(b);
            double mcos=Math.Cos(b);

            double lastX=1d;
            double lastY=0d;

            // Walks the unit circle by repeated rotation. x uses the sine-like term and z the
            // cosine-like term. For four corners, b = π/2 gives the positions (0,+rz), (−rx,0),
            // (0,−rz), (+rx,0) relative to the centre for indexes 0 to 3.
            for (int i=0; i<count; i++)
            {
                points[i].y=y;
                // Adding 0.5 before Floor rounds to the nearest pixel, which absorbs the tiny
                // error in cos(π/2).
                points[i].x=centerX+(int)Math.Floor(radiusX*lastY+0.5);
                points[i].z=centerZ+(int)Math.Floor(radiusZ*lastX+0.5);

                double tmp=lastX*mcos+lastY*msin;
                lastY=lastY*mcos-lastX*msin;
                lastX=tmp;
            }

            angle=b;

            // When maxX is given, every corner that shares the greatest x is moved to exactly
            // maxX.
            if (maxX!=-1)
            {
                int maxValue=int.MinValue;
                int maxIndex=-1;

                for (int i=0; i<count; i++)
                {
                    if (points[i].x>maxValue)
                    {
                        maxIndex=i;
                        maxValue=points[i].x;
                    }
                }

                if (maxIndex!=-1)
                {
                    for (int i=0; i<count; i++)
                    {
                        if (points[i].x==maxValue)
                            points[i].x=maxX;
                    }
                }
            }

            return count;
        }

        static void Rotate(ref Point3D p0, int cx, int cy)
        {
            // A quarter turn about (cx, cy) that maps each offset (dx, dy) to (−dy, dx). Example
            // with centre (0,0): (0,1) becomes (−1,0).
            int p0x=p0.x, p0y=p0.y;

            p0.x=cx+(cy-p0y);
            p0.y=cy-(cx-p0x);
        }

        static void Rotate(ref System.Drawing.Point p0, int cx, int cy)
        {
            int p0x=p0.X, p0y=p0.Y;

            p0.X=cx+(cy-p0y);
            p0.Y=cy-(cx-p0x);
        }

        private delegate void PaintAction();

        void PaintPointLabel(PaintMarkBase prim, AttributesBase attr,
            List<PaintAction> percLabels, ref PercLabelInfo pli,
            int rcW, int rcH, ref Point3D pt0, ref Point3D pt1, int centerX, int apexY,
            double pieValue, int valueIndex, int neckWidth, int neckHeight)
        {
            StringAlignment alignment=attr.pointLabels.alignment;
            StringAlignment lineAlignment=attr.pointLabels.lineAlignment;

            // In 3D, labels are always aligned Near.
            if (prim.IsFlag(AttributesFlags.Show3D))
                alignment=StringAlignment.Near;

            bool inverted=IsInverted;
            Point3D pt=new Point3D();

            // Picks the label's vertical anchor. Near and Far swap their segment edge when the
            // shape is inverted, so Near stays on the same visual side.
            switch (lineAlignment)
            {
                case StringAlignment.Near:
                    pt.y=inverted?pt1.y:pt0.y;
                    break;
                case StringAlignment.Far:
                    pt.y=inverted?pt0.y:pt1.y;
                    break;
                default:
                    pt.y=(pt0.y+pt1.y)/2;
                    break;
            }

            if (alignment==StringAlignment.Center)
                pt.x=centerX;
            else
            {
                int x;

                // Inside the funnel neck the horizontal offset is half the neck width; elsewhere
                // it is computed from the height below the apex and the half width.
                if (apexY-pt.y<neckHeight && style==PyramidStyle.Funnel)
                    x=-neckWidth/2;
                else
                    x=ValueSwapper.a(pt.y-apexY, rcW/2, rcH);

                // Inversion flips which alignment mirrors the offset about the centre.
                bool mirrored=inverted?(alignment==StringAlignment.Near):(alignment==StringAlignment.Far);

                pt.x=mirrored?(centerX-x):(centerX+x);

                int fontHeight=(int)prim.m_gx.GetFontHeight(attr.pointLabels.font);

                // Moves the anchor half a font height away from the edge, toward the inside for
                // Far and the other way for Near.
                if (alignment==StringAlignment.Far)
                    pt.x-=fontHeight/2;
                else
                    pt.x+=fontHeight/2;
            }

            // The label is anchored at mid depth and then projected to screen coordinates.
            pt.z=prim.m_scaleInfo.m_zMax/2;

            Point anchor=prim.m_engine3D.Project(ref pt);
            // The percentage text can be replaced by the axis label event handler.
            string text=prim.GetPercentageLabel(attr, pli, pieValue, valueIndex);
            text=prim.GetAxisLabelFromEvent(attr.axisY, text);
            attr.Clone();

            percLabels.Add(delegate()
            {
                prim.PaintPointLabelAtLocation(attr, alignment, lineAlignment, text, anchor);
            });
        }

        /// <summary>
        /// Repaints the chart
        /// </summary>
        void InvalidateForWizard()
        {
            // Before SetAmbient has been called there is nothing to notify.
            if (ambient!=null)
                ambient.Repaint(RepaintFlags.Invalidate | RepaintFlags.RefreshSpecialObjects);
        }

        private bool IsInverted
        {
            get
            {
                // Funnel counts as inverted: it is drawn with its apex, which becomes the neck, at
                // the bottom.
                switch (style)
                {
                case PyramidStyle.InvertedCone:
                case PyramidStyle.InvertedPyramid:
                case PyramidStyle.Funnel: return true;
                default: return false;
                }
            }
        }

        /// <summary>
        /// Human-readable description, for debugging purposes
        /// </summary>
        /// <returns>Human-readable string</returns>
        public override string ToString()
        {
            return "Pyramid";
        }

        /// <summary>
        /// Set to true to invert the pyramid. Hides the member because it is no longer used.
        /// </summary>
        [Obsolete("Use Style property instead")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool Inverted
        {
            get { return IsInverted; }
            set
            {
                // The setter only counts InvertedPyramid and InvertedCone as inverted.
                bool inverted=(this.style==PyramidStyle.InvertedPyramid || this.style==PyramidStyle.InvertedCone);

                if (inverted==value)
                    return;

                // Setting it true maps UprightPyramid to InvertedPyramid and any other style to
                // InvertedCone. Setting it false maps InvertedPyramid to UprightPyramid and
                // InvertedCone to UprightCone. It goes through Style, so the change is recorded
                // and a repaint is requested.
                if (value)
                {
                    Style=(this.style==PyramidStyle.UprightPyramid)?PyramidStyle.InvertedPyramid:PyramidStyle.InvertedCone;
                }
                else
                {
                    Style=(this.style==PyramidStyle.InvertedPyramid)?PyramidStyle.UprightPyramid:PyramidStyle.UprightCone;
                }
            }
        }

        /// <summary>
        /// The template of the 3D shape
        /// </summary>
        [DefaultValue(VectorPyramidTemplate.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VectorPyramidValue Template
        {
            get
            {
                return template;
            }
            set
            {
                template=propertyManager.Set(value, PropertyIndex.TemplateIndex);
                // Drops the cached compilation so the next DataTemplate access compiles the new
                // text.
                compiledTemplate=null;
                InvalidateForWizard();
            }
        }

        /// <summary>
        /// Number of simulated faces, at least 3 (three). Default is 4 (four).
        /// </summary>
        [SysaVo.WinForms.Internal.XmlDocDescription("Pyramid.Faces")]
        [NotifyParentProperty(true)]
        [DefaultValue(defaultFaces)]
        public int Faces
        {
            get
            {
                return this.faces;
            }

            set
            {
                // Values below 3 are raised to 3, so setting 2 stores 3. In 2D, Paint uses four
                // faces regardless.
                this.faces=propertyManager.Set(Math.Max(value, 3), PropertyIndex.FacesIndex);
                InvalidateForWizard();
            }
        }

        /// <summary>
        /// For seeing the projected shadow of depth simulating faces,
        /// set to true to display 2D shadow. Default is false.
        /// </summary>
        [NotifyParentProperty(true)]
        [SysaVo.WinForms.Internal.XmlDocDescription("Pyramid.Shadow2D")]
        [DefaultValue(false)]
        public bool Shadow2D
        {
            get
            {
                return this.shadow2D;
            }

            set
            {
                this.shadow2D=propertyManager.Set(value, PropertyIndex.Shadow2DIndex);
                InvalidateForWizard();
            }
        }

        /// <summary>
        /// Gets or sets the pyramid style.
        /// </summary>
        /// <remarks>Default is PyramidStyle.UprightPyramid.</remarks>
        [DefaultValue(PyramidStyle.UprightPyramid)]
        [SysaVo.WinForms.Internal.XmlDocDescription("Pyramid.Style")]
        [NotifyParentProperty(true)]
        public PyramidStyle Style
        {
            get
            {
                return this.style;
            }

            set
            {
                this.style=propertyManager.Set(value, PropertyIndex.StyleIndex);
                InvalidateForWizard();
            }
        }

        /// <summary>
        /// Separation between values. Default is 5 (five).
        /// </summary>
        [SysaVo.WinForms.Internal.XmlDocDescription("Pyramid.Separation")]
        [DefaultValue(5)]
        [NotifyParentProperty(true)]
        public int Separation
        {
            get
            {
                return this.separation;
            }

            set
            {
                this.separation=propertyManager.Set(value, PropertyIndex.SeparationIndex);
                InvalidateForWizard();
            }
        }

        /// <summary>
        /// When true, the height of each section is proportional to its value; otherwise its area is. Hides the member because it is no longer used.
        /// </summary>
        [HiddenAPI]
        [NotifyParentProperty(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        [Browsable(false)]
        public bool DistributeHeight
        {
            get
            {
                return this.distributeHeight;
            }

            set
            {
                // Unlike the other setters, this stores the value without recording it in the
                // property manager.
                this.distributeHeight=value;
                InvalidateForWizard();
            }
        }

        /// <summary>
        /// Indexes into propertyNames and into the property manager; each must equal the position
        /// of its name in that array.
        /// </summary>
        private static class PropertyIndex
        {
            public const int FacesIndex = 0;
            public const int Shadow2DIndex = 1;
            public const int SeparationIndex = 2;
            public const int DistributeHeightIndex = 3;
            public const int StyleIndex = 4;
            public const int TemplateIndex = 5;
        }
    }
}
