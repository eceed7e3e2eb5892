/*
 * Writes a gauge's settings to an IPersistWriter and reads them back from an IPersistReader,
 * property by property, with a property manager recording which values are explicitly set. Save
 * and Load first call an overridable style hook, and if that hook sets handled the rest is
 * skipped. Otherwise both call the property manager first and then go through the same properties
 * in the same order. On loading, a property that is absent can be reset to its default, depending
 * on the reader's style. Load ends with FinishLoad, which rebuilds the node tree when one exists.
 */
namespace DravoTec.WinForms.Gauge
{
    using DravoTec.WinForms.Gauge.Designer;
    using DravoTec.WinForms.Gauge.HitDetection;
    using DravoTec.WinForms.Gauge.Internal;
    using DravoTec.WinForms.Gauge.Primitives;
    using SysaVo.WinForms.Internal;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.Windows.Forms;

    public abstract partial class BaseGauge : Control, IPersistable
    {
        /// <summary>
        /// Saves component participation in user interface.
        /// </summary>
        /// <param name="writer">The mechanics of writing participate in this interface.</param>
        /// <remarks>
        /// Save component participation in user interface.
        /// </remarks>
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            // handled starts false; a derived SaveStyle sets it true to write the gauge itself,
            // and the early return then skips everything below, including propertyManager.Save.
            bool handled = false;
            this.SaveStyle(writer, ref handled);
            if (handled)
            {
                return;
            }

