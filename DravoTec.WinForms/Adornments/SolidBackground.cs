/*
 * Paints an adornment background as one solid color and keeps that color's set and dirty state in
 * a PropertyManager, so the color can be persisted, reset and restored. With no host attached, the
 * color lives in a private field. Once an IAdornmentHost is assigned, the Color property reads and
 * writes the host's background color instead, and any color already in the field is pushed to the
 * host at that moment. IAdornment.Draw fills either the clipping path or the rectangle, while
 * BuildBrush hands a brush to callers that paint for themselves.
 */
namespace DravoTec.WinForms.Adornments {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using DravoTec.WinForms.Adornments.Internal;

    using SysaVo.WinForms.Internal;
using PropertyManager = SysaVo.WinForms.Internal.PropertyManager;

    [TypeConverter(typeof(InstanceDescriptorConverter))]
    public class SolidBackground : MarshalByRefObject, IPropertyManagerContainer, IAdornment, IDisposable, IBackgroundAdornmentPainter, IBackgroundAdornment, IPersistable {
        /// <summary>
        /// Names of the tracked properties. Each name's position is its index in propManager, so
        /// "Color" is index 0, the value of both Placeholders.Unset and the ColorBit constants.
        /// </summary>
        private static readonly string[] propertyNames;

        static SolidBackground() {
            propertyNames = new string[] {
               "Color"
            };
        }

        public SolidBackground() {
        }

        /// <summary>
        /// Goes through the Color setter, so with no host yet the color is recorded as set in
        /// propManager.
        /// </summary>
        public SolidBackground(Color color) : this() {
            this.Color = color;
        }

        #region Overrides
        public override string ToString() {
            return "Solid Color";
        }
        #endregion

        #region IBackgroundAdornmentPainter Members
        /// <summary>
        /// Creates a new brush on every call and keeps no reference to it, so disposing it is left
        /// to the caller. No separate frame brush is produced.
        /// </summary>
        Brush IBackgroundAdornmentPainter.BuildBrush(Rectangle r, 
            ref AdornmentInfo info, ref PaintInfo paintInfo, out Brush frameBrush) {
            frameBrush = null;
            return new SolidBrush(this.Color);
        }
        #endregion

        #region IAdornment
        AdornmentFlags IAdornment.Draw(AdornmentItem item, IGraphicsEx gx, 
            ref Rectangle r, ref AdornmentInfo info, ref PaintInfo paintInfo) {

            // An empty color means nothing is painted and no flags are returned.
            Color color = this.Color;
            if (color.IsEmpty)
                return 0;

            Brush brush = new SolidBrush(this.Color);

            // A supplied clipping path is filled with antialiasing so curved edges stay smooth.
            // The previous smoothing mode is restored afterwards so later painting on the shared
            // Graphics is unaffected.
            if (paintInfo.clippingPath != null) {
                SmoothingMode saveSM = paintInfo.gx.Graphics.SmoothingMode;
                paintInfo.gx.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                paintInfo.gx.PaintPath(brush, null, paintInfo.clippingPath);
                paintInfo.gx.Graphics.SmoothingMode = saveSM;
            } else {
                paintInfo.gx.PaintRectangle(brush, null, r);
            }

            // The brush is local to this call, so it is released once painting is done.
            brush.Dispose();

            return AdornmentFlags.Paint;
        }

        public void Draw(IGraphicsEx gx, Rectangle r, Color clrExternal) {
        }

        void IAdornment.RecalcLayout(AdornmentItem item, ref Rectangle r, ref Rectangle rc, int dpi) {
        }

        void IAdornment.GetInternalOffset(IAdornment item, DockArea pos, out int x, out int y) {
            x = y = 0;
        }

        AdornmentFlags IAdornment.Flags {
            get { return 0; }
        }

        IAdornmentHost IAdornment.Host {
            get { return this.ihost; }
            // Attaching a host hands it the locally stored color, if there is one, so a color set
            // before attachment is not lost. Assigning null only clears the reference.
            set { 
                this.ihost = value; 
                if (value != null && !this.color.IsEmpty) {
                    ihost.SetBackColor(this.color);
                }
            }
        }

