/*
 * Paints an image, or only a fill colour, as a background adornment, and saves and restores its
 * three settings (mode, image and back colour) through a shared property manager. Each setting is
 * recorded in that manager, and each change notifies any attached host. Layout passes store the
 * layout rectangle that later draw calls use. Draw picks a placement mode (tile, stretch, clipped,
 * centred or faded watermark), paints the fill colour under the image where needed, and limits the
 * image to the target rectangle. Loading recomputes the cached pixel format that drawing uses to
 * detect alpha.
 */
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Adornments.Internal;
using System;
using System.Drawing;

namespace DravoTec.WinForms.Adornments
{
    /// <summary>Paints an image as a background adornment.</summary>
    [System.ComponentModel.TypeConverter(typeof(InstanceDescriptorConverter))]
    public class ImageBackground : MarshalByRefObject, IPropertyManagerContainer, IAdornment, IDisposable, IBackgroundAdornmentPainter, IBackgroundAdornment, IPersistable
    {
        /// <summary>
        /// The order of names must match the PropertyIndex constants (Mode 0, Image 1, BackColor
        /// 2). The static constructor runs before any instance field initializer, so
        /// propertyManager is always built from a filled array.
        /// </summary>
        static ImageBackground()
        {
            propertyNames = new string[]
            {
                "Mode",
                "Image",
                "BackColor",
            };
        }

        /// <summary>
        /// Hands the state of propertyManager to the writer at the given level and index. The out
        /// flags are read after SaveState, so they describe the manager as it stands after saving.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propertyManager.IsAnySet;
            isAnyPropertyDirty = propertyManager.IsAnyDirty;
        }

        /// <summary>
        /// The explicit interface member forwards to the protected virtual method, so an override
        /// in a derived class also takes effect through the interface.
        /// </summary>
        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        /// <summary>
        /// The counterpart of ResolveNestedProperties; it reads back the state written at the same
        /// level and index.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        /// <summary>
        /// Clears the dirty state kept by propertyManager; the field values themselves are
        /// untouched.
        /// </summary>
        protected virtual void ResetDirty()
        {
            propertyManager.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        protected virtual void MakeSetDirty()
        {
            propertyManager.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }

        /// <summary>
        /// Routed through the protected virtual Save so derived classes can extend what is written.
        /// </summary>
        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }

        /// <summary>
        /// PRIVATE.
        /// &#160;
        /// See <see cref="PropertyManager"/> docs for information.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            // The manager writes its own state first. Each property is then written only when
            // ShouldSerialize approves its index.
            propertyManager.Save(writer);

            if (propertyManager.ShouldSerialize(writer, PropertyIndex.ModeIndex))
            {
                // The enum is written as a ulong together with its type, so the reader can map it
                // back to an ImageMode.
                writer.WriteEnum("Mode", (ulong)mode, typeof(ImageMode));
            }

            if (propertyManager.ShouldSerialize(writer, PropertyIndex.ImageIndex))
            {
                writer.Write("Image", image);
            }