            // The property manager writes its own state before any single property; Load makes the
            // matching propertyManager.Load call at the same point, right after its style hook.
            this.propertyManager.Save(writer);
            // The border is written with no ShouldSerialize check, while Load reads it only when
            // ShouldSerialize holds for BorderIndex.
            this.SaveBorder(writer);
            // Scalar properties are written only when the manager's ShouldSerialize reports them;
            // one left out here counts as not found on loading and is reset there if resetMissing
            // is true.
            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.CultureIndex))
            {
                writer.Write("Culture", this.cultureOverride);
            }

            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.FontIndex))
            {
                writer.WriteObject("Font", this.gaugeFont, typeof(GaugeFont));
            }

            // Titles, images and inner gauges are written without any ShouldSerialize check, using
            // whatever the fields hold, which can be null after a load has reset them.
            writer.WriteCollection("Titles", this.titleCollection, typeof(TitleCollection), null);
            writer.WriteCollection("Images", this.images, typeof(ImageCollection), null);
            writer.WriteCollection("InnerGauges", this.innerGaugeItems, typeof(InnerGaugeCollection), null);
            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.AntialiasingIndex))
            {
                // The enum goes out as an int widened to ulong; Load reverses this by casting the
                // value read back through int.
                writer.WriteEnum("Antialiasing", (ulong)(int)this.antialiasing, typeof(AntialiasingModes));
            }

            // The palette is always written, whether or not it differs from DefaultPalette.
            writer.WriteObject("Palette", this.palette, typeof(Palette));
            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.ToolTipEnabledIndex))
            {
                writer.Write("ToolTipEnabled", this.toolTipEnabledState);
            }

            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.ToolTipIndex))
            {
                writer.Write("ToolTip", this.toolTipText);
            }

            // The delayed references are stored under the name BeforeDataBinding, which is the
            // name Load asks for.
            writer.WriteCollection("BeforeDataBinding", this.delayedReferences, typeof(DelayedReferenceCollection), null);
            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.BackColorIndex))
            {
                // The value comes from the BackColor held by the base Control, which is also where
                // Load puts it.
                writer.Write("BackColor", base.BackColor);
            }

            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.UseCallbacksForEventsIndex))
            {
                writer.Write("UseCallbacksForEvents", this.useCallbacksForEvents);
            }

            if (this.propertyManager.ShouldSerialize(writer, PropertyIndices.RefreshIntervalIndex))
            {
                // RefreshInterval and ExportImageSize go through the SerializationExtenders
                // helpers instead of a writer method, and Load reads them through the same
                // helpers.
                SerializationExtenders.Write(writer, "RefreshInterval", this.refreshInterval);
            }

            // ExportImageSize is written on every save, even when it is the empty default size.
            SerializationExtenders.Write(writer, "ExportImageSize", this.exportImageSize);
        }

        /// <summary>
        /// Loads component participation in user interface.
        /// </summary>
        /// <param name="reader">The mechanics of reading participate in this interface.</param>
        /// <remarks>
        /// Load component participation in user interface.
        /// </remarks>
        void IPersistable.Load(IPersistReader reader)
        {
            // The explicit interface member only forwards, so derived gauges change loading by
            // overriding the protected virtual Load.
            this.Load(reader);
        }

        /// <remarks>
        /// IPersistable.Load is usually the only access point to the Load method.
        /// </remarks>
        /// <exclude />
        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            // Same hook pattern as Save: if LoadStyle sets handled, nothing below runs, not even
            // FinishLoad.
            bool handled = false;
            this.LoadStyle(reader, ref handled);
            if (handled)
            {
                return;
            }

            this.propertyManager.Load(reader);
            // resetMissing is true when bit 0 of reader.Style is clear. For example, style 2 gives
            // 2 & 1 = 0, so every property not found is reset to its default; style 1 or 3 gives
            // 1, so properties not found keep their current values.
            bool resetMissing = ((int)reader.Style & 1) == 0;
            // The border has no reset branch, so if it is not read it keeps its current state
            // whatever resetMissing says.
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.BorderIndex))
            {
                this.LoadBorder(reader);
            }

            // found is cleared before each property so the previous property's result cannot carry
            // over; when ShouldSerialize is false the property counts as not found and is reset
            // under resetMissing.
            bool found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.CultureIndex))
            {
                CultureInfo cultureInfo = null;
                found = reader.Read("Culture", ref cultureInfo);
                if (found)
                {
                    // Set records the value in the property manager and returns it, and the field
                    // takes that returned value, so field and manager stay in step.
                    this.cultureOverride = this.propertyManager.Set<CultureInfo>(cultureInfo, PropertyIndices.CultureIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetCulture();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.FontIndex))
            {
                // The current font is passed to ReadObject along with its type, and found reports
                // whether a Font entry was present.
                GaugeFont font = (GaugeFont)reader.ReadObject("Font", this.gaugeFont, typeof(GaugeFont), out found);
                if (found)
                {
                    this.gaugeFont = this.propertyManager.Set<GaugeFont>(font, PropertyIndices.FontIndex);
                }
            }

            if (resetMissing && !found)
            {
                // With null as the fallback argument, the font goes back to whatever default the
                // manager's Reset yields for FontIndex.
                this.gaugeFont = this.propertyManager.Reset<GaugeFont>(PropertyIndices.FontIndex, null);
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.TitlesIndex))
            {
                // Collections are read with the current collection passed in, and the field is
                // replaced only when the entry was found.
                TitleCollection titles = (TitleCollection)reader.ReadCollection("Titles", this.titleCollection, typeof(TitleCollection), null, out found);
                if (found)
                {
                    this.titleCollection = titles;
                }
            }

            if (resetMissing && !found)
            {
                // A missing collection is reset to null rather than to an empty collection.
                this.titleCollection = null;
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.ImagesIndex))
            {
                ImageCollection imageCollection = (ImageCollection)reader.ReadCollection("Images", this.images, typeof(ImageCollection), null, out found);
                if (found)
                {
                    this.images = imageCollection;
                }
            }

            if (resetMissing && !found)
            {
                this.images = null;
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.InnerGaugesIndex))
            {
                InnerGaugeCollection innerGaugeCollection = (InnerGaugeCollection)reader.ReadCollection("InnerGauges", this.innerGaugeItems, typeof(InnerGaugeCollection), null, out found);
                if (found)
                {
                    this.innerGaugeItems = innerGaugeCollection;
                }
            }

            if (resetMissing && !found)
            {
                this.innerGaugeItems = null;
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.AntialiasingIndex))
            {
                // ReadEnum's integral result is cast through int to the enum, mirroring the
                // widening done in Save.
                AntialiasingModes mode = (AntialiasingModes)(int)reader.ReadEnum("Antialiasing", typeof(AntialiasingModes), out found);
                if (found)
                {
                    this.antialiasing = this.propertyManager.Set<AntialiasingModes>(mode, PropertyIndices.AntialiasingIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetAntialiasing();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.PaletteIndex))
            {
                Palette value = (Palette)reader.ReadObject("Palette", this.palette, typeof(Palette), out found);
                if (found)
                {
                    // The palette is assigned directly and does not pass through
                    // propertyManager.Set, unlike the scalar properties.
                    this.palette = value;
                }
            }

            if (resetMissing && !found)
            {
                // A missing palette falls back to DefaultPalette, not to null.
                this.palette = DefaultPalette;
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.ToolTipEnabledIndex))
            {
                bool toolTipEnabled = false;
                found = reader.Read("ToolTipEnabled", ref toolTipEnabled);
                if (found)
                {
                    this.toolTipEnabledState = this.propertyManager.Set<bool>(toolTipEnabled, PropertyIndices.ToolTipEnabledIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetToolTipEnabled();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.ToolTipIndex))
            {
                string toolTip = null;
                found = reader.Read("ToolTip", ref toolTip);
                if (found)
                {
                    this.toolTipText = this.propertyManager.Set<string>(toolTip, PropertyIndices.ToolTipIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetToolTip();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.BeforeDataBindingIndex))
            {
                DelayedReferenceCollection references = (DelayedReferenceCollection)reader.ReadCollection("BeforeDataBinding", this.delayedReferences, typeof(DelayedReferenceCollection), null, out found);
                if (found)
                {
                    // Delayed references follow the collection pattern: replaced when found, set
                    // to null when missing under resetMissing.
                    this.delayedReferences = references;
                }
            }

            if (resetMissing && !found)
            {
                this.delayedReferences = null;
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.BackColorIndex))
            {
                Color color = default(Color);
                found = reader.Read("BackColor", ref color);
                if (found)
                {
                    // The loaded color goes through Set and is then stored in the base Control's
                    // BackColor.
                    base.BackColor = this.propertyManager.Set<Color>(color, PropertyIndices.BackColorIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetBackColor();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.UseCallbacksForEventsIndex))
            {
                bool flag = false;
                found = reader.Read("UseCallbacksForEvents", ref flag);
                if (found)
                {
                    this.useCallbacksForEvents = this.propertyManager.Set<bool>(flag, PropertyIndices.UseCallbacksForEventsIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetUseCallbacksForEvents();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.RefreshIntervalIndex))
            {
                TimeSpan interval = default(TimeSpan);
                // The TimeSpan is read through the SerializationExtenders helper, matching how
                // Save wrote it.
                found = SerializationExtenders.Read(reader, "RefreshInterval", ref interval);
                if (found)
                {
                    this.refreshInterval = this.propertyManager.Set<TimeSpan>(interval, PropertyIndices.RefreshIntervalIndex);
                }
            }

            if (resetMissing && !found)
            {
                this.ResetRefreshInterval();
            }

            found = false;
            if (this.propertyManager.ShouldSerialize(reader, PropertyIndices.ExportImageSizeIndex))
            {
                Size size = default(Size);
                found = SerializationExtenders.Read(reader, "ExportImageSize", ref size);
                if (found)
                {
                    // exportImageSize is assigned directly with no Set call, and when missing
                    // under resetMissing it becomes default(Size), a 0 by 0 size.
                    this.exportImageSize = size;
                }
            }

            if (resetMissing && !found)
            {
                this.exportImageSize = default(Size);
            }

            // FinishLoad runs only after all properties have been assigned, so the rebuilt tree
            // sees the loaded values.
            this.FinishLoad(reader);
        }

        /// <summary>
        /// Lets a derived gauge write itself in its own way; the base writes nothing and leaves
        /// handled false, so the properties are written one by one.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void SaveStyle(IPersistWriter writer, ref bool handled)
        {
        }

        /// <summary>
        /// The counterpart of SaveStyle on loading; the base reads nothing and leaves handled false.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void LoadStyle(IPersistReader reader, ref bool handled)
        {
        }

        /// <summary>
        /// After a load the node tree is built again from the loaded elements.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void FinishLoad(IPersistReader reader)
        {
            // When no tree has been built yet there is nothing to rebuild, and the call does
            // nothing.
            if (this.tree != null)
            {
                this.RebuildTree();
            }
        }

        /// <summary>
        /// Indicates whether the Culture differs from its default value.
        /// </summary>
        /// <remarks>
        /// ShouldSerializeCulture and ResetCulture are for access by property grids that wish to show the default value.
        /// </remarks>
        private bool ShouldSerializeCulture()
        {
            // The designer finds this private method by the ShouldSerialize naming convention; it
            // is true only while the manager marks the culture as set.
            return this.propertyManager.IsSet(PropertyIndices.CultureIndex);
        }

        /// <summary>
        /// Resets the Culture to its default value.
        /// </summary>
        /// <remarks>
        /// ShouldSerializeCulture and ResetCulture are for access by property grids that wish to show the default value.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCulture()
        {
            // Reset clears the set mark and returns the default, null here, so no culture override
            // remains; InvalidateTree makes the tree pick up the change.
            this.cultureOverride = this.propertyManager.Reset<CultureInfo>(PropertyIndices.CultureIndex, null);
            this.InvalidateTree();
        }

        /// <summary>
        /// Indicates whether the Antialiasing differs from its default value.
        /// </summary>
        /// <remarks>
        /// ShouldSerializeAntialiasing and ResetAntialiasing are for access by property grids that wish to show the default value.
        /// </remarks>
        private bool ShouldSerializeAntialiasing()
        {
            // True only while the manager marks antialiasing as set, so the property grid shows a
            // value reset by ResetAntialiasing as the default.
            return this.propertyManager.IsSet(PropertyIndices.AntialiasingIndex);
        }

        /// <summary>
        /// Resets the Antialiasing to its default value.
        /// </summary>
        /// <remarks>
        /// ShouldSerializeAntialiasing and ResetAntialiasing are for access by property grids that wish to show the default value.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAntialiasing()
        {
            // The default used for antialiasing is AntialiasingModes.All.
            this.antialiasing = this.propertyManager.Reset(PropertyIndices.AntialiasingIndex, AntialiasingModes.All);
            this.InvalidateTree();
        }

        /// <summary>
        /// Gets or sets whether the gauge shows tool tips.
        /// </summary>
        [DefaultValue(true)]
        public bool ToolTipEnabled
        {
            // The getter returns the cached field, which Set and Reset keep in step with the
            // property manager.
            get { return this.toolTipEnabledState; }
            set
            {
                // Assigning through Set marks the property as set, so
                // ShouldSerializeToolTipEnabled then returns true even when the value equals the
                // default.
                this.toolTipEnabledState = this.propertyManager.Set<bool>(value, PropertyIndices.ToolTipEnabledIndex);
                // The setter calls RefreshToolTipState after storing the value, while
                // ResetToolTipEnabled calls InvalidateTree instead.
                this.RefreshToolTipState();
            }
        }

        private bool ShouldSerializeToolTipEnabled()
        {
            // Follows the same ShouldSerialize naming convention, based only on the manager's set
            // mark for ToolTipEnabledIndex.
            return this.propertyManager.IsSet(PropertyIndices.ToolTipEnabledIndex);
        }

        /// <summary>
        /// Resets the ToolTipEnabled to default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetToolTipEnabled()
        {
            // The reset default of true matches the DefaultValue(true) attribute on
            // ToolTipEnabled.
            this.toolTipEnabledState = this.propertyManager.Reset(PropertyIndices.ToolTipEnabledIndex, true);
            this.InvalidateTree();
        }
    }
}
