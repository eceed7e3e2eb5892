/*
 * Defines the base study element of a statistics chart. Each instance packs a study kind and an
 * index into one integer ID, computes or holds a numeric value, and formats it for display. Four
 * display properties go through a shared property manager that tracks which of them are set or
 * dirty, using the indexes in _Names. Save and Load persist those properties plus the ID.
 * Attaching to a statistics component through a() pulls the calculator set in c(); GetValue then
 * decodes the ID to pick a calculator query, and IStudy.GetValue formats the result. Property
 * changes end in RepaintStudy, which does nothing until the study is attached.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace DravoTec.WinForms.Statistical {
    #region Study

    /// <summary>
    /// Represents the base class for all study elements.
    /// </summary>
    [TypeConverter(typeof(StudyInstanceDescriptorConverter))]
    public partial class Study : SysaVo.WinForms.Internal.IPropertyManagerContainer, IStudy, SysaVo.WinForms.Internal.IPersistable {

        #region static constructor

        /// <summary>
        /// Runs before any instance exists, so the _propertyManager field initializer always
        /// receives a filled array; the order of these names must match the indexes in _Names.
        /// </summary>
        static Study() {
            _names = new string[] {
                "Text",
                "Indented",
                "Bold",
                "Decimals",
                "ID"
            };
        }

        #endregion static constructor

        #region members

        /// <summary>
        /// Multiplier that packs a study type and an index into _id as type * 100 + index, decoded
        /// with / and %. For example, type value 2 and index 7 give 207; 207 / 100 = 2 and 207 %
        /// 100 = 7.
        /// </summary>
        internal const int _k = 100;
        /// <summary>
        /// Packed identifier; the default constructor sets 500, which decodes to type value 5 and
        /// index 0.
        /// </summary>
        private int _id;

        #endregion members

        #region static members

        private static readonly string[] _names;

        /// <summary>
        /// Each constant is the position of the same name in _names and the slot the property
        /// manager uses for it, so the two lists must be edited together.
        /// </summary>
        private static class _Names {
            public const int Text = 0;
            public const int Indented = 1;
            public const int Bold = 2;
            public const int Decimals = 3;
            public const int ID = 4;
        }

        #endregion static members

        #region SysaVo.WinForms.Internal.IPropertyManagerContainer Members

        /// <summary>
        /// Provides access to internal class member variables.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            // Saves the manager's state under the given level and index, then reports its set and
            // dirty flags; reverseOperations is not used here.
            _propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = _propertyManager.IsAnySet;
            isAnyPropertyDirty = _propertyManager.IsAnyDirty;
        }

        /// <summary>
        /// The explicit interface members forward to protected virtual versions, so derived studies
        /// can extend state handling by overriding them.
        /// </summary>
        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
            this.ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        /// <summary>
        /// Provides access to internal class member variables.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            // Reads back what SaveState wrote, which needs the same level and index used when
            // saving.
            _propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
            this.RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
        }

        /// <summary>
        /// Provides access to internal class member variables.
        /// </summary>
        protected virtual void ResetDirty() {
            _propertyManager.ResetDirty();
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty() {
            this.ResetDirty();
        }

        /// <summary>
        /// Provides access to internal class member variables.
        /// </summary>
        protected virtual void MakeSetDirty() {
            _propertyManager.MakeSetDirty();
        }

        void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty() {
             this.MakeSetDirty();
        }

        #endregion SysaVo.WinForms.Internal.IPropertyManagerContainer Members

        #region SysaVo.WinForms.Internal.IPersistable Members

        void SysaVo.WinForms.Internal.IPersistable.Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
            this.Save(writer);
        }

        /// <summary>
        /// Writes this study object to the specified writer.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Save(SysaVo.WinForms.Internal.IPersistWriter writer) {
            // Manager state is written first, matching Load, which calls _propertyManager.Load
            // before reading any property.
            _propertyManager.Save(writer);
            // Each display property is written only when the manager says it should be serialized
            // for this writer.
            if (_propertyManager.ShouldSerialize(writer, _Names.Text)) {
                writer.Write("Text", _text);
            }
            if (_propertyManager.ShouldSerialize(writer, _Names.Indented)) {
                writer.Write("Indented", _indented);
            }
            if (_propertyManager.ShouldSerialize(writer, _Names.Bold)) {
                writer.Write("Bold", _bold);
            }
            if (_propertyManager.ShouldSerialize(writer, _Names.Decimals)) {
                writer.Write("Decimals", _decimals);
            }
            // The ID is written on every save, but Load reads it only when the manager allows the
            // ID slot.
            writer.Write("ID", _id);
        }

        void SysaVo.WinForms.Internal.IPersistable.Load(SysaVo.WinForms.Internal.IPersistReader reader) {
            this.Load(reader);
        }

        /// <summary>
        /// Reads this study object from the specified reader.
        /// </summary>
        [CLSCompliant(false)]
        protected virtual void Load(SysaVo.WinForms.Internal.IPersistReader reader) {
            _propertyManager.Load(reader);
            // oldStyle is true when the reader's style lacks KeepOldValues; any property that is
            // not read is then reset to its default, otherwise the current value is kept.
            Boolean oldStyle = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == SysaVo.WinForms.Internal.PersistableStyle.None, ok;
            // ok is cleared before each property, so a success on the previous one cannot suppress
            // this property's reset.
            ok = false;
            if (_propertyManager.ShouldSerialize(reader, _Names.Text)) {
                String text = null;
                ok = reader.Read("Text", ref text);
                if (ok) {
                    // Stored through Set so the manager records the loaded value against the Text
                    // slot.
                    _text = _propertyManager.Set(text, _Names.Text);
                }
            }
            if (oldStyle && !ok) {
                this.ResetText();
            }
            ok = false;
            if (_propertyManager.ShouldSerialize(reader, _Names.Indented)) {
                Boolean indented = false;
                ok = reader.Read("Indented", ref indented);
                if (ok) {
                    _indented = _propertyManager.Set(indented, _Names.Indented);
                }
            }
            if (oldStyle && !ok) {
                this.ResetIndented();
            }
            ok = false;
            if (_propertyManager.ShouldSerialize(reader, _Names.Bold)) {
                Boolean bold = false;
                ok = reader.Read("Bold", ref bold);
                if (ok) {
                    _bold = _propertyManager.Set(bold, _Names.Bold);
                }
            }
            if (oldStyle && !ok) {
                this.ResetBold();
            }
            ok = false;
            if (_propertyManager.ShouldSerialize(reader, _Names.Decimals)) {
                Int32 decimals = 0;
                ok = reader.Read("Decimals", ref decimals);
                if (ok) {
                    _decimals = _propertyManager.Set(decimals, _Names.Decimals);
                }
            }
            if (oldStyle && !ok) {
                this.ResetDecimals();
            }
            ok = false;
            if (_propertyManager.ShouldSerialize(reader, _Names.ID)) {
                Int32 id = 0;
                ok = reader.Read("ID", ref id);
                if (ok) {
                    // The ID is assigned directly, without calling Set on the manager.
                    _id = id;
                }
            }
            if (oldStyle && !ok) {
                // There is no reset method for the ID, so a missing ID becomes 0, which decodes to
                // type value 0 and index 0, not the constructor's 500.
                _id = 0;
            }
        }

        #endregion SysaVo.WinForms.Internal.IPersistable Members

        #region (Text)

        /// <summary>
        /// ShouldSerialize and Reset methods named after a property are found by component-model
        /// designer serialization; each reports whether the manager holds a set value for that
        /// slot.
        /// </summary>
        private Boolean ShouldSerializeText() {
            return _propertyManager.IsSet(_Names.Text);
        }

        /// <summary>
        /// Resets the "Text" property value to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetText() {
            // A default of null leaves Text empty until its getter fills it from the attached
            // statistics component.
            _text = _propertyManager.Reset<String>(_Names.Text, null);
        }

        #endregion (Text)

        #region (Indented)

        private Boolean ShouldSerializeIndented() {
            return _propertyManager.IsSet(_Names.Indented);
        }

        /// <summary>
        /// Resets the "Indented" property value to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetIndented() {
            // The default of true matches the constructor and the DefaultValue attribute on
            // Indented.
            _indented = _propertyManager.Reset(_Names.Indented, true);
        }

        #endregion (Indented)

        #region (Bold)

        private Boolean ShouldSerializeBold() {
            return _propertyManager.IsSet(_Names.Bold);
        }

        /// <summary>
        /// Resets the "Bold" property value to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBold() {
            _bold = _propertyManager.Reset(_Names.Bold, false);
        }

        #endregion (Bold)

        #region (Decimals)

        private Boolean ShouldSerializeDecimals() {
            return _propertyManager.IsSet(_Names.Decimals);
        }

        /// <summary>
        /// Resets the "Decimals" property value to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDecimals() {
            // The default of 4 matches the constructor and DefaultValue(4) on Decimals.
            _decimals = _propertyManager.Reset(_Names.Decimals, 4);
        }

        #endregion (Decimals)

        /// <summary>
        /// Field initializers run before the constructor bodies, and the static constructor has
        /// already filled _names.
        /// </summary>
        private SysaVo.WinForms.Internal.PropertyManager _propertyManager = new SysaVo.WinForms.Internal.PropertyManager(_names, new Int32[] { 4 });

        #region internal implementation

        /// <summary>
        /// Null until a() attaches a component; several members test it and return early.
        /// </summary>
        private Statistics _stat;
        private String _text;
        private Boolean _indented;
        private Boolean _bold;
        /// <summary>
        /// Assigned only in c(), so it is null until c() has run.
        /// </summary>
        private CalculatorMulti _calcs;
        private Int32 _seriesCount;
        private Int32 _decimals;
        /// <summary>
        /// NaN means no explicit value was given, and GetValue then computes one from the
        /// calculators.
        /// </summary>
        private Double _value;

        /// <summary>Initializes a new instance of the Study class.</summary>
        [SysaVo.WinForms.Internal.HiddenAPIAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public Study() {
            // These defaults match the Reset methods; _value starts as NaN so values are computed.
            _indented = true;
            _decimals = 4;
            _seriesCount = 0;
            _value = Double.NaN;
            _id = 500;
        }

        /// <summary>Initializes a new instance of the Study class.</summary>
        [SysaVo.WinForms.Internal.HiddenAPIAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public Study(Int32 id)
            : this() {
            // The id is stored as given, so the caller must pass an already packed value.
            _id = id;
        }

        /// <summary>Initializes a new instance of the Study class.</summary>
        public Study(StudyType studyType, Int32 id)
            : this() {
            // The index must stay between 0 and 99 to decode back. For example, type value 1 with
            // index 150 gives 250, which decodes as type 2, index 50.
            _id = ((Int32)studyType * _k) + id;
        }

        internal Boolean h() {
            // Decodes the type from _id and returns true when its value is 5 or less; the default
            // ID 500 gives 5, so true.
            StudyType studyType = (StudyType)(_id / _k);
            return ((Int32)studyType <= 5);
        }

        /// <summary>Creates new instance of study object for specified study object type.</summary>
        public static Study CreateStudy(Analysis analysis) {
            // Maps each analysis either to a subclass or, for any case not listed, to a plain
            // Study whose ID carries the analysis value for GetValue to query.
            switch ((analysis)) {
            case Analysis.Median:
            case Analysis.Mean:
            case Analysis.Mode:
            case Analysis.Usl:
            case Analysis.Lsl:
                return new StudyConstant(StudyType.Analysis, (Int32)analysis);

            case Analysis.UpperQuartile:
                // Both quartiles use StudyStripe and differ only in the stripe direction.
                return new StudyStripe(StudyType.Analysis, (Int32)analysis, StripeType.Over);
            case Analysis.LowerQuartile:
                return new StudyStripe(StudyType.Analysis, (Int32)analysis, StripeType.Under);

            case Analysis.Sigma3:
            case Analysis.Sigma2:
            case Analysis.Sigma1:
                return new StudyStripe(StudyType.Analysis, (Int32)analysis, StripeType.Middle);
            
            case Analysis.ZScores:
                // These subclasses are built with their own constructors; no ID is passed here.
                return new StudyZScores();
            
            case Analysis.Lowess:
                return new StudyLowess();
            
            case Analysis.ErrorBars:
                return new StudyErrorBars();

            case Analysis.RegressionLine:
                return new StudyLinearRegression();

            case Analysis.PolynomialRegression:
                return new StudyPolynomialRegression();
            }
            return new Study(StudyType.Analysis, (Int32)analysis);
        }

        /// <summary>Creates new instance of study object for specified study object type.</summary>
        public static Study CreateStudy(AnalysisMulti analysis) {
            // Only OverallMean gets a StudyConstant; every other multi-series analysis is a plain
            // Study.
            if (analysis == AnalysisMulti.OverallMean) {
                return new StudyConstant(StudyType.AnalysisMulti, (Int32)analysis);
            } else {
                return new Study(StudyType.AnalysisMulti, (Int32)analysis);
            }
        }

        /// <summary>Creates new instance of study object for specified study object type.</summary>
        public static StudyTest CreateStudy(Test test) {
            return new StudyTest(StudyType.Test, (Int32)test);
        }

        /// <summary>Creates new instance of study object for specified study object type.</summary>
        public static StudyTest CreateStudy(TestMulti test) {
            return new StudyTest(StudyType.TestMulti, (Int32)test);
        }

        /// <summary>Creates new instance of study object for specified study object type.</summary>
        public static StudyFormula CreateStudy(DistributionFormula distribution) {
            // Returns a StudyDistribution typed as StudyFormula.
            return new StudyDistribution(distribution);
        }

        /// <summary>Invalidate the bounds.</summary>
        protected void RepaintStudy() {
            // An unattached study has nothing to repaint.
            if (_stat == null) {
                return;
            }
            // The legend box is refreshed only when ShouldSerializeLegendBox reports true.
            if (_stat.ShouldSerializeLegendBox()) {
                _stat.LegendBox.f();
            }
            if (_stat.Ambient != null) {
                ((DravoTec.WinForms.Internal.IDisplayAmbient)_stat.Ambient).Repaint();
            }
        }

        /// <summary>Gets the value of specified property.</summary>
        protected virtual Double GetValue(Int32 series) {
            // An explicit Value overrides any calculation; assigning NaN to Value goes back to
            // computed results.
            if (!Double.IsNaN(_value)) {
                return _value;
            }
            if (_stat == null) {
                return Double.NaN;
            }
            // Needs c() to have assigned _calcs, which a() does only when the component has a
            // chart.
            if (_calcs.Count == 0) {
                return Double.NaN;
            }
            // With a single calculator, series -1 means that calculator. With several, -1 stays,
            // and the Analysis case returns NaN.
            if (series == -1 && _calcs.Count == 1) {
                series = 0;
            }
            // Same decoding as elsewhere: ID 203 gives type value 2 and index 3.
            StudyType s = (StudyType)(_id / _k);
            Int32 i = _id % _k;
            switch (s) {
            case StudyType.Analysis:
                if (series != -1) {
                    return _calcs[series].Get((Analysis)i);
                }
                return Double.NaN;
            case StudyType.Test:
                return Double.NaN;
            case StudyType.AnalysisMulti:
                // Multi-series analyses query the whole calculator collection, whatever the
                // series.
                return _calcs.Get((AnalysisMulti)i);
            }
            return Double.NaN;
        }

        /// <summary>Attaches the study to the specified statistics component.</summary>
        internal virtual void a(Statistics statistics) {
            // The reference is always stored, but the refresh runs only when a chart is present;
            // passing null just detaches.
            _stat = statistics;
            if (_stat != null && _stat.Chart != null) {
                _stat.m();
                c();
            }
        }

        /// <summary>Repaints the study.</summary>
        internal virtual void f() {
            RepaintStudy();
        }

        /// <summary>Updates the calculators and the series count from the statistics component.</summary>
        internal virtual void c() {
            if (_stat == null) {
                return;
            }
            // Takes the component's current calculators on every call, so it must rerun after they
            // change.
            _calcs = _stat.Calculators;
            StudyType s = (StudyType)(_id / _k);
            // Type value 0 and Test studies get one entry per calculator; all other types get 1.
            // With 3 calculators this gives 3 or 1.
            _seriesCount = ((Int32)s == 0 || s == StudyType.Test) ? _calcs.Count : 1;
            if (_stat.ShouldSerializeLegendBox()) {
                _stat.LegendBox.a(true);
            }
            // Called last so overrides of UpdateValue see the new _calcs and _seriesCount.
            UpdateValue();
        }

        /// <summary>Called when the study value changes.</summary>
        protected virtual void UpdateValue() {
            // The base version only repaints; derived studies can override it to recompute before
            // repainting.
            RepaintStudy();
        }

        protected string FormatNumber(Double d) {
            if (!Double.IsNaN(d)) {
                // Uses the "N" format with _decimals places, in the component's culture or the
                // current one. For example, 1234.56789 with 4 decimals gives "1,234.5679" in
                // en-US.
                return d.ToString("N" + _decimals, _stat == null ? System.Globalization.CultureInfo.CurrentCulture : _stat.Culture);
            }
            StudyType s = (StudyType)(_id / _k);
            // For NaN, type values 5 and up give null, and lower types give a blank of _decimals
            // spaces, such as four spaces for the default.
            if ((Int32)s >= 5) {
                return null;
            }
            return new String(' ', _decimals);
        }

        /// <summary>
        /// Read-only views of attached state for derived studies; each stays null or zero until a()
        /// and c() have run.
        /// </summary>
        protected Statistics Statistics {
            get {
                return this._stat;
            }
        }

        protected CalculatorMulti Calculators {
            get {
                return this._calcs;
            }
        }

        protected Int32 SeriesCount {
            get {
                return this._seriesCount;
            }
        }

        #region IStudy implementation

        /// <summary>
        /// The base study is not interactive, is never visible, and has no color; the Visible
        /// setter discards what it is given.
        /// </summary>
        Boolean IStudy.Interactive {
            get {
                return false;
            }
        }

        Boolean IStudy.Visible {
            get {
                return false;
            }
            set {
            }
        }

        System.Drawing.Color IStudy.Color {
            get { return System.Drawing.Color.Empty; }
        }

        /// <summary>
        /// Chains the computed or explicit value into the culture-aware formatting of FormatNumber.
        /// </summary>
        String IStudy.GetValue(Int32 series) {
            return FormatNumber(GetValue(series));
        }

        /// <summary>
        /// The base study draws nothing and returns false from both paint hooks.
        /// </summary>
        Boolean IStudy.PaintBefore(SysaVo.WinForms.Internal.IGraphicsEx graphics, System.Drawing.Rectangle bounds, Boolean flag, Int32 index, Int32 count) {
            return false;
        }

        Boolean IStudy.PaintAfter(SysaVo.WinForms.Internal.IGraphicsEx graphics, System.Drawing.Rectangle bounds, Boolean flag, Int32 index, Int32 count) {
            return false;
        }

        #endregion IStudy implementation

        #endregion internal implementation

        #region public properties

        /// <summary>
        /// Gets or sets the object's common name.
        /// </summary>
        /// <value>The object's common name.</value>
        [NotifyParentProperty(true)]
        public virtual String Text {
            get {
                // Fills a null text once from a lookup on the attached component keyed by the ID
                // as a string, and caches it without calling Set. Unattached, it stays null.
                if (_text == null && _stat != null) {
                    _text = _stat.c(_id.ToString());
                }
                return _text;
            }
            set {
                // Every assignment goes through the manager and then repaints the attached chart.
                _text = _propertyManager.Set(value, _Names.Text);
                RepaintStudy();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the object's text appear indented.
        /// </summary>
        /// <value>A value indicating whether the object's text appear indented.</value>
        [NotifyParentProperty(true), DefaultValue(true)]
        public Boolean Indented {
            get {
                return this._indented;
            }
            set {
                this._indented = _propertyManager.Set(value, _Names.Indented);
                RepaintStudy();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the object's text appear bold.
        /// </summary>
        /// <value>A value indicating whether the object's text appear bold.</value>
        [DefaultValue(false), NotifyParentProperty(true)]
        public Boolean Bold {
            get {
                return this._bold;
            }
            set {
                this._bold = _propertyManager.Set(value, _Names.Bold);
                RepaintStudy();
            }
        }

        /// <summary>
        /// Gets or sets the precision of values.
        /// </summary>
        /// <value>The precision of values.</value>
        [NotifyParentProperty(true), DefaultValue(4)]
        public Int32 Decimals {
            get {
                return this._decimals;
            }
            set {
                this._decimals = _propertyManager.Set(value, _Names.Decimals);
                RepaintStudy();
            }
        }

        /// <summary>
        /// Gets or sets the study value.
        /// </summary>
        /// <value>The study value.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Double Value {
            get {
                return _value;
            }
            set {
                // Value is neither tracked by the manager nor written by Save; setting it triggers
                // UpdateValue so derived studies can react.
                _value = value;
                UpdateValue();
            }
        }

        /// <summary>
        /// Gets the unique identifier of the object.
        /// </summary>
        /// <value>The unique identifier of the object.</value>
        public Int32 ID {
            get {
                // Fixed by the constructors and changed afterwards only by Load.
                return _id;
            }
        }

        #endregion public properties

        #region methods

        /// <summary>
        /// Returns text for the object.
        /// </summary>
        /// <returns>The text for the object.</returns>
        public override String ToString() {
            // Uses the Text getter, so it may trigger the lookup and returns null for an
            // unattached study with no text.
            return Text;
        }

        #endregion methods
    }

    #endregion Study

}
