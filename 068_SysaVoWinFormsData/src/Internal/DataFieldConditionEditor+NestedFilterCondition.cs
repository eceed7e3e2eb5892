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
      // One state slot per name in s_PropertyNames; both constructors must keep these in step.
      m_PropertyManager = new PropertyManager( s_PropertyNames, new int[ 1 ] );
      }

    //--------------------------------------------------------------
    public NestedFilterCondition( DataField A_0 )
      : base( A_0 )
      {
      m_PropertyManager = new PropertyManager( s_PropertyNames, new int[ 1 ] );
      }

    //--------------------------------------------------------------
    private DayOfWeekConditionEditor.DayOfWeekCondition GetOrCreateInnerCondition()
      {
      // The inner condition is created lazily, so every day accessor and the not expression work
      // even after a load cleared it.
      if( null == m_InnerCondition )
        {
        m_InnerCondition = new DayOfWeekConditionEditor.DayOfWeekCondition( DataField );
        }

      return m_InnerCondition;
      }

    //---------------------------------------------------------------
    protected override IOperand<bool> CreateOperation()
      {
      // The filter matches the complement of the picked days: the day-of-week tree wrapped in Not.
      return new Not( GetOrCreateInnerCondition().Tree );
      }


    //---------------------------------------------------------------
    protected override bool ShowAddChildLeaves
			{ get {
      // Not a leaf because it wraps another condition, yet it adds no child leaves; its expression
      // comes only from BuildNotExpression.
      return false;
      } }


    //---------------------------------------------------------------
    protected override void AddChildLeaves( IOperand< bool > A_0 )
      {
      }


    //---------------------------------------------------------------
    public new bool GetItemValue ( int A_0 )
      {
      // Day indexes pass straight through to the inner condition, which decides their valid range.
      return GetOrCreateInnerCondition().GetDay ( A_0 ) ;
      }

    //---------------------------------------------------------------
    public new void SetItemValue ( int A_0, bool A_1 )
      {
      GetOrCreateInnerCondition().SetDay ( A_0, A_1 ) ;
      }

    //---------------------------------------------------------------
    public new List< int > GetItemIndexes ()
      {
      return GetOrCreateInnerCondition().GetSelectedDayIndexes ();
      }
    //---------------------------------------------------------------------
    private PropertyManager.ContainerCollection BuildContainerCollection()
      {
      // Holds the single inner condition at index 0, matching the one-entry property name list;
      // m_InnerCondition may still be null here if it was never accessed.
      PropertyManager.ContainerCollection l_Ret = new PropertyManager.ContainerCollection( 1 );
      l_Ret.Add( m_InnerCondition, 0 );
      return l_Ret;
      }
    //---------------------------------------------------------------------
    protected override void ResolveNestedProperties( BinaryWriter A_0, int A_1, int A_2, bool A_3, out bool A_4, out bool A_5 )
      {
      m_PropertyManager.SaveState( A_0, A_1, A_2 );
      // The base condition is written one level deeper at slot 0, and the inner condition at slot
      // 1, so restore must use the same depth and slot order.
      base.ResolveNestedProperties( A_0, A_1 + 1, 0, A_3, out A_4, out A_5 );
      BuildContainerCollection().ResolveNestedProperties( ref m_PropertyManager, A_0, A_1 + 1, 1, A_3, ref A_4, ref A_5 );
      }
    //---------------------------------------------------------------------
    protected override void RestorePropertyManagers( BinaryReader A_0, int A_1, int A_2, bool A_3 )
      {
      m_PropertyManager.RestoreFromState( A_0, A_1, A_2 );
      // Must mirror the save order exactly: own state first, then the base at slot 0, then the
      // inner condition at slot 1.
      base.RestorePropertyManagers( A_0, A_1 + 1, 0, A_3 );
      BuildContainerCollection().RestorePropertyManagers( ref m_PropertyManager, A_0, A_1 + 1, 1, A_3 );
      }
    //---------------------------------------------------------------------
    void IPropertyManagerContainer.RestorePropertyManagers( BinaryReader A_0, int A_1, int A_2, bool A_3 )
      {
      RestorePropertyManagers( A_0, A_1, A_2, A_3 );
      }

    //---------------------------------------------------------------------
    protected override void ResetDirty()
      {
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
    protected override void Save( IPersistWriter A_0 )
      {
      base.Save( A_0 );

      m_PropertyManager.Save( A_0 );

      A_0.WriteObject( "InnerCondition", m_InnerCondition, typeof( DayOfWeekConditionEditor.DayOfWeekCondition ) );
      }

    //--------------------------------------------------------------
    protected override void Load( IPersistReader A_0 )
      {
      base.Load( A_0 );

      m_PropertyManager.Load( A_0 );

      // Fast-style loads keep the current inner condition when the entry is absent; only a full
      // load resets it.
      bool l_Fast = (0 != (A_0.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues));
      bool l_Found = false;

      // The inner condition is read only when the property manager marks slot 0 as serialized;
      // otherwise l_Found stays false.
      if( m_PropertyManager.ShouldSerialize( A_0, 0 ) )
        {
        DayOfWeekConditionEditor.DayOfWeekCondition l_InnerCondition = (DayOfWeekConditionEditor.DayOfWeekCondition)A_0.ReadObject( "InnerCondition", m_InnerCondition, typeof( DayOfWeekConditionEditor.DayOfWeekCondition ), out l_Found );

        if( l_Found )
          {
          m_InnerCondition = l_InnerCondition;
          }
        }

      // Outside fast-style loads, a missing "InnerCondition" entry clears the inner condition, so
      // the next access builds a fresh one with no days picked instead of keeping stale
      // selections.
      if( !l_Fast && !l_Found )
        {
        m_InnerCondition = null;
        }
      }
    }
  }
}