        /// <summary>
        /// Returns Color.Empty and ignores writes. The real color is read and written through the
        /// public Color property.
        /// </summary>
        Color IAdornment.Color {
            get { return Color.Empty; }
            set {}
        }
        #endregion

        #region IDisposable Members
        void IDisposable.Dispose() {
        }
        #endregion

        IAdornmentHost ihost;

        /// <summary>
        /// Shared by Color, ResetColor, persistence and state resolving below, all of which use
        /// index 0.
        /// </summary>
        private PropertyManager propManager = new PropertyManager(propertyNames, new int[0]);

        [NotifyParentProperty(true)]
        public Color Color {
            // With a host attached, the host's background element color is returned, so the local
            // field can differ from the returned value.
            get { 
                if (this.ihost != null)
                    return ihost.GetElementColor(AdornmentElementColor.Background);
                return this.color;
            }
            set {
                // The host takes the new value and is told to refresh. The local field and
                // propManager are left unchanged in this case.
                if (this.ihost != null) {
                    ihost.SetBackColor(value);
                    this.ihost.OnAdornmentDirty(false, false);
                    return;
                }
                this.color = propManager.Set(value, Placeholders.Unset);
            }
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ResetColor() {
            // Marks Color as unset and stores what the property manager returns for the
            // Color.Empty default. When that result is empty, Draw paints nothing.
            this.color = propManager.Reset(Placeholders.Unset, Color.Empty);
        }

        private Color color;

        #region IPersistable Members
        void IPersistable.Save(IPersistWriter writer) {
            this.Save(writer);
        }

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer) {
            const int ColorBit = 0;

            // Manager flags are written first, so Load can read them back before deciding which
            // values follow.
            propManager.Save(writer);

            if (propManager.ShouldSerialize(writer, ColorBit)) {
                // Writes the local field, not the host color that the Color getter would return.
                writer.Write("Color", this.color);
            }
        }

        void IPersistable.Load(IPersistReader reader) {
            this.Load(reader);
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader) {
            const int ColorBit = 0;

            Color _color = Color.Empty;
            bool b = false;

            propManager.Load(reader);

            // r is true unless the reader asks to keep existing values, and only then is a missing
            // Color entry reset.
            bool r = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;

            if (propManager.ShouldSerialize(reader, ColorBit)) {

                b = reader.Read("Color", ref _color);
                if (b)
                    this.color = propManager.Set(_color, ColorBit);
            }

            // For example, reading a stream without a Color entry in the default style resets
            // Color to empty, while reading it with KeepOldValues keeps the previous color.
            if (r && !b)
                ResetColor();
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Follows the ShouldSerialize naming pattern the designer uses to decide whether Color is
        /// written to generated code.
        /// </summary>
        private bool ShouldSerializeColor() {
            return propManager.IsSet(Placeholders.Unset);
        }
        #endregion

        #region IPropertyManagerContainer Members
        // resolving the hierarchy of PropertyManager objects:
        // Write/Read the flags in order to restore the current state 
        // in a different environment (ex. after the Clone operation)
        
        // Derivers should override these functions to add their own PropertyManagers,
        // but call base.ResolveNestedProperties() from there.

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, 
            int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {

            this.ResolveNestedProperties(savedPropertyManagers,
                level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, 
            int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {

            // Writes this manager's flags at the given level and index so RestorePropertyManagers
            // can read them back from the same position. Derived classes extend the hierarchy by
            // calling this base method.
            propManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propManager.IsAnySet;
            isAnyPropertyDirty = propManager.IsAnyDirty;
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, 
            int level, int index, bool reverseOperations) {

            this.RestorePropertyManagers(savedPropertyManagers,
                level, index, reverseOperations);
        }
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, 
            int level, int index, bool reverseOperations) {

            // Reads the flags written by ResolveNestedProperties, so the same level and index must
            // be used.
            propManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.ResetDirty() {
            this.ResetDirty();
        }

        protected virtual void ResetDirty() {
            // Delegates to the property manager. Derived classes with their own managers reset
            // those here as well.
            propManager.ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty() {
            this.MakeSetDirty();
        }

        protected virtual void MakeSetDirty() {
            propManager.MakeSetDirty();
        }
        #endregion

        private static class Placeholders {
            public const int Unset = 0;
        }
    }
}
