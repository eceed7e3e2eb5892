/*
 * Plots a chosen statistical distribution as a study formula. Initialize takes the formula from
 * the last two digits of the study ID, picks a default argument range for it and hooks up
 * EvaluateDistribution. EvaluateDistribution maps each chart X value into that range before
 * calling the matching Distributions function. From, To and CustomParams are tracked by a
 * PropertyManager, which Load consults before reading each value back. The nested save and restore
 * overrides write and read this class's manager state before delegating to the base class one
 * level deeper.
 */
using System;
using System.ComponentModel;
using DravoTec.WinForms;
using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
namespace DravoTec.WinForms.Statistical
{
    /// <summary>
    /// Performs analysis of distribution.
    /// </summary>
    [TypeConverterAttribute(typeof(StudyInstanceDescriptorConverter))]
    public sealed class StudyDistribution : StudyFormula, IPropertyManagerContainer, IStudy
    {
        /// <summary>
        /// Names of the managed properties, in the order the PropertyIndex constants refer to them.
        /// </summary>
        private static readonly string[] PropertyNames =
            {
                "From",
                "To",
                "CustomParams",
            };
        /// <summary>
        /// Each index must equal the position of its name in PropertyNames, so both lists have to
        /// be changed together.
        /// </summary>
        private static class PropertyIndex
        {
            public const int From = 0;
            public const int To = 1;
            public const int CustomParams = 2;
        }
        /// <summary>
        /// Tracks the set and dirty state of all three properties by index.
        /// </summary>
        private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[]{PropertyIndex.From, PropertyIndex.To, PropertyIndex.CustomParams});
        /// <summary>
        /// There are no nested property containers here, so this returns null.
        /// </summary>
        private PropertyManager.ContainerCollection GetNestedContainers()
        {
            return null;
        }
        // Nested containers
        [CLSCompliant(false)]
        protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            // This manager's state is written at the current level and index first, and the base
            // class then writes at level + 1 and index 0. RestorePropertyManagers reads in the
            // same order, so the two methods must stay in step.
            propertyManager.SaveState(savedPropertyManagers, level, index);
            base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
            // The flags reported by the base class are widened to include this class's own
            // properties.
            isAnyPropertySet = isAnyPropertySet || propertyManager.IsAnySet;
            isAnyPropertyDirty = isAnyPropertyDirty || propertyManager.IsAnyDirty;
        }

        [CLSCompliant(false)]
        protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            // Mirrors ResolveNestedProperties: this manager's state at this level is read first,
            // then the base class's state one level deeper.
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
            base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
        }

        // Persistence
        protected override void ResetDirty()
        {
            base.ResetDirty();
            propertyManager.ResetDirty();
        }

        protected override void MakeSetDirty()
        {
            base.MakeSetDirty();
            propertyManager.MakeSetDirty();
        }

        [CLSCompliant(false)]
        protected override void Save(IPersistWriter writer)
        {
            // The keys written here must match those read in Load.
            base.Save(writer);

            propertyManager.Save(writer);

            writer.Write("From", rangeFrom);
            writer.Write("To", rangeTo);
            writer.WriteArray("CustomParams", customParams, typeof(double[]), null);
        }

        [CLSCompliant(false)]
        protected override void Load(IPersistReader reader)
        {
            base.Load(reader);

            propertyManager.Load(reader);
            // bw is true unless the reader keeps old values; in that case any property not read
            // back is reset. bx records whether the current property was actually read. For
            // example, with KeepOldValues off and no "To" entry, rangeTo becomes 0, not its
            // GetRange default.
            var bw = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
            var bx = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.From))
            {
                double temp = 0;
                if (bx = reader.Read("From", ref temp)) rangeFrom = temp;
            }
            if (bw && !bx) rangeFrom = 0;
            // bx is cleared before each property so that a successful read of the previous one
            // cannot suppress this one's reset.
            bx = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.To))
            {
                double temp = 0;
                if (bx = reader.Read("To", ref temp)) rangeTo = temp;
            }
            if (bw && !bx) rangeTo = 0;
            bx = false;
            if (propertyManager.ShouldSerialize(reader, PropertyIndex.CustomParams))
            {
                double[] temp = (double[])reader.ReadArray("CustomParams", null, typeof(double[]), null, out bx);
                if (bx) customParams = temp;
            }
            // A missing array reverts to null, which makes EvaluateDistribution fall back to 10
            // degrees of freedom.
            if (bw && !bx) customParams = null;
        }
        /// <summary>Constructs a StudyDistribution instance. </summary>
        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPIAttribute]
        public StudyDistribution()
        {
            Initialize();
        }
        /// <summary>Constructs a StudyDistribution instance. </summary>
        [EditorBrowsable(EditorBrowsableState.Never), HiddenAPIAttribute]
        public StudyDistribution(int id) : base(id)
        {
            Initialize();
        }
        /// <summary>
        /// Construct custom statistical parameters.
        /// </summary>
        /// <param name="distribution">function.</param>
        public StudyDistribution(DistributionFormula distribution) : base(StudyType.Distribution, (int)distribution)
        {
            Initialize();
        }
        /// <summary>
        /// Every constructor runs this, so the formula, the range and the drawing flags are always
        /// set up.
        /// </summary>
        private void Initialize()
        {
            // The formula code is the ID modulo 100; for example, ID 305 gives formula value 5. It
            // must be set before GetRange, which switches on it.
            distributionFormula = (DistributionFormula)(ID % 100);
            // Fills the range from the per-formula defaults; later Load or property sets may
            // replace it.
            GetRange(out rangeFrom, out rangeTo);
            // Registers the evaluator as the study's formula and turns on rescaling and area
            // filling.
            Formula = EvaluateDistribution;
            Rescale = true;
            FillArea = true;
        }
        
        /// <summary>
        /// Evaluates distribution using given random distribution function.
        /// </summary>
        /// <param name="x">Argument of the function.</param>
        /// <returns>Function value.</returns>
        public double EvaluateDistribution(double x)
        {
            // Maps linearly from XMin..XMax onto rangeFrom..rangeTo. For example, with XMin 0,
            // XMax 100 and range -4..4, x = 25 gives 0.25 * 8 - 4 = -2.
            x = (x - XMin) / (XMax - XMin) * (rangeTo - rangeFrom) + rangeFrom;

            // The first custom parameter is the degrees of freedom and the second is used as the F
            // distribution's second one, both defaulting to 10. Values are truncated, so {5.9}
            // gives df 5 and ndf 10.
            int df = 10;
            if (customParams != null && customParams.Length >= 1)
                df = (int)customParams[0];
            int ndf = 10;
            if (customParams != null && customParams.Length >= 2)
                ndf = (int)customParams[1];

            switch (distributionFormula)
            {
                case DistributionFormula.Normal:
                    return Distributions.Normal(x);
                case DistributionFormula.CumulativeNormal:
                    return Distributions.CumulativeNormal(x);
                case DistributionFormula.T:
                    return Distributions.T(x, df);
                case DistributionFormula.CumulativeT:
                    return Distributions.CumulativeT(x, df);
                case DistributionFormula.F:
                    return Distributions.F(x, df, ndf);
                case DistributionFormula.CumulativeF:
                    return Distributions.CumulativeF(x, df, ndf);
                case DistributionFormula.ChiSquare:
                    return Distributions.ChiSquare(x, df);
                case DistributionFormula.CumulativeChiSquare:
                    return Distributions.CumulativeChiSquare(x, df);
                case DistributionFormula.InverseCumulativeNormal:
                    return Distributions.InverseCumulativeNormal(x);
                case DistributionFormula.InverseCumulativeT:
                    return Distributions.InverseCumulativeT(x, df);
                case DistributionFormula.InverseCumulativeF:
                    return Distributions.InverseCumulativeF(x, df, ndf);
                case DistributionFormula.InverseCumulativeChiSquare:
                    return Distributions.InverseCumulativeChiSquare(x, df);
                // Unknown formula codes return the mapped argument, which plots a straight line
                // across the range.
                default:
                    return x;
            }
        }

        /// <summary>
        /// Gets a list of coordinates for a distribution.
        /// </summary>
        /// <param name="from">Initial value for the X-axis.</param>
        /// <param name="to">Final value for the X-axis.</param>
        public void GetRange(out double from, out double to)
        {
            // Sets the default argument span for each family. Symmetric families are centred on
            // zero, while F and chi-square start at zero.
            switch (distributionFormula)
            {
                case DistributionFormula.Normal:
                case DistributionFormula.CumulativeNormal:
                    from = -4;
                    to = 4;
                    break;
                case DistributionFormula.T:
                case DistributionFormula.CumulativeT:
                    from = -6;
                    to = 6;
                    break;
                case DistributionFormula.F:
                case DistributionFormula.CumulativeF:
                    from = 0;
                    to = 5;
                    break;
                case DistributionFormula.ChiSquare:
                case DistributionFormula.CumulativeChiSquare:
                    from = 0;
                    to = 10;
                    break;
                // The inverse cumulative functions take probabilities, so their range stays inside
                // 0..1, from 0.025 to 0.975.
                case DistributionFormula.InverseCumulativeNormal:
                case DistributionFormula.InverseCumulativeT:
                case DistributionFormula.InverseCumulativeF:
                case DistributionFormula.InverseCumulativeChiSquare:
                    from = 0.025;
                    to = 0.975;
                    break;
                default:
                    from = 0;
                    to = 1;
                    break;
            }
        }
        #region Serializable, CLSCompliant
        /// <summary>Starting value for the <c>X</c> axis.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double From
        {
            get
            {
                return this.rangeFrom;
            }
            set
            {
                // The manager records the property as set and returns the value to store, and the
                // study is then marked dirty.
                this.rangeFrom = propertyManager.Set(value, PropertyIndex.From);
                SetDirty();
            }
        }
        /// <summary>Final value for the <c>X</c> axis.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double To
        {
            get
            {
                return rangeTo;
            }
            set
            {
                // Same pattern as From: record through the manager, store the result, then mark
                // the study dirty.
                rangeTo = propertyManager.Set(value, PropertyIndex.To);
                SetDirty();
            }
        }
        /// <summary>Params for some distribution functions: the degrees of freedom
        /// of the T, F and Chi-Square distributions.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double[] CustomParams
        {
            get
            {
                return customParams;
            }
            set
            {
                // The array is kept as the manager returns it; only the first two elements are
                // read by EvaluateDistribution.
                customParams = propertyManager.Set(value, PropertyIndex.CustomParams);
                SetDirty();
            }
        }
        #endregion
        
        /// <summary>
        /// The argument range that the chart's X extent is mapped onto; persisted as "From" and
        /// "To".
        /// </summary>
        private double rangeFrom, rangeTo;
        private double[] customParams;
        /// <summary>
        /// Derived from the ID in Initialize; this value is not saved separately.
        /// </summary>
        private DistributionFormula distributionFormula;
    }
}
