/*
 * Builds a filter condition that wraps a lazily created day-of-week condition and hands its tree
 * to a Not operand, forwarding the per-day item get, set and index calls to that inner condition.
 * A PropertyManager with one slot tracks the single InnerCondition property. Saving, restoring,
 * dirty tracking and persistence all run in the same order: this object's own manager, then the
 * base class, then the inner condition through a one-slot container collection. Load either keeps
 * or drops the previous inner condition, depending on the reader's KeepOldValues style.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;


namespace SysaVo.WinForms.Data.Internal
{
internal partial class DataFieldConditionEditor : ConditionEditorBase, ICheckBoxProvider
  {
  [System.Reflection.DefaultMember("Item")]
  internal sealed class NestedFilterCondition: TreeFieldFilteringCondition, IPropertyManagerContainer
    {
    /// <summary>
    /// Holds one name, so the property's position 0 is the index used by ShouldSerialize in Load
    /// and by the container slot.
    /// </summary>
    private static readonly string[] s_PropertyNames;

    private DayOfWeekConditionEditor.DayOfWeekCondition m_InnerCondition;
    private PropertyManager m_PropertyManager;

    //---------------------------------------------------------------
    static NestedFilterCondition()
      {
      s_PropertyNames = new string[] { "InnerCondition" };
      }

    //---------------------------------------------------------------
    private NestedFilterCondition()
      : base()
      {
      // One int slot per property name; both constructors create the manager because every state
      // and persistence method dereferences it without a null check.
      m_PropertyManager = new PropertyManager( s_PropertyNames, new int[ 1 ] );
      }

    //--------------------------------------------------------------
    public NestedFilterCondition( DataField dataField )
      : base( dataField )
      {
      m_PropertyManager = new PropertyManager( s_PropertyNames, new int[ 1 ] );
      }

    //--------------------------------------------------------------
    private DayOfWeekConditionEditor.DayOfWeekCondition GetOrCreateInnerCondition()
      {
      // The inner condition is built on first use from the DataField held by the base at that
      // moment, so item access works before any Load.
      if( null == m_InnerCondition )
        {
        m_InnerCondition = new DayOfWeekConditionEditor.DayOfWeekCondition( DataField );
        }

      return m_InnerCondition;
      }

    //---------------------------------------------------------------
    protected override IOperand<bool> CreateOperation()
      {
      // Each call wraps the inner condition's current Tree in a new Not operand, creating the
      // inner condition first if it is missing.
      return new Not( GetOrCreateInnerCondition().Tree );
      }


    //---------------------------------------------------------------
    protected override bool ShowAddChildLeaves
			{ get {
      // Together with the empty AddChildLeaves, this condition contributes no child leaves of its
      // own.
      return false;
      } }


    //---------------------------------------------------------------
    protected override void AddChildLeaves( IOperand< bool > condition )
      {
      }


    //---------------------------------------------------------------
    public new bool GetItemValue ( int index )
      {
      // These members use new rather than override, so calls made through a base-typed reference
      // do not reach them.
      return GetOrCreateInnerCondition().GetDay ( index ) ;
      }

    //---------------------------------------------------------------
    public new void SetItemValue ( int index, bool value )
      {
      GetOrCreateInnerCondition().SetDay ( index, value ) ;
      }

    //---------------------------------------------------------------
    public new List< int > GetItemIndexes ()
      {
      return GetOrCreateInnerCondition().GetSelectedDayIndexes ();
      }
    //---------------------------------------------------------------------
    private PropertyManager.ContainerCollection BuildContainerCollection()
      {
      // Capacity 1 with the inner condition at slot 0; the field is read directly here, so it may
      // be null if nothing has created it yet.
      PropertyManager.ContainerCollection l_Ret = new PropertyManager.ContainerCollection( 1 );
      l_Ret.Add( m_InnerCondition, 0 );
      return l_Ret;
      }
    //---------------------------------------------------------------------
    protected override void ResolveNestedProperties( BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty )
      {
      // Restore must read in this exact order: own manager at the given level and index, then base
      // at level + 1 index 0, then the inner condition at level + 1 index 1.
      m_PropertyManager.SaveState( savedPropertyManagers, level, index );
      base.ResolveNestedProperties( savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty );
      BuildContainerCollection().ResolveNestedProperties( ref m_PropertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty );
      }
    //---------------------------------------------------------------------
    protected override void RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
      {
      // Mirrors the save order exactly; reading in any other order would hand each manager
      // another's saved state.
      m_PropertyManager.RestoreFromState( savedPropertyManagers, level, index );
      base.RestorePropertyManagers( savedPropertyManagers, level + 1, 0, reverseOperations );
      BuildContainerCollection().RestorePropertyManagers( ref m_PropertyManager, savedPropertyManagers, level + 1, 1, reverseOperations );
      }
    //---------------------------------------------------------------------
    void IPropertyManagerContainer.RestorePropertyManagers( BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations )
      {
      // Routes interface calls to the overridable method, so the nested handling above also runs
      // when called through IPropertyManagerContainer.
      RestorePropertyManagers( savedPropertyManagers, level, index, reverseOperations );
      }

    //---------------------------------------------------------------------
    protected override void ResetDirty()
      {
      // Base state is cleared first, then the inner condition's through the shared property
      // manager.
      base.ResetDirty();
      BuildContainerCollection().ResetDirty( ref m_PropertyManager );
      }
    //---------------------------------------------------------------------
    void IPropertyManagerContainer.ResetDirty()
      {
      ResetDirty();
      }
    //---------------------------------------------------------------------
    protected override void MakeSetDirty()
      {
      base.MakeSetDirty();
      BuildContainerCollection().MakeSetDirty( ref m_PropertyManager );
      }
    //---------------------------------------------------------------------
    void IPropertyManagerContainer.MakeSetDirty()
      {
      MakeSetDirty();
      }

    //---------------------------------------------------------------------
    protected override void Save( IPersistWriter writer )
      {
      base.Save( writer );

      m_PropertyManager.Save( writer );

      // Writes the field as it stands, without lazy creation, so a condition that was never
      // touched is written as null.
      writer.WriteObject( "InnerCondition", m_InnerCondition, typeof( DayOfWeekConditionEditor.DayOfWeekCondition ) );
      }

    //--------------------------------------------------------------
    protected override void Load( IPersistReader reader )
      {
      base.Load( reader );

      m_PropertyManager.Load( reader );

      // With KeepOldValues, an InnerCondition missing from the stream leaves the current instance
      // in place.
      bool l_Fast = (0 != (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues));
      bool l_Found = false;

      if( m_PropertyManager.ShouldSerialize( reader, 0 ) )
        {
        // The current instance is passed as the existing value, and the result is only used when
        // l_Found reports a stored entry.
        DayOfWeekConditionEditor.DayOfWeekCondition l_InnerCondition = (DayOfWeekConditionEditor.DayOfWeekCondition)reader.ReadObject( "InnerCondition", m_InnerCondition, typeof( DayOfWeekConditionEditor.DayOfWeekCondition ), out l_Found );

        if( l_Found )
          {
          m_InnerCondition = l_InnerCondition;
          }
        }

      // Clearing the field means the next access rebuilds a fresh default inner condition through
      // GetOrCreateInnerCondition.
      if( !l_Fast && !l_Found )
        {
        m_InnerCondition = null;
        }
      }
    }
  }
}
