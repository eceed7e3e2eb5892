using System;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using System.IO;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Base for study processors: holds the study it serves, the gallery used to draw the result,
	/// and one appearance PropertyManager that derived processors chain their own managers onto.
	/// </summary>
	public abstract class StudyProcessorBase: IStudyProcessor, IPersistable, IPropertyManagerContainer
	{
		#region Static Declaration
		#region Appearance
		/// <summary>
		/// The appearance manager tracks no named properties; it still takes part in save and
		/// restore so the nesting levels stay aligned with derived classes.
		/// </summary>
		private static readonly string[] m_AppearanceNames = new string[] {};
		#endregion
		#endregion
		/// <summary>
		/// The study passed at construction; CalculateData receives its study as a parameter, so
		/// this field is not what the calculation reads.
		/// </summary>
		protected SeriesStudy currentStudy;
		private IGalleryTypeEx m_GalleryEx;
		private IGalleryType m_Gallery;

		/// <summary>
		/// Writes the derived values into the study's own series in the calculator data.
		/// </summary>
		public abstract void CalculateData (SeriesStudy study);
		#region IStudyProcessor members
		IGalleryTypeEx IStudyProcessor.GalleryEx
		{
			get
			{
				return m_GalleryEx;
			}
			set
			{
				m_GalleryEx = value;
			}
		}

		IGalleryType IStudyProcessor.Gallery { get { return m_Gallery; } set { m_Gallery = value; } }
		/// <summary>
		/// Derived processors that install another gallery in their constructor should override
		/// this to match.
		/// </summary>
		public virtual Gallery DefaultGallery { get { return Gallery.Bar; } }
		#endregion
		/// <summary>
		/// Created per instance, so each processor saves and restores its own state.
		/// </summary>
		private PropertyManager m_AppearanceManager = new PropertyManager (m_AppearanceNames, new int[] {});
		/// <summary>
		/// Every processor starts with a Bar gallery; a derived constructor runs after this and may
		/// replace it.
		/// </summary>
		public StudyProcessorBase (SeriesStudy study)
		{
			currentStudy = study;
			((IStudyProcessor)this).Gallery = new DravoTec.WinForms.Galleries.Bar();
		}
		///<summary>Resolves pairs of PropertyManagers that are nested (that is, dependant one upon the other).</summary>
		///<param name="savedPropertyManagers">The container to use for storing serialized information.</param>
		///<param name="level">The nest level of the class that overrides this method.</param>
		///<param name="index">Zero if the class that overrides this method has only one PropertyManager. Otherwise, specifies this PropertyManager's index.</param>
		///<param name="reverseOperations">Saves if set to false and restores if set to true.</param>
		///<param name="isAnyPropertySet">An indicator specifying whether any of the properties are set across the entire hierarchy of nested PropertyManagers.</param>
		///<param name="isAnyPropertyDirty">An indicator specifying whether any of the properties are dirty across the entire hierarchy of nested PropertyManagers.</param>
		[CLSCompliant (false)]
		protected virtual void ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// The base is the innermost level of the nesting; derived classes pass level + 1 and
			// index 0 when they call down to it.
			m_AppearanceManager.SaveState (savedPropertyManagers, level, index);
			isAnyPropertySet = m_AppearanceManager.IsAnySet;
			isAnyPropertyDirty = m_AppearanceManager.IsAnyDirty;
		}
		/// <summary>
		/// Interface entry points forward to the virtual methods so that overrides in derived
		/// processors are the ones called.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties (savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}
		///<summary>Restores previously saved PropertyManagers.</summary>
		///<param name="savedPropertyManagers">The container containing state information.</param>
		///<param name="level">The nest level of the class that overrides this method.</param>
		///<param name="index">Zero if the class that overrides this method has only one PropertyManager. Otherwise, specifies this PropertyManager's index.</param>
		///<param name="reverseOperations">Saves if set to false and restores if set to true.</param>
		[CLSCompliant (false)]
		protected virtual void RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			m_AppearanceManager.RestoreFromState (savedPropertyManagers, level, index);
		}
		void IPropertyManagerContainer.RestorePropertyManagers (BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers (savedPropertyManagers, level, index, reverseOperations);
		}
		///<summary>Resets dirty property flags.</summary>
		protected virtual void ResetDirty ()
		{
			m_AppearanceManager.ResetDirty ();
		}
		void IPropertyManagerContainer.ResetDirty ()
		{
			ResetDirty ();
		}
		///<summary>For each property manamager, calls its MakeSetDirty method.</summary>
		protected virtual void MakeSetDirty ()
		{
			m_AppearanceManager.MakeSetDirty ();
		}
		void IPropertyManagerContainer.MakeSetDirty ()
		{
			MakeSetDirty ();
		}
		/// <summary>
		/// Save and Load must stay mirror images: anything written by an override has to be read
		/// back in the same order.
		/// </summary>
		void IPersistable.Save (IPersistWriter writer)
		{
			Save (writer);
		}
		///<summary>Save persistence data to the specified writer.</summary>
		///<param name="writer">The writer to use.</param>
		[CLSCompliant (false)]
		protected virtual void Save (IPersistWriter writer)
		{
			m_AppearanceManager.Save (writer);
		}
		void IPersistable.Load (IPersistReader reader)
		{
			Load (reader);
		}
		///<summary>Restore persistence data from reader</summary>
		///<param name="reader">The reader to use.</param>
		[CLSCompliant (false)]
		protected virtual void Load (IPersistReader reader)
		{
			m_AppearanceManager.Load (reader);
		}
	}
}
