/*
 * Saves and loads the chart's persisted state through IPersistWriter and IPersistReader, and hosts
 * adornment background painting. Saving starts in WriteState, which snapshots property managers to
 * a memory stream, writes a header and turns off layout and extensions; FinishWrite undoes this.
 * Loading starts in ReadState, which checks the header and version and suspends layout, extensions
 * and conditional-attribute updates; LoadComponents then rebuilds missing sub-objects, rewires
 * hosts and commands, resumes everything and repaints. Each begin call raises frame.IgnoreLayout
 * and each end call lowers it, so the calls must come in pairs.
 */
namespace DravoTec.WinForms
{
    using DravoTec.WinForms.Adornments.Internal;
    using DravoTec.WinForms.Internal;
    using SysaVo.WinForms.Data.Internal;
    using SysaVo.WinForms.Internal;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Windows.Forms;

    public partial class Chart : Control, IPropertyManagerContainer, IFrameClient, IAdornmentHost, IContainerX, IDualData, IDataAmbient, IAmbient, IFrameAmbient, IDisplayAmbient, IStringAmbient, ILinkHost, IPaintDCHost, IPersistable, IItemSelectionProvider, IToolTipSelectionProvider, IListSource, IDataFieldContainer, IReversibleOperationProvider, ISerializable, ISupportInitialize, IHitTestHandler
    {
        /// <summary>
        /// Paints nothing while the chart has no frame; otherwise the frame's Background is
        /// painted, with the control's BackColor also passed in.
        /// </summary>
        void IAdornmentHost.PaintBackground(ref PaintInfo paintInfo, ref Rectangle bounds, DockBorder border)
        {
            if (this.frame != null)
            {
                AdornmentUtils.PaintBackground(ref paintInfo, ref bounds, this.frame.Background, this.BackColor);
            }
        }

        /// <summary>
        /// Gives a non-null adornment this chart as its host; null is ignored.
        /// </summary>
        private void AttachAdornment(IAdornment adornment)
        {
            if (adornment != null)
            {
                adornment.Host = this;
            }
        }

        /// <summary>
        /// Starts a save and must be followed by FinishWrite, which lowers IgnoreLayout and
        /// reattaches extensions. Nested writes (Style bit 2) skip the header, so only a top-level
        /// save writes _Build, FileContents, InternalFlags and, optionally, the license.
        /// </summary>
        private void WriteState(IPersistWriter writer, ref bool handled)
        {
            FileContents contents;
            bool nested;
            bool isAnyPropertySet;
            bool isAnyPropertyDirty;
            // Property manager state is serialized into a new in-memory stream before anything is
            // written, so FinishWrite can restore it from the start of the stream.
            this.memoryStream = new MemoryStream();
            this.ResolveNestedProperties(new BinaryWriter(this.memoryStream), 0, 0, false, out isAnyPropertySet, out isAnyPropertyDirty);
            nested = ((int)writer.Style & 2) != 0;
            // Start is given the chart settings and the "CFX8" tag; a false result aborts the save
            // with a localized format error before layout or extensions are touched.
            if (!writer.Start(this.settings, "CFX8"))
            {
                throw new FormatException(this.LookupString("InvalidFileFormat"));
            }
            this.frame.IgnoreLayout++;
            this.DetachExtensions();
            contents = (FileContents)writer.FileContents;
            // The same constant is what ReadState accepts as the highest readable _Build value.
            writer.FileVersion = 0x1b;
            if (!nested)
            {
                writer.Write("_Build", 0x1b);
                writer.WriteEnum("FileContents", (ulong)(int)contents, typeof(FileContents));
                // These mask and set operations change the chart's own stateFlags, not a copy, so
                // the adjusted value stays in effect after it is written.
                this.stateFlags &= ~(LabelFlags)0x80E0;
                this.stateFlags |= LabelFlags.Bold;
                writer.WriteEnum("InternalFlags", (ulong)(int)this.stateFlags, typeof(LabelFlags));
                if ((contents & FileContents.License) != 0)
                {
                    this.WriteLicense(writer);
                }
            }
        }

        /// <summary>
        /// Restores property managers from the snapshot taken in WriteState, but only when
        /// exportFlag is set. Otherwise the snapshot is left unread.
        /// </summary>
        private void FinishWrite(IPersistWriter writer)
        {
            if (this.exportFlag)
            {
                // The stream was left at its end by the earlier write, so it is rewound before
                // being read back.
                this.memoryStream.Position = 0L;
                this.RestorePropertyManagers(new BinaryReader(this.memoryStream), 0, 0, false);
            }
            this.frame.IgnoreLayout--;
            this.RefreshExtensions();
        }

        /// <summary>
        /// Writes the license key and then the edition, both unnamed; ReadLicense reads them in
        /// this same order.
        /// </summary>
        private void WriteLicense(IPersistWriter writer)
        {
            writer.Write(null, this.licenseInfo.LicenseKey);
            writer.WriteEnum(null, (ulong)(int)this.licenseInfo.GetEdition(), typeof(ChartPart));
        }

