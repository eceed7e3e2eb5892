/*
 * Fits a least-squares polynomial of the chosen degree to each series' (x, y) points and exposes
 * the coefficients, point evaluation and a text form of the polynomial. CalculateCurve builds the
 * normal equations for each series with the two CreateMatrix overloads, solves them with Gauss and
 * stores the result in polynomialCoefficients. Evaluate, Coefficients and IStudy.GetValue call
 * CalculateCurveIfDirty before reading them. Degree is held both in the degree field and in the
 * property manager pm, which the save, load, restore and dirty overrides handle alongside the base
 * class state.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical {

	/// <summary>
	/// Represents polynomial regression study.
	/// </summary>
	[TypeConverter (typeof (StudyInstanceDescriptorConverter))]
	public sealed class StudyPolynomialRegression : StudyFormula, IPropertyManagerContainer, IStudy {

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetContainers () {
			return null;
		}

		[CLSCompliant (false)]
		protected override void ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, 
			bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// This level's pm state is written first at the given level and index, then the base
			// writes at level + 1, index 0; RestorePropertyManagers reads in the same order, so
			// both must change together.
			pm.SaveState (savedPropertyManagers, level, index);
			base.ResolveNestedProperties (savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet = isAnyPropertySet || pm.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty || pm.IsAnyDirty;
		}

		[CLSCompliant (false)]
		protected override void RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// Mirrors ResolveNestedProperties: this level first, then the base at level + 1.
			pm.RestoreFromState (savedPropertyManagers, level, index);
			base.RestorePropertyManagers (savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty () {
			base.ResetDirty ();
			pm.ResetDirty ();
		}

		protected override void MakeSetDirty () {
			base.MakeSetDirty ();
			pm.MakeSetDirty ();
		}

		[CLSCompliant (false)]
		protected override void Save (IPersistWriter writer) {
			base.Save (writer);
			pm.Save (writer);
			if (pm.ShouldSerialize (writer, PropertyIndex.Degree)) {
				writer.Write ("Degree", degree);
			}
		}

		[CLSCompliant (false)]
		protected override void Load (IPersistReader reader) {
			base.Load (reader);
			pm.Load (reader);
			// Unless KeepOldValues is set, a Degree that was not read falls back to the default of
			// 2 through ResetDegree; with KeepOldValues the current value stays.
			bool resetMissing = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			bool degreeRead = false;
			if (pm.ShouldSerialize (reader, PropertyIndex.Degree)) {
				int value = 0;
				degreeRead = reader.Read ("Degree", ref value);
				if (degreeRead) {
					degree = pm.Set (value, PropertyIndex.Degree);
				}
			}
			if (resetMissing && !degreeRead) {
				ResetDegree ();
			}
		}

		// Degree
		private bool ShouldSerializeDegree () {
			return pm.IsSet (PropertyIndex.Degree);
		}
		[EditorBrowsable (EditorBrowsableState.Never)]
		public void ResetDegree () {
			degree = pm.Reset (PropertyIndex.Degree, def_Degree);
		}

		private SysaVo.WinForms.Internal.PropertyManager pm = new SysaVo.WinForms.Internal.PropertyManager (_PropertyNames, new int[0]);

		public StudyPolynomialRegression () : base (StudyType.Analysis, 44) {
			Init ();
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public StudyPolynomialRegression (int id) : base (id) {
			Init ();
		}

		// Initializes internal state
		void Init () {
			degree = def_Degree;
			// The formula evaluates through CurrentSeries, so the base class decides which series'
			// coefficients apply.
			Formula = new FormulaDelegate (EvaluateCurrent);
			PerSeries = true;
		}

		protected override void CalculateCurve ()  {
			curves = new double[SeriesCount][];
			polynomialCoefficients = new double[SeriesCount][];
			// Each series is fitted on its own: its points are copied, sorted together by x, and
			// turned into a (degree+1) x (degree+2) augmented system, e.g. 3 x 4 for degree 2.
			for (int series = 0; series < SeriesCount; series++) {
				int count = Calculators[series].Data.Length;
				double [] x = new double [count];
				double [] y = new double [count];
				Calculators[series].DataX.CopyTo (x, 0);
				Calculators[series].Data.CopyTo (y, 0);
				// sort data vector
				Array.Sort (x, y);
				// get matrix and vector
				double [,] matrixA = new double [degree + 1, degree + 2];
				double [] vectorB = new double [degree + 1];
				// Holds the sums of x^k for k = 0..2*degree, so for degree 2 slots 0..4 are used
				// and slot 5 stays zero.
				double [] coefficients = new double [(degree + 1) * 2];

				CreateMatrix (coefficients, vectorB, count, x, y, degree);
				CreateMatrix (matrixA, degree, coefficients, vectorB);

				double [] calculatedCoefficients = Gauss (matrixA, degree);
				polynomialCoefficients [series] = calculatedCoefficients;
				}
			base.CalculateCurve ();
			}

		/// <summary>
		/// Accumulates coefficients[k] = sum of x^k and vectorB[k] = sum of y*x^k, so both arrays
		/// must start zeroed. Example, points (1,2) and (2,3) with order 1: coefficients = [2, 3,
		/// 5], vectorB = [5, 8].
		/// </summary>
		private static void CreateMatrix (double[] coefficients, double[] vectorB, int count, double[] xValues, double[] yValues, int order) {
			int lastIndex = order;
			int lastCoef = 2 * lastIndex;
			// The sum of x^0 is just the point count.
			coefficients [0] = count;
			for (int index = 0; index < count; index++) {
				double power = 1.0;
				double xValue = xValues [index];
				double yValue = yValues [index];
				vectorB [0] += yValue;
				for (int j = 1; j <= lastIndex; j++) {
					power *= xValue;
					coefficients [j] += power;
					vectorB [j] += yValue * power;
					}
				// Keeps multiplying the same running power up to x^(2*order), where only the x
				// sums are needed.
				for (int j = lastIndex + 1; j <= lastCoef; j++) {
					power *= xValue;
					coefficients [j] += power;
					}
				}
			}

		/// <summary>
		/// A[i,j] takes the sum of x^(i+j) and the last column takes the right side; the example
		/// above gives rows [2, 3, 5] and [3, 5, 8].
		/// </summary>
		private static void CreateMatrix (double[,] A, int order, double[] coefficients, double[] vectorB) {
			int size = order + 1;
			for (int i = 0; i < size; i++) {
				for (int j = 0; j < size; j++) {
					A [i, j] = coefficients [i + j];
					}
				A [i, size] = vectorB [i];
				}
			}

		/// <summary>
		/// Gaussian elimination with partial pivoting, changing A in place, then back substitution;
		/// X[k] is the coefficient of x^k. The example solves to X = [1, 1], i.e. y = 1 + x.
		/// </summary>
		private static double[] Gauss (double[,] A, int order) {
			int size = order + 1;
			double[] X = new double [size];
			for (int j = 0; j < size; j++) {
				//Find pivot row
				int pivot = j;
				double max = Math.Abs (A [pivot, j]);
				// Picks the row at or below j with the largest magnitude in column j to limit
				// round-off.
				for (int k = j + 1; k < size; k++) {
					if (max < Math.Abs (A [k, j])) {
						pivot = k;
						max = Math.Abs (A [pivot, j]);
						}
					}
				//Swap rows
				if (j < pivot) {
					// The loop runs through column size so the right-hand side moves with its row.
					for (int i = 0; i <= size; i++) {
						double rtemp = A [j, i];
						A [j, i] = A [pivot, i];
						A [pivot, i] = rtemp;
						}
					}
				//Eliminate
				for (int k = j + 1; k < size; k++) {
					double temp = A [k, j] / A [j, j];
					// Entries below the diagonal are not read again, so storing zero directly
					// keeps the matrix upper triangular.
					A [k, j] = 0.0;
					for (int i = j + 1; i <= size; i++) {
						A [k, i] -= A [j, i] * temp;
				   		}
					}
				}
			//Back substitution
			for (int j = order; j >= 0; j--) {
				// Works from the last unknown upward, subtracting the terms whose X[k] is already
				// known.
				double t = A [j, size];
				for (int k = j + 1; k < size; k++) {
					t -= A [j, k] * X [k];
					}
				X [j] = t / (A [j, j]);
				}
			return X;
		}

		double EvaluateCurrent (double argument) {
			return Evaluate (CurrentSeries, argument);
		}

		/// <summary>
		/// Text with no nonzero digit counts as zero, so "0.00" or "-0" are skipped; non-digit
		/// characters are ignored.
		/// </summary>
		static bool IsZero (string text) {
			for (int index = 0; index < text.Length; index++) {
				if (char.IsDigit (text [index]) && (text [index] != '0')) {
					return false;
					}
				}
			return true;
		}

		string IStudy.GetValue (int SeriesIndex) {
			// With one calculator, -1 means that series; with several, -1 yields null.
			if ((SeriesIndex == -1) && (Calculators.Count == 1)) {
				SeriesIndex = 0;
				}
			if (SeriesIndex == -1) {
				return null;
				}
			CalculateCurveIfDirty ();
			StringBuilder result = new StringBuilder ();
			bool firstTerm = true;
			// Writes terms from the highest power down and skips those whose formatted magnitude
			// is zero, so coefficients [1, -0.5, 3] read as "3*X^2 - 0.5*X + 1" if FormatNumber
			// prints those digits.
			for (int i = degree; i >= 0; i--) {
				double koef = polynomialCoefficients[SeriesIndex][i];
				string sKoef = FormatNumber (Math.Abs (koef));
				if (IsZero (sKoef)) {
					continue;
					}
				if (!firstTerm) {
					// The sign lives in the separator; only the first term gets a leading minus.
					result.Append (koef < 0 ? " - " : " + ");
					}
				else if (koef < 0) {
					result.Append ('-');
					}
				result.Append (sKoef);
				if (i > 0) {
					result.Append ("*X");
					}
				if (i > 1) {
					result.Append ('^');
					result.Append (i);
					}
				firstTerm = false;
				}
			return result.ToString ();
			}

		/// <summary>
		/// Gets or sets the degree of the study.
		/// </summary>
		[DefaultValue (def_Degree)]
		[NotifyParentProperty (true)]
		public int Degree {
			get {
				return degree;
				}
			set {
				degree = pm.Set (value, PropertyIndex.Degree);
				SetDirty ();
				}
			}

		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[Browsable (false)]
		public double[][] Coefficients {
			get {
				// Returns the stored array itself, indexed [series][power].
				CalculateCurveIfDirty ();
				return polynomialCoefficients;
			}
		}

		public double Evaluate (int seriesIndex, double x) {
			CalculateCurveIfDirty ();
			double result = 0.0;
			// Sums c[i] * x^i for i = 0..degree from the constant term up.
			for (int i = 0; i <= degree; i++) {
				result += polynomialCoefficients[seriesIndex][i] * Math.Pow (x, i);
			}
			return result;
		}

		/// <summary>
		/// Order must match PropertyIndex; Degree is slot 0.
		/// </summary>
		static readonly string[] _PropertyNames = new string[] {"Degree"};
		private double[][] curves;
		private double[][] polynomialCoefficients;
		private int degree;
		const int def_Degree = 2;

		static class PropertyIndex {
			public const int Degree = 0;
		}
	}
}
