/*
 * Reports statistical test results per series. GetValue splits the study's ID into a study type
 * (ID / 100) and a test number (ID % 100), then asks the calculators either for the test's raw
 * value or for a pass/fail outcome at the Confidence level. The c override caches these results in
 * the value array, and IStudy.GetValue formats text from that cache, so c must have run first. A
 * PropertyManager tracks both properties for serialization, reset, dirty state and nested state
 * saving.
 */
using System;
using System.IO;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	[TypeConverter(typeof(StudyInstanceDescriptorConverter))]
	public class StudyTest : Study, IPropertyManagerContainer, IStudy
	{
		private static readonly string[] ms_propertyNames;
		/// <summary>
		/// Shared by all instances and filled on the first IStudy.GetValue call, from that
		/// instance's Statistics.
		/// </summary>
		private static string strPassed;
		private static string strFailed;
		private double[] value;
		private bool showConfidence;
		/// <summary>
		/// -1 means unset, and the getter then falls back to Statistics.Confidence.
		/// </summary>
		private int confidence = -1;

		static StudyTest()
		{
			ms_propertyNames = new string[] { "Confidence", "ShowConfidence" };
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[HiddenAPIAttribute]
		public StudyTest() : base()
		{
		}
		[HiddenAPIAttribute]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public StudyTest( int id) : base( id)
		{
		}
		public StudyTest( StudyType studyType, int id) : base( studyType, id)
		{
		}
		private static class PropertyIndex
		{
			public const int Confidence = 0;
			public const int ShowConfidence = 1;

		}
		/// <summary>
		/// The PropertyIndex constants must match the order of ms_propertyNames.
		/// </summary>
		private PropertyManager pm = new PropertyManager( ms_propertyNames, new int[0]);
		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection GetContainers()
		{
			return null;
		}
		#region Properties
		[NotifyParentProperty( true)]
		[DefaultValue( -1)]
		public int Confidence
		{
			set
			{
				// The stored value is what pm.Set returns; c() then recomputes the cached results
				// with the new level.
				confidence = pm.Set( value, PropertyIndex.Confidence);
				c();
			}
			get
			{
				// Without Statistics the raw field is returned, so -1 can surface here.
				if ( this.Statistics == null)
					return confidence;
				if ( confidence == -1)
					return this.Statistics.Confidence;
				return confidence;
			}
		}
		private bool ShouldSerializeConfidence()
		{
			return pm.IsSet( PropertyIndex.Confidence);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetConfidence()
		{
			// Back to -1, so the getter defers to Statistics again.
			confidence = pm.Reset( PropertyIndex.Confidence, -1);
		}
		[NotifyParentProperty( true)]
		[DefaultValue( false)]
		public bool ShowConfidence
		{
			set
			{
				showConfidence = pm.Set( value, PropertyIndex.ShowConfidence);
				c();
				// Repaint because the text switches between a percentage and passed/failed.
				RepaintStudy();
			}
			get
			{
				return showConfidence;
			}
		}
		private bool ShouldSerializeShowConfidence()
		{
			return pm.IsSet( PropertyIndex.ShowConfidence);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShowConfidence()
		{
			showConfidence = pm.Reset( PropertyIndex.ShowConfidence, false);
		}
		#endregion
		#region Implementation
		protected override double GetValue( int series)
		{
			if ( Statistics == null)
				return double.NaN;
			if ( Calculators.Count == 0)
				return double.NaN;
			// With one calculator, the combined series -1 maps to series 0, so it still yields a
			// result.
			if ( series == -1 && Calculators.Count == 1)
				series = 0;
			// Confidence is a percentage: 95 becomes 0.95.
			double confidence = Confidence / 100d;
			// Example: ID 1203 gives study type 12 and test 3.
			StudyType studyType = (StudyType)(ID / 100);
			int test = this.ID % 100;
			switch ( studyType)
			{
				case StudyType.Test:
					if ( series == -1)
						return double.NaN;
					// With ShowConfidence the raw test value is returned; otherwise the outcome
					// becomes 1 or 0.
					if ( showConfidence)
						return Calculators[series].PerformTest( (Test)test);
					return Calculators[series].PerformTest( (Test)test, confidence) ? 1 : 0;
				case StudyType.AnalysisMulti:
					return double.NaN;
				// Multi-series tests run over all calculators together, so series is ignored.
				case StudyType.TestMulti:
					if ( showConfidence)
						return Calculators.PerformTest( (TestMulti)test);
					return Calculators.PerformTest( (TestMulti)test, confidence) ? 1 : 0;
			}
			return double.NaN;
		}
		#endregion
		#region Overrides
		internal override void c()
		{
			base.c();
			// One extra slot: value[0] holds series -1 and value[i + 1] holds series i, so
			// SeriesCount 3 gives length 4.
			value = new double[SeriesCount + 1];
			value[0] = GetValue( -1);
			for ( int i = 0;  i < SeriesCount;  i++)
				value[i + 1] = GetValue( i);
		}
		#endregion
		#region Overrides
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// This object's state goes at this level and the base's at level + 1, index 0;
			// RestorePropertyManagers reads in the same order.
			pm.SaveState( savedPropertyManagers, level, index);
			base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			isAnyPropertySet = isAnyPropertySet | pm.IsAnySet;
			isAnyPropertyDirty = isAnyPropertyDirty | pm.IsAnyDirty;
		}

		[CLSCompliant(false)]
		protected override void RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			pm.RestoreFromState( savedPropertyManagers, level, index);
			base.RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations);
		}

		protected override void ResetDirty()
		{
			base.ResetDirty();
			pm.ResetDirty();
		}

		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			pm.MakeSetDirty();
		}
		
		[CLSCompliant(false)]
		protected override void Save( IPersistWriter writer)
		{
			base.Save( writer);
			pm.Save( writer);
			if ( pm.ShouldSerialize( writer, PropertyIndex.Confidence))
				writer.Write( "Confidence", confidence);
			if ( pm.ShouldSerialize( writer, PropertyIndex.ShowConfidence))
				writer.Write( "ShowConfidence", showConfidence);
		}

		[CLSCompliant(false)]
		protected override void Load( IPersistReader reader)
		{
			base.Load( reader);
			pm.Load( reader);
			// When bit 0 of the reader style is clear, properties missing from the stream are
			// reset to defaults.
			bool resetUnread = ((int)((IPersistBase)reader).Style & 1) == 0;
			bool read = false;
			if ( pm.ShouldSerialize( reader, PropertyIndex.Confidence))
			{
				int confidenceRead = 0;
				read = reader.Read( "Confidence", ref confidenceRead);
				if ( read)
					this.confidence = pm.Set( confidenceRead, PropertyIndex.Confidence);
			}
			if ( resetUnread && !read)
				ResetConfidence();
			// Cleared so the Confidence result does not decide whether ShowConfidence is reset.
			read = false;
			if ( pm.ShouldSerialize( reader, PropertyIndex.ShowConfidence))
			{
				bool showConfidenceRead = false;
				read = reader.Read( "ShowConfidence", ref showConfidenceRead);
				if ( read)
					this.showConfidence = pm.Set( showConfidenceRead, PropertyIndex.ShowConfidence);
			}
			if ( resetUnread && !read)
				ResetShowConfidence();
		}
		#endregion
		string IStudy.GetValue( int index)
		{
			StudyType studyType = (StudyType)(ID / 100);
			// TestMulti has one result for all series, so it reads value[0].
			if ( studyType == StudyType.TestMulti)
				index = -1;
			if ( strPassed == null)
				strPassed = this.Statistics.c( "passed");
			if ( strFailed == null)
				strFailed = this.Statistics.c( "failed");
			// index 0 reads value[1]; index -1 reads value[0].
			double result = value[1 + index];
			if ( double.IsNaN( result))
				return string.Empty;
			if ( showConfidence)
				return FormatNumber( result * 100) + "%";
			// In pass/fail mode the result is 0 or 1, so zero means failed.
			if ( result == 0)
				return strFailed;
			return strPassed;
		}
	}
}
