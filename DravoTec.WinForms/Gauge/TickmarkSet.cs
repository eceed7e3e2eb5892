/*
 * Groups the three tickmark levels (Major, Medium, Minor) of one gauge section with a shared value
 * format, and builds the label nodes for that section. Each Tickmark lives in a three-slot array
 * indexed by its type, and a property manager tracks the four child properties under indices 0–3
 * for dirty-state handling and persistence. A step calculator is created lazily on first use to
 * work out the major step. Rendering groups each label under one container per tickmark type, in
 * the order the labels arrive.
 */
using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
    [TypeConverter(typeof(GaugeExpandableConverter))]
    public sealed partial class TickmarkSet : BaseElement, IHasFormat, IElement, IGaugeServiceProviderContainer, IPropertyManagerContainer
    {
        /// <summary>
        /// Shared by every instance; the order here sets the property-manager indices 0–3 that
        /// CreateContainers and Load also use.
        /// </summary>
        private static string[] _propertyNames;
        private PropertyManager _propertyManager;
        /// <summary>
        /// Owning section; it may be null, and FormatLink, GetGauge and FormatLink's callers handle
        /// that case.
        /// </summary>
        private BaseSection _section;
        private ValueFormat _format;
        /// <summary>
        /// Slots are indexed by the integer value of AnchorSide; Major, Medium and Minor read slots
        /// 0, 1 and 2, so the constructor's casts must land on those slots.
        /// </summary>
        private Tickmark[] _tickmarks;
        /// <summary>
        /// Null until Calculator is first read, and set back to null by ResetCalculatorState.
        /// </summary>
        private StepCalculator _calculator;
        private TextDirection _majorAutoStepComputation;
        /// <summary>
        /// Set only when MajorAutoStepComputation actually changes; setting the same value leaves
        /// it alone.
        /// </summary>
        private bool _majorAutoStepComputationModeChanged;

        internal partial class TickmarkValueStore
        {
            private object[] _values;

            public TickmarkValueStore()
            {
                // Three slots, one per AnchorSide level; a type whose integer value falls outside
                // 0–2 throws IndexOutOfRangeException.
                _values = new object[3];
            }

            /// <summary>
            /// Routes to the type indexer, so two Tickmark objects of the same type share a slot.
            /// </summary>
            public object this[Tickmark tickmark]
            {
                get
                {
                    return this[tickmark.Type];
                }
                set
                {
                    this[tickmark.Type] = value;
                }
            }

            public object this[AnchorSide type]
            {
                get
                {
                    return _values[(int)type];
                }
                set
                {
                    _values[(int)type] = value;
                }
            }
        }

        static TickmarkSet()
        {
            _propertyNames = new string[] { "Major", "Medium", "Minor", "Format" };
        }

        internal TickmarkSet(BaseSection section)
        {
            // The index array maps each name in _propertyNames to its own slot, in the same order.
            _propertyManager = new PropertyManager(_propertyNames, new int[] { 0, 1, 2, 3 });
            _section = section;
            // Starts the step mode at Horizontal with the changed flag cleared, so a fresh set
            // reports no mode change.
            ResetAutoStepComputation();
            _format = new ValueFormat(this);
            AnchorSide[] types = new AnchorSide[] { AnchorSide.Major, AnchorSide.Medium, AnchorSide.Minor };
            _tickmarks = new Tickmark[types.Length];
            foreach (AnchorSide type in types)
            {
                // Each tickmark is created for the same section as the set.
                _tickmarks[(int)type] = new Tickmark(type, section);
            }
        }

        internal Tickmark[] Tickmarks => _tickmarks;

        /// <summary>
        /// Searches in Major, Medium, Minor order and returns the first visible tickmark. If none
        /// is visible, it returns null.
        /// </summary>
        internal Tickmark FindVisibleTickmark()
        {
            Tickmark result = null;
            foreach (Tickmark tickmark in GetTickmarksMajorFirst())
            {
                if (tickmark.Visible)
                {
                    result = tickmark;
                    break;
                }
            }
            return result;
        }

        internal Tickmark[] GetTickmarksMajorFirst()
        {
            return new Tickmark[] { Major, Medium, Minor };
        }

        internal Tickmark[] GetTickmarksMinorFirst()
        {
            return new Tickmark[] { Minor, Medium, Major };
        }

        /// <summary>
        /// Compares in reverse, so a higher numeric type sorts first. For example, with types 0 and
        /// 2 it returns 2.CompareTo(0) = 1, which places type 2 ahead of type 0.
        /// </summary>
        internal static int CompareByType(Tickmark first, Tickmark second)
        {
            int firstType = (int)first.Type;
            int secondType = (int)second.Type;
            return secondType.CompareTo(firstType);
        }

        internal Tickmark GetTickmark(AnchorSide type)
        {
            return _tickmarks[(int)type];
        }

        /// <summary>
        /// For each label that belongs to this section, it picks the text, creates a node for the
        /// label inside its type's group, and renders into that node. A type's group is created,
        /// and added to RootNode, only when its first label is seen. Groups therefore appear in the
        /// order in which types first occur among the labels.
        /// </summary>
        internal void BuildLabelNodes(RenderEventArgs args, LabelCollection labels)
        {
            TickmarkValueStore groups = new TickmarkValueStore();
            foreach (LabelItem label in labels)
            {
                // Labels whose tickmark belongs to another section are skipped entirely, so they
                // get no node and no group.
                if (label.GetTickmark().RelatedBaseSection != _section)
                {
                    continue;
                }
                Tickmark tickmark = label.GetTickmark();
                // The text stays null when the tickmark's label is hidden; a node is still created
                // and rendered for it.
                string text = null;
                if (tickmark.Label.Visible)
                {
                    // A custom label for this value takes priority. Only when there is none is the
                    // value passed through Format.
                    text = _section.RelatedScale.CustomLabels[label.GetValue()];
                    if (text == null)
                    {
                        text = Format.FormatValue(label.GetValue());
                    }
                }
                ElementContainer node = new ElementContainer();
                if (groups[label.GetTickmark()] == null)
                {
                    ElementContainer group = new ElementContainer();
                    groups[label.GetTickmark()] = group;
                    RootNode.Children.Add((IPositionable)group);
                }
                ((ElementContainer)groups[label.GetTickmark()]).Children.Add((IPositionable)node);
                LabelRenderer renderer = new LabelRenderer(new LabelContext(node, text, label.GetOffset(), label.GetValue()));
                renderer.Render(label, args);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EldevexDescription("TickmarkSet.Major")]
        [NotifyParentProperty(true)]
        public Tickmark Major => _tickmarks[0];

        [NotifyParentProperty(true)]
        [EldevexDescription("TickmarkSet.Medium")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Tickmark Medium => _tickmarks[1];

        [EldevexDescription("TickmarkSet.Minor")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Tickmark Minor => _tickmarks[2];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EldevexDescription("TickmarkSet.Format")]
        [NotifyParentProperty(true)]
        [CategoryType(EldevexCategoryType.Behavior)]
        public ValueFormat Format => _format;

        /// <summary>
        /// Returns the scale's tickmark set only when the section is a Section that has a scale. In
        /// every other case, including a null section, it returns null.
        /// </summary>
        IHasFormat IHasFormat.FormatLink
        {
            get
            {
                if (_section != null)
                {
                    if (_section.RelatedScale != null && _section is Section)
                    {
                        return _section.RelatedScale.Tickmarks;
                    }
                    return null;
                }
                return null;
            }
        }

        BaseSection IHasFormat.RelatedBaseSection => _section;

        internal override BaseGauge GetGauge() => _section != null ? _section.RelatedGauge : null;

        internal override IViewable ViewableLink
        {
            get
            {
                // Only a Section links to its scale's tickmark set; any other section type returns
                // null.
                if (_section is Section)
                {
                    return _section.RelatedScale.Tickmarks;
                }
                return null;
            }
        }

        internal override IColorable ColorableLink => ViewableLink as IColorable;

        internal override PaletteKind PaletteTarget => PaletteKind.MajorTickmark;

        /// <summary>
        /// Built on first read from the section held at that moment. After ResetCalculatorState,
        /// the next read builds a new calculator.
        /// </summary>
        private StepCalculator Calculator
        {
            get
            {
                if (_calculator == null)
                {
                    _calculator = new StepCalculator(_section);
                }
                return _calculator;
            }
        }

        internal bool AreBestAndSecondToBestMajorStepEqual
        {
            get
            {
                return Calculator.AreBestStepsEqual();
            }
        }

        internal bool IsStepRemainderAwayFromZero
        {
            get
            {
                return Calculator.IsStepRemainderAwayFromZero(MajorAutoStepComputation);
            }
        }

        public double ComputeOptimumMajorTickmarkStep()
        {
            return Calculator.ComputeOptimumMajorStep(MajorAutoStepComputation);
        }

        /// <summary>
        /// The setter records that the mode changed only when the new value differs.
        /// HasMajorAutoStepComputationModeChanged exposes that flag, and callers can clear it
        /// there.
        /// </summary>
        internal TextDirection MajorAutoStepComputation
        {
            get
            {
                return _majorAutoStepComputation;
            }
            set
            {
                if (_majorAutoStepComputation != value)
                {
                    _majorAutoStepComputation = value;
                    _majorAutoStepComputationModeChanged = true;
                }
            }
        }

        /// <summary>
        /// Restores the default mode and clears the changed flag, but keeps the existing
        /// calculator.
        /// </summary>
        internal void ResetAutoStepComputation()
        {
            _majorAutoStepComputation = TextDirection.Horizontal;
            _majorAutoStepComputationModeChanged = false;
        }

        internal bool HasMajorAutoStepComputationModeChanged
        {
            get
            {
                return _majorAutoStepComputationModeChanged;
            }
            set
            {
                _majorAutoStepComputationModeChanged = value;
            }
        }

        /// <summary>
        /// Does the same as ResetAutoStepComputation and also drops the calculator, so the next
        /// step query starts from a new one.
        /// </summary>
        internal void ResetCalculatorState()
        {
            _majorAutoStepComputation = TextDirection.Horizontal;
            _majorAutoStepComputationModeChanged = false;
            _calculator = null;
        }

        /// <summary>
        /// Built anew on each call, so it reflects any tickmark or format object that Load has
        /// replaced. The indices match the order in _propertyNames.
        /// </summary>
        private PropertyManager.ContainerCollection CreateContainers()
        {
            PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(4);
            containers.Add((IPropertyManagerContainer)_tickmarks[0], 0);
            containers.Add((IPropertyManagerContainer)_tickmarks[1], 1);
            containers.Add((IPropertyManagerContainer)_tickmarks[2], 2);
            containers.Add((IPropertyManagerContainer)_format, 3);
            return containers;
        }

        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // Own state is written at the given level and index. The base class then writes at the
            // next level, index 0, and the children at the next level, from index 1.
            // RestorePropertyManagers reads back in this same order.
            _propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            CreateContainers().ResolveNestedProperties(ref _propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Must read in exactly the order ResolveNestedProperties wrote: own state first, then
            // the base, then the children.
            _propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
            CreateContainers().RestorePropertyManagers(ref _propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
        }

        protected override void ResetDirty()
        {
            base.ResetDirty();
            CreateContainers().ResetDirty(ref _propertyManager);
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            CreateContainers().MakeSetDirty(ref _propertyManager);
        }

        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            base.Save(writer);
            // The manager's state is written before the objects, because Load reads it first to
            // decide which properties to read back.
            _propertyManager.Save(writer);
            // The names written here must match the names Load reads.
            writer.WriteObject("Major", _tickmarks[0], typeof(Tickmark));
            writer.WriteObject("Medium", _tickmarks[1], typeof(Tickmark));
            writer.WriteObject("Minor", _tickmarks[2], typeof(Tickmark));
            writer.WriteObject("Format", _format, typeof(ValueFormat));
        }

        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);
            _propertyManager.Load(reader);
            // The flag is reset before each read, so a result from an earlier property cannot
            // cause a slot to be replaced.
            bool flag = false;
            // Each property is read only when the manager reports it for its index; otherwise the
            // object built in the constructor stays in place.
            if (_propertyManager.ShouldSerialize(reader, 0))
            {
                Tickmark major = (Tickmark)reader.ReadObject("Major", _tickmarks[0], typeof(Tickmark), out flag);
                // The slot is replaced only when the reader reports that an object was read for
                // this name.
                if (flag)
                {
                    _tickmarks[0] = major;
                }
            }
            flag = false;
            if (_propertyManager.ShouldSerialize(reader, 1))
            {
                Tickmark medium = (Tickmark)reader.ReadObject("Medium", _tickmarks[1], typeof(Tickmark), out flag);
                if (flag)
                {
                    _tickmarks[1] = medium;
                }
            }
            flag = false;
            if (_propertyManager.ShouldSerialize(reader, 2))
            {
                Tickmark minor = (Tickmark)reader.ReadObject("Minor", _tickmarks[2], typeof(Tickmark), out flag);
                if (flag)
                {
                    _tickmarks[2] = minor;
                }
            }
            flag = false;
            // Index 3 is Format, the last entry in _propertyNames.
            if (_propertyManager.ShouldSerialize(reader, 3))
            {
                ValueFormat format = (ValueFormat)reader.ReadObject("Format", _format, typeof(ValueFormat), out flag);
                if (flag)
                {
                    _format = format;
                }
            }
        }
    }
}
