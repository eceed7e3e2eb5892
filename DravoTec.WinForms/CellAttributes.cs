/*
 * Holds the background, text and border colors, border width and font style of a grid cell, with a
 * property manager that tracks which of these five values are set or dirty. Each public setter
 * stores the value returned by the manager's Set and then asks the ambient, if one was given by
 * constructor or SetAmbient, to repaint the data grid; each Reset method does the same with a
 * fixed default. Save writes the manager's own state first and then only the properties the
 * manager says should be serialized, and Load reads them back in the same order, resetting unread
 * ones depending on the reader's style. The explicit interface members forward to protected
 * virtual methods, so subclasses can extend persistence and dirty tracking.
 */
using System;

namespace DravoTec.WinForms
{
    using DravoTec.WinForms.Internal;
    using SysaVo.WinForms.Internal;

    using System.Drawing;
    using System.IO;
    using System.ComponentModel;

    /// <summary>
    /// Attributes of a grid cell.
    /// </summary>
    public class CellAttributes : MarshalByRefObject, IPropertyManagerContainer, IRequiresAmbient, IPersistable
    {
        /// <summary>
        /// Used only by the parameterless constructor; Regular is the zero value of FontStyle, so
        /// the field also holds it when the other constructor runs.
        /// </summary>
        private const FontStyle defFontStyle = FontStyle.Regular;

        // This must not change.
        private static readonly string[] propertyNames =
        {
            "BackColor", "TextColor", "BorderColor", "BorderWidth", "FontStyle"
        };

        /// <summary>
        /// Built from propertyNames, whose order matches the PropertyIndex constants: BackColor 0,
        /// TextColor 1, BorderColor 2, BorderWidth 3, FontStyle 4. Reordering either list breaks
        /// that pairing.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);
        /// <summary>
        /// Stays null until supplied; while null, RequestRepaint does nothing, so property changes
        /// update state without any repaint.
        /// </summary>
        private IAmbient ambient = null;

        /// <summary>
        /// Backing fields take what propertyManager.Set or Reset returns rather than the incoming
        /// value, except in CopyPropertiesFrom, which writes them without going through the
        /// manager.
        /// </summary>
        private Color backColor;
        private Color textColor;
        private Color borderColor;
        private FontStyle fontStyle;
        private int borderWidth;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CellAttributes()
        {
            fontStyle = defFontStyle;
            // Starts at -1, unlike the 0 that ResetBorderWidth restores.
            borderWidth = -1;
        }

        /// <summary>
        /// Constructor that supplies the Ambient
        /// </summary>
        public CellAttributes(IAmbient ambient)
        {
            // Does not chain to the parameterless constructor, so borderWidth keeps the int
            // default 0 and fontStyle the enum default, which is Regular.
            this.ambient = ambient;
        }

        #region IRequiresAmbient Member

        /// <summary>
        /// Lets a container attach the ambient after construction; it replaces any earlier one, and
        /// later setters repaint through the new one.
        /// </summary>
        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
        }

        #endregion

        #region IPropertyManagerContainer Members

        /// <summary>
        /// Get information about nested property management.
        /// </summary>
        /// <param name="savedPropertyManagers">Stream the state of the property manager is written to.</param>
        /// <param name="level">Level in the nested hierarchy of property management
        /// scheme.</param>
        /// <param name="index">Index of the current property manager at the level.</param>
        /// <param name="reverseOperations">If <b>true</b> then reverse operations will be performed.</param>
        /// <param name="isAnyPropertySet">Receives whether any property is set.</param>
        /// <param name="isAnyPropertyDirty">Receives whether any property is dirty.</param>
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(
            BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations,
            out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // Writes the manager's state at the given level and index, then reports its set and
            // dirty flags to the caller.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propertyManager.IsAnySet;
            isAnyPropertyDirty = propertyManager.IsAnyDirty;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(
            BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations,
            out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // Explicit members forward to the protected virtual versions, so an override in a
            // subclass is reached through the interface as well.
            ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations,
                out isAnyPropertySet, out isAnyPropertyDirty);
        }

