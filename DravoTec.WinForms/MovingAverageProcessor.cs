using System;
using SysaVo.WinForms.Internal;
using System.IO;
namespace DravoTec.WinForms
{
	/// <summary>
	/// Moving average of the target series over Period points, written into the study's own series.
	/// </summary>
	public class MovingAverageProcessor: StudyProcessorBase, IPropertyManagerContainer
	{
		#region Static Declaration
		#region Appearance
		private static readonly string[] m_ParametersNames = new string[] {"Period"};
		#endregion
		#endregion
		private int m_Period;
		/// <summary>
		/// Slot 0 corresponds to "Period" in m_ParametersNames; the indexes of the two arrays must
		/// stay in step.
		/// </summary>
		private PropertyManager m_ParametersManager = new PropertyManager (m_ParametersNames, new int[1]);
		///<summary>Gets or sets the period for the average.</summary>
		public int Period { get { return this.m_Period; } set { this.m_Period = value; } }
		public override void CalculateData (SeriesStudy study)
		{
			// Reads from the target series and writes to the study series, both in the same Y data
			// across all points.
			DravoTec.WinForms.Internal.SeriesStatistics.FillSmoothedSeries (study.Calculator.Data ().Y, study.TargetSeries.SeriesIndex, study.SeriesIndex, study.Calculator.Data ().Points, true, Period, 0D);
		}
		public MovingAverageProcessor (SeriesStudy study): base (study)
		{
		}
		///<summary>Resolves pairs of PropertyManagers that are nested (that is, dependant one upon the other).</summary>
		///<param name="savedPropertyManagers">The container to use for storing serialized information.</param>
		///<param name="level">The nest level of the class that overrides this method.</param>
		///<param name="index">Zero if the class that overrides this method has only one PropertyManager. Otherwise, specifies this PropertyManager's index.</param>
		///<param name="reverseOperations">Saves if set to false and restores if set to true.</param>
		///<param name="isAnyPropertySet">An indicator specifying whether any of the properties are set across the entire hierarchy of nested PropertyManagers.</param>
		///<param name="isAnyPropertyDirty">An indicator specifying whether any of the properties are dirty across the entire hierarchy of nested PropertyManagers.</param>
		[CLSCompliant (false)]
		protected override void ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			m_ParametersManager.SaveState (savedPropertyManagers, level, index);
			// This manager is saved at the current level and the base one level deeper;
			// RestorePropertyManagers must use the same level + 1 and index 0.
			base.ResolveNestedProperties (savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			// The flags are OR-ed so that a set or dirty property at either level is reported.
			isAnyPropertySet |= m_ParametersManager.IsAnySet;
			isAnyPropertyDirty |= m_ParametersManager.IsAnyDirty;
		}
		///<summary>Restores previously saved PropertyManagers.</summary>
		///<param name="savedPropertyManagers">The container containing state information.</param>
		///<param name="level">The nest level of the class that overrides this method.</param>
		///<param name="index">Zero if the class that overrides this method has only one PropertyManager. Otherwise, specifies this PropertyManager's index.</param>
		///<param name="reverseOperations">Saves if set to false and restores if set to true.</param>
		[CLSCompliant (false)]
		protected override void RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			m_ParametersManager.RestoreFromState (savedPropertyManagers, level, index);
			base.RestorePropertyManagers (savedPropertyManagers, level + 1, 0, reverseOperations);
		}
		///<summary>Resets dirty property flags.</summary>
		protected override void ResetDirty ()
		{
			base.ResetDirty ();
			m_ParametersManager.ResetDirty ();
		}
		///<summary>For each property manamager, calls its MakeSetDirty method.</summary>
		protected override void MakeSetDirty ()
		{
			base.MakeSetDirty ();
			m_ParametersManager.MakeSetDirty ();
		}
		///<summary>Save persistence data to the specified writer.</summary>
		///<param name="writer">The writer to use.</param>
		[CLSCompliant (false)]
		protected override void Save (IPersistWriter writer)
		{
			base.Save (writer);
			m_ParametersManager.Save (writer);
			// Period is written after the managers; Load reads it back in that order.
			writer.Write ("Period", Period);
		}
		///<summary>Restore persistence data from reader</summary>
		///<param name="reader">The reader to use.</param>
		[CLSCompliant (false)]
		protected override void Load (IPersistReader reader)
		{
			base.Load (reader);
			m_ParametersManager.Load (reader);
			var style = reader.Style;
			// No KeepOldValues bit in the reader's style is treated as the default style.
			bool isDefaultStyle = (style & PersistableStyle.KeepOldValues) == 0;
			bool periodRead = false;
			if (m_ParametersManager.ShouldSerialize (reader, 0))
			{
				int period = 0;
				// Period is left unchanged when the value is absent from the stream.
				periodRead = reader.Read ("Period", ref period);
				if (periodRead)
					this.Period = period;
			}
			// Under the default style a missing Period means it was never stored, so it resets to
			// 0 rather than keeping the current value.
			if (isDefaultStyle && !periodRead)
				Period = 0;
		}
	}
}