        /// <summary>
        /// Starts a load and must be followed by LoadComponents, which releases IgnoreLayout,
        /// reattaches extensions and resumes conditional attributes. A nested read (Style bit 2)
        /// uses format version 0x1b and skips the header.
        /// </summary>
        private void ReadState(IPersistReader reader, ref bool handled)
        {
            FileContents contents;
            bool nested;
            bool found;
            int fileVersion;
            LabelFlags flags;
            // Remembers the current command set so LoadComponents can tell whether reading
            // replaced it.
            this.dialogCommands = this.commands;
            // Registers the data assembly, and a second name from ResolveControlType paired with
            // that assembly's version, so types named in the stream can be resolved.
            reader.AddAssemblyReference(typeof(SysaVo.WinForms.Data.DataField).Assembly.GetName());
            reader.AddAssemblyReference(AssemblyAuthorizer.ResolveControlType("SysaVo.{0}.QueryableProvider.8"), typeof(SysaVo.WinForms.Data.DataField).Assembly.GetName().Version);
            // Seeded with the current version, so this value remains if the _Build read leaves it
            // unchanged. A stream with a higher _Build, such as 0x1c, is rejected.
            fileVersion = 0x1b;
            nested = ((int)reader.Style & 2) != 0;
            if (!reader.Start(this.settings, "CFX8"))
            {
                throw new FormatException(this.LookupString("InvalidFileFormat"));
            }
            this.frame.IgnoreLayout++;
            this.DetachExtensions();
            contents = (FileContents)reader.FileContents;
            if (nested)
            {
                reader.FileVersion = fileVersion;
            }
            else
            {
                reader.Read("_Build", ref fileVersion);
                reader.FileVersion = fileVersion;
                if (fileVersion > 0x1b)
                {
                    throw new FormatException(this.LookupString("InvalidFileVersion"));
                }
                // The stored contents replace the reader's FileContents only when the entry is
                // found; otherwise the value Start reported is kept.
                contents = (FileContents)(int)reader.ReadEnum(null, typeof(FileContents), out found);
                if (found)
                {
                    reader.FileContents = (int)contents;
                }
                this.stateFlags &= ~(LabelFlags)0x8000;
                flags = (LabelFlags)(int)reader.ReadEnum("InternalFlags", typeof(LabelFlags), out found);
                // Some bits of the stored flags are copied into the reader's Style so later reads
                // see them.
                reader.Style |= (PersistableStyle)((int)flags & 0xE0);
                // The result takes the AllText bits from the file and the All bits from the
                // chart's current flags.
                this.stateFlags = (flags & LabelFlags.AllText) | (this.stateFlags & LabelFlags.All);
                if ((contents & FileContents.Commands) != 0)
                {
                    // When the file carries commands, the existing frame bars are removed first.
                    this.RemoveFrameBars(false);
                }
            }
            if (((contents & FileContents.License) != 0) && !nested)
            {
                this.ReadLicense(reader);
            }
            // Conditional attributes are suspended while properties are read and are resumed and
            // recalculated at the end of LoadComponents.
            if (this.ConditionalAttributesCollection != null)
            {
                this.ConditionalAttributesCollection.SuspendUpdate();
            }
        }

