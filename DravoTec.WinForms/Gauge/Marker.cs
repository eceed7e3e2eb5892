using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
    /// <summary>Represents a graphical indicator that overlays the gauge scale to indicate a user-defined value.</summary>
    public sealed class Marker : Indicator, ILabeledElement
    {
        #region Enumerations

        /// <summary>
        /// Slot indexes into propertyNames; each constant must equal the position of its name in
        /// that array, or the property manager will track the wrong property.
        /// </summary>
        const int _Size = 0;
        const int _Position = 1;
        const int _PositionCustom = 2;
        const int _Text = 3;
        const int _MarkerStyle = 4;
        const int _Label = 5;

        const float DefaultSize = 2f;
        const string DefaultText = "%v";
        
        #endregion

        #region Fields

        MarkerStyle markerStyle;
        float size;
        Position position;
        float positionCustom;
        string text;
        LabelAttributes labelAttributes;
        PropertyManager propertyManager;

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="Marker"/> class.</summary>
        /// <remarks>
        ///   <para>
        ///     For the new <see cref="Marker"/> to be useful, you must add it to one of
        ///     the gauge scales. Do this by adding it to the scale’s
        ///     <see cref="GaugeScale.Indicators">Indicators</see> collection.
        ///   </para>
        ///   <para>
        ///     You can then change the <see cref="Marker"/> attributes in the collection
        ///     object to modify how it appears on the scale.
        ///   </para>
        /// </remarks>
        public Marker( )
            : this( defaultMarkerStyle )
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Marker"/> class.</summary>
        /// <param name="style">The value of the <see cref="MarkerStyle"/> property.</param>
        /// <remarks>
        ///   For the new <see cref="Marker"/> to be useful you must add it to one of
        ///   the gauge scales. Do this by adding it to the scale’s
        ///   <see cref="GaugeScale.Indicators">Indicators</see> collection.
        ///   <para>
        ///     You can then change the <see cref="Marker"/> attributes in the collection
        ///     object to modify how it appears on the scale.
        ///   </para>
        /// </remarks>
        public Marker( MarkerStyle style )
            : this( style, Color.Empty )
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Marker"/> class.</summary>
        /// <param name="style">The value of the <see cref="MarkerStyle"/> property.</param>
        /// <param name="color">The value of the <see cref="Indicator.Color"/> property.</param>
        /// <remarks>
        ///   <para>
        ///     For the new <see cref="Marker"/> to be useful, you must add it to one of
        ///     the gauge scales. Do this by adding it to the scale’s
        ///     <see cref="GaugeScale.Indicators">Indicators</see> collection.
        ///   </para>
        ///   <para>
        ///     You can then change the <see cref="Marker"/> attributes in the collection
        ///     object to modify how it appears on the scale.
        ///   </para>
        /// </remarks>
        public Marker( MarkerStyle style, Color color )
            : base( color )
        {
            // The int array lists the slots of MarkerStyle and Label, the two slots handled apart
            // from the plain value properties; it must stay in step with the slot constants and
            // propertyNames.
            propertyManager = new PropertyManager( propertyNames, new int[] { 4, 5 } );

            // Set through the property so that the value is recorded by the property manager,
            // unlike the fields assigned directly below, which keep plain defaults.
            this.MarkerStyle = style;
            size = DefaultSize;
            position = Position.Center;
            text = DefaultText;
            // Built after the property manager, since GetManagerContainers later registers this
            // object under the Label slot.
            labelAttributes = new LabelAttributes( this, false );
        }
        #endregion

        #region Properties

        /// <summary>Gets or sets the size of the <see cref="Marker"/>.</summary>
        /// <example>
        ///   <code>
        ///     <see cref="Gauge"/> myGauge = new Gauge();
        ///     <see cref="GaugeLinearScale"/> myScale = new GaugeLinearScale();
        ///
        ///     <see cref="Marker"/> largeMarker = new Marker();
        ///
        ///     largeMarker.Position = <see cref="Position.Within">Position.Within</see>;
        ///     largeMarker.<see cref="Marker.PositionCustom">PositionCustom</see> = 0.5F;
        ///     largeMarker.<see cref="MarkerStyle">MarkerStyle</see> = <see cref="MarkerStyle.Marker01">MarkerStyle.Marker01</see>;
        ///     largeMarker.Size = 3F;
        ///
        ///     myScale.<see cref="GaugeScale.Indicators">Indicators</see>.Add( largeMarker );
        ///
        ///     <see cref="Gauge"/>.<see cref="GaugeBase.Scales">Scales</see>.Add( myScale );
        ///   </code>
        /// </example>
        [DefaultValue(DefaultSize)]
        [EldevexDescription("Marker.Size")]
        [Percentage(1, 5)]
        [Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Layout)]
        public float Size
        {
            get { return this.size; }
            set
            {
                // Zero and negative sizes are rejected; an exception leaves the previous size in
                // place and the gauge is not redrawn.
                if( value <= 0f )
                    throw new ArgumentException( "The Size ration should be greater than zero." );

                // The manager records the slot as set, which ShouldSerializeSize and Save rely on
                // to decide whether Size is persisted.
                this.size = propertyManager.Set( value, _Size );
                DoInvalidate( );
            }
        }

        /// <summary>
        ///   Sets the position of the <see cref="Marker"/> relative to the current
        ///   <see cref="GaugeScale">scale</see>.
        /// </summary>
        [DefaultValue(Position.Center)]
        [EldevexDescription("Marker.Position")]
        [RefreshProperties(RefreshProperties.All)]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Layout)]
        public Position Position
        {
            get { return position; }
            set
            {
                // Validation runs before the value is stored, so an invalid position never reaches
                // the field.
                EnumLabels.ValidatePosition( value );
                position = propertyManager.Set( value, _Position );
                DoInvalidate( );
            }
        }

        /// <summary>
        ///   Sets the position of the <see cref="Marker"/> as a percentage of the scale.
        /// </summary>
        [DefaultValue(0f)]
        [EldevexDescription("Marker.PositionCustom")]
        [Percentage(-2, 2)]
        [Editor("DravoTec.Designer.Gauge.PercentageEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Layout)]
        public float PositionCustom
        {
            get { return positionCustom; }
            set
            {
                // No range check is made here; the -2 to 2 limits exist only in the designer
                // attribute.
                this.positionCustom = propertyManager.Set( value, _PositionCustom );

                DoInvalidate( );
            }
        }

        /// <summary>Gets or sets the text associated with the <see cref="Marker"/>.</summary>
        [DefaultValue(DefaultText)]
        [Editor("DravoTec.Designer.Gauge.ToolTipEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [EldevexDescription("Marker.Text")]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Behavior)]
        public string Text
        {
            get { return text; }
            set
            {
                // Null is rejected so that DisplayedText and the label formatting always have a
                // string; an empty string is still accepted.
                if( value == null )
                    throw new ArgumentNullException( );

                this.text = propertyManager.Set( value, _Text );
                DoInvalidate( );
            }
        }

        /// <summary>Gets a text version of the value contained by the data indicator for inspecting it at design time.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DisplayedText
        {
            // A new formatter is built on every read, so the result always reflects the current
            // Text and value.
            get { return new MacroEvaluator( this.Text, this ).Evaluate( ); }
        }

        /// <summary>Gets or sets the style to draw the <see cref="Marker"/>.</summary>
        [EldevexDescription("Marker.Style")]
        [Editor("DravoTec.Designer.Gauge.StyleEditor, DravoTec.Designer.Gauge.8, Version=8.0.6234.29754, Culture=neutral, PublicKeyToken=a1878e2052c08dce", typeof(UITypeEditor))]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Appearance)]
        public MarkerStyle MarkerStyle
        {
            // Reads through the property manager with defaultMarkerStyle as the fallback, so the
            // value seen can differ from the raw field.
            get { return propertyManager.Get( markerStyle, _MarkerStyle, defaultMarkerStyle ); }
            set
            {
                markerStyle = propertyManager.Set( value, _MarkerStyle );
                DoInvalidate( );
            }
        }

        /// <summary>Gets or sets the style to draw the <see cref="Marker"/>.</summary>
        [Browsable(false)]
        [ObsoleteAttribute( "Property Style is obsolete. Use MarkerStyle instead." )]
        public MarkerStyle Style
        {
            // Forwards both ways to MarkerStyle so the obsolete name shares the same state and
            // tracking.
            get { return this.MarkerStyle; }
            set { this.MarkerStyle = value; }
        }

        /// <summary>
        /// Always false, so the designer writes only MarkerStyle and never the obsolete duplicate.
        /// </summary>
        private bool ShouldSerializeStyle( )
        {
            return false;
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Marker.xml' path="MarkerStyle/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        [HiddenAPI]
        public bool ShouldSerializeMarkerStyle( )
        {
            // Compares the effective value, so a style explicitly set to the default is not
            // serialized.
            return this.MarkerStyle != defaultMarkerStyle;
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Marker.xml' path="MarkerStyle/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        [HiddenAPI]
        public void ResetMarkerStyle( )
        {
            this.MarkerStyle = defaultMarkerStyle;
        }

        /// <summary>Gets the object containing the font, visibility and other properties of the label associated with <see cref="Marker"/>.</summary>
        /// <example>
        ///   <code>
        ///     <see cref="Gauge"/> myGauge = new Gauge();
        ///     <see cref="GaugeLinearScale"/> myScale = new GaugeLinearScale();
        ///
        ///     <see cref="Marker"/> largeMarker = new Marker();
        ///
        ///     largeMarker.Position = <see cref="Position.Within">Position.Within</see>;
        ///     largeMarker.<see cref="Marker.PositionCustom">PositionCustom</see> = 0.5F;
        ///     largeMarker.<see cref="MarkerStyle">MarkerStyle</see> = <see cref="MarkerStyle.Marker01">MarkerStyle.Marker01</see>;
        ///
        ///     largeMarker.<see cref="Label">Label</see>.<see cref="LabelAttributes.SetFont(System.String, System.Single, System.Drawing.FontStyle)">SetFont</see>( "Garamond",  14, <see cref="FontStyle.Italic">FontStyle.Italic</see> );
        ///
        ///     myScale.<see cref="GaugeScale.Indicators">Indicators</see>.Add( largeMarker );
        ///
        ///     <see cref="Gauge"/>.<see cref="GaugeBase.Scales">Scales</see>.Add( myScale );
        ///   </code>
        /// </example>
        [EldevexDescription("Marker.Label")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Behavior)]
        public LabelAttributes Label
        {
            get { return this.labelAttributes; }
        }

        #region Label
        BaseSection ILabeledElement.RelatedBaseSection
        {
            // The label is tied to the scale that holds this marker; before the marker is added to
            // a scale this has no scale to report.
            get { return RelatedScale; }
        }
        IHasFormat ILabeledElement.Formatter
        {
            // The marker itself supplies the formatting of its label text.
            get { return this; }
        }
        #endregion

        #endregion

        #region Private functions

        void DoInvalidate( )
        {
          this.UpdateGauge( );
        }
        /// <summary>
        /// Label is the only nested managed object, registered under the _Label slot for commit,
        /// rollback and dirty tracking.
        /// </summary>
        PropertyManager.ContainerCollection GetManagerContainers( )
        {
          PropertyManager.ContainerCollection managerContainers = new PropertyManager.ContainerCollection( 1 );
          managerContainers.Add( this.labelAttributes , _Label );
          return managerContainers;
        }
        #endregion

        #region IPersist

          #region Not indexed properties

        /// <summary> Resolves manageable properties of the object and the nested ones so that
        /// the current values became equal to not temporal ones. </summary>
        /// <remarks> The method is internally intended to get changes commited.
        /// It can also help to defer the behaviour of an operation so that temporal
        /// changes are not handling until the changes are resolved. Deferring changes
        /// is often more productive when the object has many of properties to be manipulated.
        /// In case of the control over Windows Forms, use <see cref="ISuspendableControl"/>
        /// for this purpose instead of using the method directly.</remarks>
        [CLSCompliant(false)]
        protected override void ResolveNestedProperties( System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
        {
          // This object's state is written before the base and nested ones;
          // RestorePropertyManagers reads them back in the same order, so both methods must keep
          // it.
          propertyManager.SaveState( savedPropertyManagers, level, index );
          // The base level is one deeper at index 0, and the label container below takes index 1
          // at that level, so the two never share a saved slot.
          base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
          GetManagerContainers( ).ResolveNestedProperties( ref propertyManager , savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );

        }
        /// <summary> Restores manageable properties of the object and the nested ones
        /// according the data saved previously with <see cref="ResolveNestedProperties"/>. </summary>
        /// <param name="savedPropertyManagers"><see cref="System.IO.BinaryReader"/> object that reads the saved state.</param>
        /// <remarks> The method can be invoked only if a <see cref="PropertyManager"/> service
        /// is provided for the object and if <see cref="ResolveNestedProperties"/> invoked earlier.
        /// The method is internally intended to rollback changes commited
        /// with <see cref="ResolveNestedProperties"/>. In case of the control over Windows Forms,
        /// use <see cref="ISuspendableControl"/> for this purpose instead of using the method
        /// directly.</remarks>
        [CLSCompliant(false)]
        protected override void RestorePropertyManagers( System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
        {
          // Reads in exactly the order ResolveNestedProperties wrote: own state, then base, then
          // the label container.
          propertyManager.RestoreFromState( savedPropertyManagers, level, index );
          base.RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations );
          GetManagerContainers( ).RestorePropertyManagers( ref propertyManager , savedPropertyManagers, level + 1, 1, reverseOperations );
        }
        /// <summary> Resets flags that show the dirtiness of the nested manageable properties. </summary>
        protected override void ResetDirty( )
        {
          // The base flags are cleared first, then those of the label so the nested state matches.
          base.ResetDirty( );
          GetManagerContainers( ).ResetDirty( ref propertyManager );
        }

        /// <summary> Sets dirtiness flags of the nested manageable properties. </summary>
        protected override void MakeSetDirty( )
        {
          base.MakeSetDirty( );
          GetManagerContainers( ).MakeSetDirty( ref propertyManager );
        }
        #endregion

        #region Indexed properties


        /// <summary> Saves state of the object's persistent attributes to a stream. </summary>
        /// <param name="writer"> <see cref="SysaVo.WinForms.Internal.IPersistWriter"/> object that reads stores the attributes. </param>
        [CLSCompliant(false)]
        protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
        {
            base.Save(writer);

            // The manager state goes out before the values, matching Load, which reads the manager
            // first and then uses it to decide which values to read.
            propertyManager.Save( writer );

            if (propertyManager.ShouldSerialize(writer, _Size))
            {
                writer.Write( "Size", this.size );
            }
            if (propertyManager.ShouldSerialize(writer, _Position))
            {
                writer.WriteEnum( "Position", (ulong)this.position, typeof(Position) );
            }
            if (propertyManager.ShouldSerialize(writer, _PositionCustom))
            {
                writer.Write( "PositionCustom", this.positionCustom );
            }
            if (propertyManager.ShouldSerialize(writer, _Text))
            {
                // A switch with only a default branch always writes the text whenever its slot
                // should be serialized.
                switch (DefaultText)
                {
                    default:
                        writer.Write( "Text", this.text );
                        break;
                }
            }
            // With only a default branch, the marker style and label are written every time,
            // without a ShouldSerialize check, unlike the value properties above.
            switch (defaultMarkerStyle)
            {
                default:
                    // The raw field is written, not the MarkerStyle getter, so the stored value is
                    // the one the manager has not substituted.
                    writer.WriteObject( "MarkerStyle", this.markerStyle, typeof(MarkerStyle) );
                    break;
            }
            writer.WriteObject( "Label", this.labelAttributes, typeof(LabelAttributes) );
        }

        /// <summary> Restores the object with the values read from a stream. </summary>
        /// <param name="reader"> <see cref="SysaVo.WinForms.Internal.IPersistReader"/> object that reads stores from the stream. </param>
        [CLSCompliant(false)]
        protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
        {
            base.Load(reader);
            
            bool hasValue;
            
            propertyManager.Load( reader );
            // Outside compatible mode, any value missing from the stream is reset to its default
            // instead of keeping the current one.
            bool resetMissing = ( reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues ) == 0;
        
            // Cleared before each property so a value found for an earlier one does not stop a
            // reset of this one.
            hasValue = false;
            if( propertyManager.ShouldSerialize( reader, _Size ) )
            {
              float @_size = 0f;
              hasValue = reader.Read( "Size", ref @_size );
              // Stored through the manager so a loaded value counts as set and will be saved
              // again.
              if( hasValue ) this.size = propertyManager.Set( @_size, _Size );
            }
            // For example, a stream without Size in non-compatible mode sets the size back to 2
            // through ResetSize, which also redraws.
            if( resetMissing && !hasValue ) this.ResetSize( );

            hasValue = false;
            if( propertyManager.ShouldSerialize( reader, _Position ) )
            {
              Position @_position = (Position)reader.ReadEnum( "Position", typeof(Position), out hasValue );
              if( hasValue ) this.position = propertyManager.Set( @_position, _Position );
            }
            if( resetMissing && !hasValue ) this.ResetPosition( );

            hasValue = false;
            if( propertyManager.ShouldSerialize( reader, _PositionCustom ) )
            {
              float @_positionCustom = 0f;
              hasValue = reader.Read( "PositionCustom", ref @_positionCustom );
              if( hasValue ) this.positionCustom = propertyManager.Set( @_positionCustom, _PositionCustom );
            }
            if( resetMissing && !hasValue ) this.ResetPositionCustom( );

            hasValue = false;
            if( propertyManager.ShouldSerialize( reader, _Text ) )
            {
              string @_text = null;
              hasValue = reader.Read( "Text", ref @_text );
              if( hasValue ) this.text = propertyManager.Set( @_text, _Text );
            }
            if( resetMissing && !hasValue ) this.ResetText( );

            hasValue = false;
            if( propertyManager.ShouldSerialize( reader, _MarkerStyle ) )
            {
              MarkerStyle @_markerStyle = (MarkerStyle)reader.ReadObject( "MarkerStyle", this.markerStyle, typeof(MarkerStyle), out hasValue );
              // Assigned directly without the manager, unlike the value properties, so loading a
              // style does not mark its slot as set.
              if( hasValue ) this.markerStyle = @_markerStyle;
            }
            // The reset falls back to the enum's default value, not defaultMarkerStyle; the getter
            // still reports the manager's value.
            if( resetMissing && !hasValue ) this.markerStyle = default(MarkerStyle);

            hasValue = false;
            if( propertyManager.ShouldSerialize( reader, _Label ) )
            {
              LabelAttributes @_label = (LabelAttributes)reader.ReadObject( "Label", this.labelAttributes, typeof(LabelAttributes), out hasValue );
              // Replaces the label object only when the stream held one; a missing label is never
              // reset here.
              if( hasValue ) this.labelAttributes = @_label;
            }
        }
        #endregion

        #endregion

        #region Service serialization

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Size.xml' path="Size/exclude" />
        private bool ShouldSerializeSize( )
        {
            // True only after Size was set through the property or loaded, so the designer writes
            // it only then.
            return propertyManager.IsSet( _Size );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Size.xml' path="Size/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetSize( )
        {
            // The manager clears the set flag and yields the default, 2, which is written back to
            // the field.
            this.size = propertyManager.Reset( _Size, DefaultSize );
            DoInvalidate( );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Position.xml' path="Position/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        [HiddenAPI]
        public bool ShouldSerializePosition( )
        {
            return propertyManager.IsSet( _Position );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Position.xml' path="Position/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetPosition( )
        {
            // Resets to Center, the same value as the constructor and the DefaultValue attribute.
            this.position = propertyManager.Reset( _Position, Position.Center );
            DoInvalidate( );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/PositionCustom.xml' path="PositionCustom/exclude" />
        private bool ShouldSerializePositionCustom( )
        {
            return propertyManager.IsSet( _PositionCustom );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/PositionCustom.xml' path="PositionCustom/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetPositionCustom( )
        {
            // Zero matches the field's initial value and the DefaultValue attribute.
            this.positionCustom = propertyManager.Reset( _PositionCustom, 0f );
            DoInvalidate( );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Text.xml' path="Text/exclude" />
        private bool ShouldSerializeText( )
        {
            return propertyManager.IsSet( _Text );
        }

        /// <include file='DravoTec/WinForms/Gauge/Sources/Xml/Text.xml' path="Text/exclude" />
        [EditorBrowsable( EditorBrowsableState.Never )]
        public void ResetText( )
        {
            // Returns to "%v", the value used by the constructor and the DefaultValue attribute.
            this.text = propertyManager.Reset( _Text, DefaultText );
            DoInvalidate( );
        }
        #endregion

        #region Static data

        /// <summary>
        /// Static field initializers run before any instance constructor, so defaultMarkerStyle and
        /// propertyNames are ready when the first Marker is built.
        /// </summary>
        static MarkerStyle defaultMarkerStyle = MarkerStyle.Marker10;
        /// <summary>
        /// Order matters: the index of each name is the slot constant used with the property
        /// manager, so Size is 0 and Label is 5.
        /// </summary>
        static string[] propertyNames = { "Size", "Position", "PositionCustom", "Text", "MarkerStyle", "Label" };
        #endregion
        
        #region Nested classes

        /// <summary>
        /// Presents the owning marker to the labeling code as the element that carries the label.
        /// </summary>
        private class MarkerLabelingSource : Labeling.ILabelHost
        {
            private Marker owner;

            public MarkerLabelingSource( Marker element )
            {
                owner = element;
            }

            ILabeledElement Labeling.ILabelHost.Label2
            {
                get { return owner; }
            }

            /// <summary>
            /// The label is always placed with no extra offset from the marker.
            /// </summary>
            float Labeling.ILabelHost.Offset
            {
                get { return 0f; }
            }
        }
        #endregion
        
    }
}