            if (propertyManager.ShouldSerialize(writer, PropertyIndex.BackColorIndex))
            {
                writer.Write("BackColor", backColor);
            }
        }

        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }

        /// <summary>
        /// PRIVATE.
        /// &#160;
        /// See <see cref="PropertyManager"/> docs for information.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            // The manager reads its own state first, because the ShouldSerialize checks below
            // depend on it.
            propertyManager.Load(reader);
            // fullState is true when the reader's style lacks KeepOldValues. In that case a
            // property missing from the stream is reset to its default; otherwise the current
            // value is kept. Example: loading with KeepOldValues and no "Mode" entry leaves mode
            // as it was.
            bool fullState = (((IPersistBase)reader).Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0, fOwnedProperty = false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.ModeIndex))
            {
                // fOwnedProperty reports whether the stream held this entry. Assigning through Set
                // marks the property as set in the manager.
                ImageMode tmp__ = (ImageMode) reader.ReadEnum("Mode", typeof(ImageMode), out fOwnedProperty);
                if (fOwnedProperty)
                    mode = propertyManager.Set(tmp__, PropertyIndex.ModeIndex);
            }
            if (fullState && !fOwnedProperty) ResetMode();

            // The flag is cleared before each property, so one property's result cannot stop the
            // next one from being reset.
            fOwnedProperty = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.ImageIndex))
            {
                Image tmp__ = null;
                fOwnedProperty = reader.Read("Image", ref tmp__);
                if (fOwnedProperty)
                    image = propertyManager.Set(tmp__, PropertyIndex.ImageIndex);
            }
            if (fullState && !fOwnedProperty) ResetImage();

            fOwnedProperty = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.BackColorIndex))
            {
                Color tmp__ = default(Color);
                fOwnedProperty = reader.Read("BackColor", ref tmp__);
                if (fOwnedProperty)
                    backColor = propertyManager.Set(tmp__, PropertyIndex.BackColorIndex);
            }
            if (fullState && !fOwnedProperty) ResetBackColor();

            // The fields were assigned directly rather than through the Image setter, so the
            // cached pixel format is refreshed here.
            OnLoaded(reader);
        }

        /// <summary>
        /// Follows the component-model ShouldSerialize pattern, which designers find by name. It
        /// returns true only when the manager holds a set value for Mode.
        /// </summary>
        private bool ShouldSerializeMode()
        {
            return propertyManager.IsSet(PropertyIndex.ModeIndex);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ResetMode()
        {
            // Stretch matches the DefaultValue attribute on Mode. The manager clears the set state
            // and returns the default, which is stored in the field.
            mode = propertyManager.Reset(PropertyIndex.ModeIndex, ImageMode.Stretch);
        }

        private bool ShouldSerializeImage()
        {
            return propertyManager.IsSet(PropertyIndex.ImageIndex);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ResetImage()
        {
            image = propertyManager.Reset(PropertyIndex.ImageIndex, (Image) null);
        }

        private bool ShouldSerializeBackColor()
        {
            return propertyManager.IsSet(PropertyIndex.BackColorIndex);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ResetBackColor()
        {
            // Color.Empty means "no own colour"; at draw time the fallback colour is used instead.
            backColor = propertyManager.Reset(PropertyIndex.BackColorIndex, Color.Empty);
        }

        /// <summary>
        /// One slot per entry in propertyNames; the second argument is an empty int array.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]
            );

        #region Class Constants
        /// <summary>
        /// These indexes are positions in propertyNames and must stay in step with that array.
        /// </summary>
        private static class PropertyIndex
        {
            public const int ModeIndex = 0;
            public const int ImageIndex = 1;
            public const int BackColorIndex = 2;
        }

        #endregion

        private static readonly string[] propertyNames;
        private ImageMode mode;
        private Image image;
        /// <summary>
        /// Stored by RecalcLayout. While it is empty, Draw computes placement from the rectangle it
        /// is given.
        /// </summary>
        private Rectangle layoutRect;
        private IAdornmentHost host;
        private Color backColor;
        /// <summary>
        /// Cached from the image so Draw can test for alpha without reading the image; it is
        /// Undefined when there is no image.
        /// </summary>
        private System.Drawing.Imaging.PixelFormat pixelFormat;

        /// <summary>
        /// Constructs a new instance of <see cref="ImageBackground"/>
        /// &#160;
        /// class<para>Default constructor</para>
        /// </summary>
        public ImageBackground()
        {
        }

        /// <summary>
        /// Constructs a new instance of <see cref="ImageBackground"/>
        /// &#160;
        /// class<para>Initializes a new instance of the <see cref="ImageBackground"/> class from a specific image file.</para>
        /// </summary>
        /// <param name="path">
        /// The path to the image file.
        /// </param>
        public ImageBackground(string path)
        {
            // Image.FromFile throws if the file cannot be loaded. Assigning through the property
            // marks Image as set and caches its pixel format.
            Image = Image.FromFile(path);
        }

        /// <summary>
        /// Constructs a new instance of <see cref="ImageBackground"/>
        /// &#160;
        /// class<para>Initializes a new instance of the <see cref="ImageBackground"/> class from a specific <b>Image</b> object.</para>
        /// </summary>
        /// <param name="image">
        /// The input image.
        /// </param>
        public ImageBackground(Image image)
        {
            // Goes through the property setter, so a null image leaves pixelFormat Undefined.
            Image = image;
        }

        /// <summary>
        /// Inherited from <see cref="System.Object.ToString"/>.
        /// </summary>
        /// <returns>
        /// This method's response.
        /// </returns>
        public override string ToString()
        {
            // Always returns the same text, whatever image is held.
            return "Image";
        }

        private void OnLoaded(IPersistReader reader)
        {
            // Keeps pixelFormat in step with the loaded image, in the same way the Image setter
            // does.
            this.pixelFormat = (null != image) ? image.PixelFormat : System.Drawing.Imaging.PixelFormat.Undefined;
        }

        void IDisposable.Dispose()
        {
            // Disposes whatever image is held, including one supplied by the caller through the
            // constructor or the property.
            if (null != image)
            {
                image.Dispose();
            }
        }

        /// <summary>
        /// Takes the source area from the image starting at offset and trims it to fit bounds when
        /// drawn at (x, y). Example: image 200x100, offset (50,20), bounds right 300, bottom 200, x
        /// 200, y 150 gives (50,20,150,80), then width 100 and height 50. It returns Empty when
        /// offset.X reaches or passes the image width.
        /// </summary>
        private Rectangle GetClippedSource(Size imageSize, Point offset, Rectangle bounds, int x, int y)
        {
            Rectangle r = new Rectangle(offset.X, offset.Y, imageSize.Width - offset.X, imageSize.Height - offset.Y);

            if (r.Width <= 0)
            {
                return Rectangle.Empty;
            }

            if (x + r.Width > bounds.Right)
            {
                r.Width = bounds.Right - x;
            }

            if (y + r.Height > bounds.Bottom)
            {
                r.Height = bounds.Bottom - y;
            }

            return r;
        }

        /// <summary>
        /// backColor wins over defaultColor unless it is Empty. With a path, the current clip is
        /// lifted so the path alone bounds the fill, then restored. The brush is created per call
        /// and disposed at the end.
        /// </summary>
        private void PaintBackColor(IGraphicsEx gx, Rectangle rect, Color defaultColor, System.Drawing.Drawing2D.GraphicsPath path)
        {
            Brush b;

            {
                Color tmp_ = backColor.IsEmpty ? defaultColor : backColor;
                b = new SolidBrush(tmp_);
            }

            if (null != path)
            {
                GraphicsRegion tmp_ = gx.Clip;
                gx.Clip = null;
                gx.PaintPath(b, null, path);
                gx.Clip = tmp_;
            }
            else
            {
                gx.PaintRectangle(b, null, rect);
            }

            b.Dispose();
        }

        /// <summary>
        /// This adornment supplies no brush; both results are null, and painting happens in Draw.
        /// </summary>
        Brush IBackgroundAdornmentPainter.BuildBrush(Rectangle bounds, ref AdornmentInfo info, ref PaintInfo paintInfo, out Brush secondaryBrush)
        {
            secondaryBrush = null;
            return null;
        }

        AdornmentFlags IAdornment.Draw(AdornmentItem item, IGraphicsEx gx, ref Rectangle rect, ref AdornmentInfo info, ref PaintInfo paintInfo)
        {
            // Fallback colour order: the info colour, then the host's background element colour.
            // PaintBackColor prefers backColor over both.
            Color clrBack = info.clrBack;
            if (clrBack.IsEmpty && null != info.host)
            {
                clrBack = info.host.GetElementColor(AdornmentElementColor.Background);
            }

            // Without an image, only the fill colour is painted.
            if (null == image)
            {
                PaintBackColor(gx, rect, clrBack, paintInfo.clippingPath);
                return AdornmentFlags.Paint;
            }

            // Placement area: the layout rectangle if one was stored, otherwise rect. Outside
            // frame painting it is shifted back by the offset. Example: layout (0,0,400,300) with
            // offset (10,20) gives (-10,-20,400,300). Frame painting without Dispatch uses rect as
            // is.
            Rectangle rcCompute = layoutRect.IsEmpty ? rect : layoutRect;
            Point ptOffset = info.ptOffset;
            if ((paintInfo.paintBar & PaintBar.PaintingFrame) == 0)
            {
                rcCompute.Offset(-ptOffset.X, -ptOffset.Y);
            }
            else if ((paintInfo.paintBar & PaintBar.Dispatch) == 0)
            {
                rcCompute = rect;
            }

            Size size = image.Size;
            Rectangle r = default(Rectangle);
            GraphicsRegion regionClip = null;
            // The clip region made from the path is disposed, and the clip is cleared after the
            // switch.
            if (null != paintInfo.clippingPath)
            {
                regionClip = gx.CreateRegion(paintInfo.clippingPath);
                gx.Clip = regionClip;
            }

            // True for formats with straight or premultiplied alpha. Tile and Stretch paint the
            // fill colour only then, so transparent pixels show it. The other modes always paint
            // it.
            bool hasAlpha = (this.pixelFormat & (System.Drawing.Imaging.PixelFormat.Alpha | System.Drawing.Imaging.PixelFormat.PAlpha)) != 0;
            ImageMode drawMode = mode;
            // A Metafile in Watermark mode is drawn stretched instead.
            if (drawMode == ImageMode.Watermark && image is System.Drawing.Imaging.Metafile)
            {
                drawMode = ImageMode.Stretch;
            }

            switch (drawMode)
            {
                case ImageMode.Tile:
                    {
                        if (hasAlpha)
                        {
                            PaintBackColor(gx, rect, clrBack, paintInfo.clippingPath);
                        }

                        // The tiling phase is anchored at this point. The offset is added unless a
                        // frame is being painted.
                        Point ptStart = rect.Location;
                        if ((paintInfo.paintBar & PaintBar.PaintingFrame) == 0)
                        {
                            ptStart.Offset(ptOffset);
                        }

                        // Starting source row for the first tile row: the phase of the tiled
                        // pattern comes from the start point, so adjacent regions painted
                        // separately line up. Example: ptStart.Y 250 with a 100-pixel image gives
                        // r.Y 50, so the first row shows only the lower 50 pixels. A negative
                        // remainder is wrapped back into the image.
                        r.Y = ((ptStart.Y % size.Height) + size.Height) % size.Height;
                        for (int y = rect.Top; y < rect.Bottom; )
                        {
                            // Recomputed for every row, because the inner loop sets r.X to 0 after
                            // the first tile.
                            r.X = ((ptStart.X % size.Width) + size.Width) % size.Width;
                            // The row height is what remains of the image below r.Y, trimmed at
                            // rect.Bottom.
                            r.Height = size.Height - r.Y;
                            if (y + r.Height > rect.Bottom)
                            {
                                r.Height = rect.Bottom - y;
                            }

                            for (int x = rect.Left; x < rect.Right; )
                            {
                                // Example: image width 100, rect from 0 to 250, starting r.X 30
                                // gives tile widths 70, 100 and 80.
                                r.Width = size.Width - r.X;
                                if (x + r.Width > rect.Right)
                                {
                                    r.Width = rect.Right - x;
                                }

                                gx.DrawImage(image, x, y, r);
                                r.X = 0;
                                x += r.Width;
                            }

                            r.Y = 0;
                            y += r.Height;
                        }
                    }
                    break;
                case ImageMode.Stretch:
                    if (hasAlpha)
                    {
                        PaintBackColor(gx, rect, clrBack, paintInfo.clippingPath);
                    }

                    // Scales the whole image into the placement area, which can extend beyond rect
                    // after the offset shift.
                    gx.DrawImage(image, (RectangleF)rcCompute);
                    break;
                case ImageMode.Clipped:
                    PaintBackColor(gx, rect, clrBack, paintInfo.clippingPath);
                    // The source starts at the paint offset and is drawn at the top-left of rect.
                    r = GetClippedSource(size, ptOffset, rect, rect.X, rect.Y);
                    // When dispatching outside frame painting, the source origin becomes rect's
                    // location instead of the offset.
                    if ((paintInfo.paintBar & PaintBar.Dispatch) != 0 && (paintInfo.paintBar & PaintBar.PaintingFrame) == 0)
                    {
                        r.Location = rect.Location;
                    }

                    gx.DrawImage(image, rect.X, rect.Y, r);
                    break;
                case ImageMode.Center:
                case ImageMode.Watermark:
                    {
                        PaintBackColor(gx, rect, clrBack, paintInfo.clippingPath);
                        // Centres the image in the placement area. Example: area (0,0,300,200)
                        // with a 100x50 image gives left 100, top 75. A larger image gives a
                        // negative left.
                        int left = rcCompute.X + (rcCompute.Width - size.Width) / 2;
                        int top = rcCompute.Y + (rcCompute.Height - size.Height) / 2;
                        r = new Rectangle(0, 0, size.Width, size.Height);

                        if (left + r.Width > rect.Right)
                        {
                            r.Width = rect.Right - left;
                        }

                        if (top + r.Height > rect.Bottom)
                        {
                            r.Height = rect.Bottom - top;
                        }

                        // Trims the part left of rect. Example: rect (0,0,300,200), image 400
                        // wide: left -50, width first 350, then 300 with r.X 50 and left 0, so
                        // source columns 50 to 350 are drawn.
                        if (left < rect.X)
                        {
                            r.Width -= rect.X - left;
                            r.X = rect.X - left;
                            left = rect.X;
                        }

                        if (top < rect.Y)
                        {
                            r.Height -= rect.Y - top;
                            r.Y = rect.Y - top;
                            top = rect.Y;
                        }

                        // Center draws the trimmed source directly. The other branch is Watermark,
                        // which draws it faded.
                        if (mode == ImageMode.Center)
                        {
                            gx.DrawImage(image, left, top, r);
                        }
                        else
                        {
                            PaintBackColor(gx, rect, clrBack, paintInfo.clippingPath);
                            var attr = new ImageAttributes();
                            var matrix = new System.Drawing.Imaging.ColorMatrix();
                            // The default ColorMatrix is the identity; Matrix33 scales alpha, so
                            // the image is drawn at 40 percent opacity.
                            matrix.Matrix33 = 0.4f;
                            attr.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                            // The source and destination have the same size, so the image is
                            // trimmed but not scaled.
                            gx.DrawImage(image, new Rectangle(left, top, r.Width, r.Height), r.X, r.Y, r.Width, r.Height, GraphicsUnit.Pixel, attr);
                        }
                    }
                    break;
                default:
                    break;
            }

            if (null != regionClip)
            {
                regionClip.Dispose();
                gx.Clip = null;
            }

            return AdornmentFlags.Paint;
        }

        /// <summary>
        /// Only stores rcLayout for later Draw calls; nothing is painted here.
        /// </summary>
        void IAdornment.RecalcLayout(AdornmentItem item, ref Rectangle rcAvailable, ref Rectangle rcLayout, int pass)
        {
            layoutRect = rcLayout;
        }

        /// <summary>
        /// This adornment adds no inner offset for others.
        /// </summary>
        void IAdornment.GetInternalOffset(IAdornment adornment, DockArea dock, out int offsetX, out int offsetY)
        {
            offsetY = offsetX = 0;
        }

        AdornmentFlags IAdornment.Flags
        {
            get
            {
                // Reports no flags.
                return default(AdornmentFlags);
            }
        }

        IAdornmentHost IAdornment.Host
        {
            get
            {
                return host;
            }

            set
            {
                host = value;
            }
        }

        Color IAdornment.Color
        {
            get
            {
                // Always Transparent; the setter discards its value.
                return Color.Transparent;
            }

            set
            {
            }
        }

        /// <summary>
        /// A PUBLIC member.
        /// </summary>
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue(ImageMode.Stretch)]
        [DocumentationDescription("ImageBackground.Mode")]
        public ImageMode Mode
        {
            get
            {
                return mode;
            }

            set
            {
                // Set marks Mode as set in the manager. A host, if attached, is told to repaint.
                mode = propertyManager.Set(value, PropertyIndex.ModeIndex);

                if (host != null)
                {
                    host.OnAdornmentDirty(false, false);
                }
            }
        }

        /// <summary>
        /// A PUBLIC member.
        /// </summary>
        [DocumentationDescription("ImageBackground.Image")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.NotifyParentProperty(true)]
        public System.Drawing.Image Image
        {
            get
            {
                return image;
            }

            set
            {
                // Refreshes the pixel format together with the image, so the alpha test in Draw
                // matches the new image.
                this.image = propertyManager.Set(value, PropertyIndex.ImageIndex);
                this.pixelFormat = (null != image) ? image.PixelFormat : System.Drawing.Imaging.PixelFormat.Undefined;

                if (host != null)
                {
                    host.OnAdornmentDirty(false, false);
                }
            }
        }

        /// <summary>
        /// A PUBLIC member.
        /// </summary>
        [DocumentationDescription("ImageBackground.BackColor")]
        [System.ComponentModel.NotifyParentProperty(true)]
        public Color BackColor
        {
            get
            {
                return backColor;
            }

            set
            {
                // Empty is accepted and later means the fallback colour is used.
                backColor = propertyManager.Set(value, PropertyIndex.BackColorIndex);

                if (host != null)
                {
                    host.OnAdornmentDirty(false, false);
                }
            }
        }

        /// <summary>
        /// Inherited from <see cref="IBackgroundAdornment.Draw"/>.
        /// </summary>
        /// <param name="gx">
        /// Parameter 'gx' of method 'Draw'.
        /// </param>
        /// <param name="r">
        /// Parameter 'r' of method 'Draw'.
        /// </param>
        /// <param name="clrExternal">
        /// Parameter 'clrExternal' of method 'Draw'.
        /// </param>
        public void Draw(IGraphicsEx gx, Rectangle r, Color clrExternal)
        {
            // Builds a default info and paint state so the adornment can be drawn outside the
            // chart's own pipeline; info has no host, so the fill colour comes from BackColor
            // alone.
            AdornmentInfo info = default (AdornmentInfo);
            info.clrExternal = clrExternal;
            // The default paint state leaves paintBar clear and clippingPath null. Draw therefore
            // takes the non-frame branch with a zero offset and adds no clip region.
            PaintInfo paintInfo = default (PaintInfo);
            paintInfo.adornment = this;
            paintInfo.gx = gx;
            ((IAdornment) this).Draw (AdornmentItem.Background, gx, ref r, ref info, ref paintInfo);
        }
    }
}