        /// <summary>
        /// Runs after the reader has filled in fields. It creates defaults for any sub-object the
        /// file did not supply and points every part back at this chart. It then rebuilds bars,
        /// commands and data, and releases the layout lock taken in ReadState.
        /// </summary>
        private void LoadComponents(IPersistReader reader)
        {
            FileContents contents = (FileContents)reader.FileContents;
            if (this.AxisXCollection == null)
            {
                this.AxisXCollection = new AxisXCollection(this);
            }
            if (this.PaneCollection == null)
            {
                this.PaneCollection = new PaneCollection(this);
            }
            if (this.margins == null)
            {
                this.margins = new Margins(this);
            }
            if (this.attributes3D == null)
            {
                this.attributes3D = new Attributes3D(this);
            }
            // A loaded GlobalAttributes is attached to this chart; a newly created one also has
            // its gallery attribute removed.
            if (this.globalAttributes != null)
            {
                this.globalAttributes.AttachChart(this);
            }
            else
            {
                this.globalAttributes = new GlobalAttributes(this);
                this.globalAttributes.RemoveGalleryAttribute();
            }
            if (this.highlightAttributes == null)
            {
                this.highlightAttributes = new HighlightAttributes(this);
            }
            if (this.personalizeAttributes == null)
            {
                this.personalizeAttributes = new PersonalizeAttributes(this);
            }
            if (this.selectionAttributes == null)
            {
                this.selectionAttributes = new SelectionAttributes(this);
            }
            if (this.dataValues == null)
            {
                this.dataValues = new DataValues(this);
            }
            if (this.actionBarCache != null)
            {
                this.actionBarCache.AttachFrame(this);
            }
            // Both fields refer to the same DataValues, and random data, when present, is pointed
            // at it.
            this.dataValues2 = this.dataValues;
            if (this.randomData != null)
            {
                this.randomData.SetData(this.dataValues);
            }
            if (this.undoRedo == null)
            {
                this.undoRedo = new UndoRedo(this);
            }
            else if (this.undoRedo.Chart == null)
            {
                this.undoRedo.Chart = this;
            }
            // Scale layout is refreshed from the loaded global attributes and chart styles before
            // layout is recalculated.
            this.scaleLayout.m_horizontalChart = this.globalAttributes.ComputeHorizontal();
            this.scaleLayout.RefreshData();
            this.scaleLayout.m_chartStyleMask = this.chartStyles;
            ((IAmbient)this).ReloadLegendBox();
            // All bars are removed from the frame and the four dockable bars are reattached.
            this.frame.RemoveAll(false);
            this.AttachDockableBar(this.toolBar);
            this.AttachDockableBar(this.secondaryToolBar);
            this.AttachDockableBar(this.LegendBox);
            this.AttachDockableBar(this.dataGrid);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.TitleCollection, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.dataValues, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.SeriesAttributes, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.PointAttributes, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.printer, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.ConditionalAttributesCollection, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.PaneCollection, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.AxisXCollection, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.margins, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.attributes3D, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.selectionAttributes, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.highlightAttributes, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.dataGrid, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.legendBox, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.toolBar, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.secondaryToolBar, this);
            DravoTec.WinForms.Internal.AmbientUtils.SetAmbient(this.dataAnalysisViews, this);
            this.AttachAdornment(this.adornment);
            if (this.dataSourceSettings != null)
            {
                this.dataSourceSettings.AttachChart(this);
            }
            if (this.personalizeAttributes != null)
            {
                this.personalizeAttributes.AttachChart(this);
            }
            if (this.commands != null)
            {
                // The second argument is true when reading replaced the command set captured in
                // ReadState.
                this.InitializeCommands(true, this.dialogCommands != this.commands, true);
            }
            this.InitializeCommands(false, false, false);
            if (this.toolBar != null)
            {
                // The primary toolbar passes false and the secondary toolbar true to
                // ApplyCommands.
                DravoTec.WinForms.Internal.ToolBarHelper.ApplyCommands(this.commands, this.toolBar.InnerToolBar, false, this.IsRichClient);
            }
            if (this.secondaryToolBar != null)
            {
                DravoTec.WinForms.Internal.ToolBarHelper.ApplyCommands(this.commands, this.secondaryToolBar.InnerToolBar, true, this.IsRichClient);
            }
            this.RefreshExtensions();
            // A loaded compacted state is applied again using its stored CompactedBy value.
            if (this.dataValues.Compacted)
            {
                this.dataValues.Compact(this.dataValues.CompactedBy);
            }
            this.NotifyDoubleBuffer();
            this.UpdateState();
            if (this.ConditionalAttributesCollection != null)
            {
                this.ConditionalAttributesCollection.ResumeUpdate();
                this.ConditionalAttributesCollection.Recalculate();
            }
            // The full repaint runs while IgnoreLayout is still raised; the lock is lowered only
            // afterwards.
            this.RepaintChart(RepaintFlags.Margins | RepaintFlags.SizeChanged | RepaintFlags.Update3D | RepaintFlags.ReorderSeries | RepaintFlags.DataBind | RepaintFlags.CommandsAll | RepaintFlags.NoDirty | RepaintFlags.RecalcLayoutFull | RepaintFlags.InvalidateAll);
            this.frame.IgnoreLayout -= 1;
            // The scale is recalculated for a nested read or when the file carried no scale data.
            if ((((int)reader.Style & 2) != 0) || ((contents & FileContents.Scale) == 0))
            {
                this.RepaintChart(RepaintFlags.RecalcScale);
            }
            this.dialogCommands = null;
        }

        /// <summary>
        /// Reads the license key and the edition in the order WriteLicense writes them; neither
        /// value is stored on the chart.
        /// </summary>
        private void ReadLicense(IPersistReader reader)
        {
            string licenseKey = null;
            bool found = reader.Read(null, ref licenseKey);
            reader.ReadEnum(null, typeof(ChartPart), out found);
        }

        /// <summary>
        /// Sets a state flag, turns the gallery off and detaches extensions for the duration of a
        /// save or load. RefreshExtensions reverses these steps.
        /// </summary>
        private void DetachExtensions()
        {
            this.stateFlags |= LabelFlags.BorderLine;
            this.globalAttributes.ActivateGallery(false);
            if (this.extensions != null)
            {
                this.extensions.AttachChart((Chart)null);
            }
        }

        /// <summary>
        /// Reattaches extensions, turns the gallery back on and clears a state flag, ending the
        /// period started by DetachExtensions.
        /// </summary>
        private void RefreshExtensions()
        {
            if (this.extensions != null)
            {
                this.extensions.AttachChart(this);
            }
            this.globalAttributes.ActivateGallery(true);
            this.stateFlags &= ~(LabelFlags)0x80000;
        }
    }
}