        /// <summary>
        /// Restore backed up manager data.
        /// </summary>
        /// <param name="savedPropertyManagers">Stream the state of the property manager is read from.</param>
        /// <param name="level">Level in the nested hierarchy of property management
        /// scheme.</param>
        /// <param name="index">Index of the current property manager at the level.</param>
        /// <param name="reverseOperations">If <b>true</b> then reverse operations will be performed.</param>
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(
            BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Reads using the same level and index that ResolveNestedProperties used when it wrote
            // this manager's state.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(
            BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        /// <summary>
        /// For corresponding object to reset its dirty flag.
        /// </summary>
        protected virtual void ResetDirty()
        {
            propertyManager.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        /// <summary>
        /// For corresponding object to make its dirty flag=true.
        /// </summary>
        protected virtual void MakeSetDirty()
        {
            // Only the manager's flags change; the field values are left as they are.
            propertyManager.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            MakeSetDirty();
        }

        #endregion

        #region IPersistable Members

        void IPersistable.Save(IPersistWriter writer)
        {
            Save(writer);
        }

        /// <summary>
        /// Save the state of the cell attributes to the writer.
        /// </summary>
        /// <param name="writer">An instance of corresponding saver/loader class.</param>
        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
            // The manager's state goes first, matching Load, which reads it first; the five
            // properties then follow in the order Load expects, each under the same name.
            propertyManager.Save(writer);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.BackColorIndex))
                writer.Write("BackColor", backColor);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.TextColorIndex))
                writer.Write("TextColor", textColor);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.BorderColorIndex))
                writer.Write("BorderColor", borderColor);
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.BorderWidthIndex))
                writer.Write("BorderWidth", borderWidth);
            // FontStyle is widened to ulong and written with its enum type, and is read back
            // through ReadEnum with that same type.
            if (propertyManager.ShouldSerialize(writer, PropertyIndex.FontStyleIndex))
                writer.WriteEnum("FontStyle", (ulong)fontStyle, typeof(FontStyle));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            Load(reader);
        }

        /// <summary>
        /// Load the contents of the cell attributes from the reader.
        /// </summary>
        /// <param name="reader">An instance of corresponding saver/loader class.</param>
        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            // Mirrors Save, which wrote the manager's state before any property.
            propertyManager.Load(reader);

            // Properties that could not be read are reset unless the style's first flag is set.
            bool resetUnread = ((int)reader.Style & 1) == 0;
            // retCode stays false when ShouldSerialize skips a property, so a skipped property is
            // treated like one that failed to read. For example, with Style 2, bit 0 is clear,
            // resetUnread is true, and a skipped BorderColor is reset to Color.Empty; with Style 3
            // it keeps its current value.
            bool retCode = false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.BackColorIndex))
            {
                Color backColorRead = default(Color);
                retCode = reader.Read("BackColor", ref backColorRead);
                // A successful read goes through propertyManager.Set like the setters but requests
                // no repaint; only the reset path repaints.
                if (retCode)
                    backColor = propertyManager.Set(backColorRead, PropertyIndex.BackColorIndex);
            }
            if (resetUnread && !retCode)
                ResetBackColor();
            // Cleared before each property, so a successful read of the previous one does not
            // suppress the reset of the next.
            retCode = false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.TextColorIndex))
            {
                Color textColorRead = default(Color);
                retCode = reader.Read("TextColor", ref textColorRead);
                if (retCode)
                    textColor = propertyManager.Set(textColorRead, PropertyIndex.TextColorIndex);
            }
            if (resetUnread && !retCode)
                ResetTextColor();
            retCode = false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.BorderColorIndex))
            {
                Color borderColorRead = default(Color);
                retCode = reader.Read("BorderColor", ref borderColorRead);
                if (retCode)
                    borderColor = propertyManager.Set(borderColorRead, PropertyIndex.BorderColorIndex);
            }
            if (resetUnread && !retCode)
                ResetBorderColor();
            retCode = false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.BorderWidthIndex))
            {
                int borderWidthRead = 0;
                retCode = reader.Read("BorderWidth", ref borderWidthRead);
                if (retCode)
                    borderWidth = propertyManager.Set(borderWidthRead, PropertyIndex.BorderWidthIndex);
            }
            if (resetUnread && !retCode)
                ResetBorderWidth();
            retCode = false;

            if (propertyManager.ShouldSerialize(reader, PropertyIndex.FontStyleIndex))
            {
                // ReadEnum reports success through its out argument, which feeds the same reset
                // check as the other properties.
                FontStyle fontStyleRead = (FontStyle)reader.ReadEnum("FontStyle", typeof(FontStyle), out retCode);
                if (retCode)
                    fontStyle = propertyManager.Set(fontStyleRead, PropertyIndex.FontStyleIndex);
            }
            if (resetUnread && !retCode)
                ResetFontStyle();
        }

        #endregion

        /// <summary>
        /// Copies from another instance only the colors and font style its manager reports as set,
        /// read through the public getters. They are assigned straight to the fields, so this
        /// object's manager flags are not updated and no repaint is requested. Border width is
        /// copied only when greater than zero, whether set or not: a source built by the
        /// parameterless constructor has -1 and leaves this width alone. Returns false only for a
        /// null source.
        /// </summary>
        internal bool CopyPropertiesFrom(CellAttributes attributes)
        {
            if (attributes != null)
            {
                if (attributes.propertyManager.IsSet(PropertyIndex.BackColorIndex))
                    backColor = attributes.BackColor;
                if (attributes.propertyManager.IsSet(PropertyIndex.TextColorIndex))
                    textColor = attributes.TextColor;
                if (attributes.propertyManager.IsSet(PropertyIndex.BorderColorIndex))
                    borderColor = attributes.BorderColor;
                if (attributes.propertyManager.IsSet(PropertyIndex.FontStyleIndex))
                    fontStyle = attributes.FontStyle;
                if (attributes.BorderWidth > 0)
                    borderWidth = attributes.BorderWidth;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Color of background.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set
            {
                // Repaint is requested after the assignment, so the ambient sees the new value.
                backColor = propertyManager.Set(value, PropertyIndex.BackColorIndex);
                RequestRepaint();
            }
        }

        /// <summary>
        /// Found by name through the designer's ShouldSerializeX/ResetX convention, paired with
        /// ResetBackColor. It allows serialization only when the manager flags the property as set.
        /// </summary>
        private bool ShouldSerializeBackColor()
        {
            return propertyManager.IsSet(PropertyIndex.BackColorIndex);
        }

        /// <summary>
        /// Hidden from IntelliSense but kept public for designers. It restores Color.Empty through
        /// the manager and repaints.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBackColor()
        {
            backColor = propertyManager.Reset(PropertyIndex.BackColorIndex, Color.Empty);
            RequestRepaint();
        }

        /// <summary>
        /// Color of the font.
        /// </summary>
        public Color TextColor
        {
            get { return textColor; }
            set
            {
                textColor = propertyManager.Set(value, PropertyIndex.TextColorIndex);
                RequestRepaint();
            }
        }

        private bool ShouldSerializeTextColor()
        {
            return propertyManager.IsSet(PropertyIndex.TextColorIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetTextColor()
        {
            textColor = propertyManager.Reset(PropertyIndex.TextColorIndex, Color.Empty);
            RequestRepaint();
        }

        /// <summary>
        /// Color of border.
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = propertyManager.Set(value, PropertyIndex.BorderColorIndex);
                RequestRepaint();
            }
        }

        private bool ShouldSerializeBorderColor()
        {
            return propertyManager.IsSet(PropertyIndex.BorderColorIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBorderColor()
        {
            borderColor = propertyManager.Reset(PropertyIndex.BorderColorIndex, Color.Empty);
            RequestRepaint();
        }

        /// <summary>
        /// Font style used when drawing cell's text.
        /// </summary>
        [DefaultValue(FontStyle.Regular)]
        public FontStyle FontStyle
        {
            get { return fontStyle; }
            set
            {
                fontStyle = propertyManager.Set(value, PropertyIndex.FontStyleIndex);
                RequestRepaint();
            }
        }

        /// <summary>
        /// The designer's ShouldSerialize convention lets this method decide serialization
        /// alongside the DefaultValue attribute on FontStyle.
        /// </summary>
        private bool ShouldSerializeFontStyle()
        {
            return propertyManager.IsSet(PropertyIndex.FontStyleIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFontStyle()
        {
            // Regular is the same value as defFontStyle used by the parameterless constructor.
            fontStyle = propertyManager.Reset(PropertyIndex.FontStyleIndex, FontStyle.Regular);
            RequestRepaint();
        }

        /// <summary>
        /// Width of border.
        /// </summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            set
            {
                borderWidth = propertyManager.Set(value, PropertyIndex.BorderWidthIndex);
                RequestRepaint();
            }
        }

        private bool ShouldSerializeBorderWidth()
        {
            return propertyManager.IsSet(PropertyIndex.BorderWidthIndex);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBorderWidth()
        {
            // Restores 0, not the -1 that the parameterless constructor starts with.
            borderWidth = propertyManager.Reset(PropertyIndex.BorderWidthIndex, 0);
            RequestRepaint();
        }

        /// <summary>
        /// Every setter and Reset method ends here. The grid is repainted through the ambient with
        /// the DataGrid flag, or not at all when no ambient is attached.
        /// </summary>
        private void RequestRepaint()
        {
            if (ambient != null)
            {
                ambient.Repaint(RepaintFlags.DataGrid);
            }
        }

        /// <summary>
        /// Slot indexes into the property manager; each must equal the position of its name in
        /// propertyNames.
        /// </summary>
        private static class PropertyIndex
        {
            public const int BackColorIndex = 0;
            public const int TextColorIndex = 1;
            public const int BorderColorIndex = 2;
            public const int BorderWidthIndex = 3;
            public const int FontStyleIndex = 4;
        }
    }
}
