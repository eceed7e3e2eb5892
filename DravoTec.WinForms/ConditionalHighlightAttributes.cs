/*
 * Holds two highlight settings, an integer Point and a HighlightCondition, and tracks each through
 * a shared PropertyManager under slot 0 for Point and slot 1 for Condition. Property setters,
 * Reset methods and load all pass values through that manager, which records whether a slot is set
 * or dirty. Save and load go through the IPersistable writer and reader, while the explicit
 * IPropertyManagerContainer members forward binary state, dirty clearing and dirty marking to the
 * same manager.
 */
using System.IO;
using System.ComponentModel;
using System.Drawing;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public sealed class ConditionalHighlightAttributes : IPropertyManagerContainer, IPersistable
	{
		#region Constructors

		/// <summary>
		/// Names the managed properties; their order matches the slot indexes 0 and 1 used by Set,
		/// Reset, IsSet and ShouldSerialize below.
		/// </summary>
		private static readonly string[] _restoreTable = {
                "Point",
               "Condition"
                };

		PropertyManager _propertyManager = new PropertyManager(_restoreTable, new int[0]);

		/// <exclude />
		public ConditionalHighlightAttributes()
		{
			// Starts at the same values ResetPoint and ResetCondition restore, so a new instance
			// equals its default.
			_Point = -3;
			_Condition = HighlightCondition.GreaterThan;;
		}
		#endregion

		private int _Point;
		private HighlightCondition _Condition;

		private static class PropertyIndex
		{
			public const int PointIndex = 0;
			public const int ConditionIndex = 1;
		}

		private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection getContainers()
		{
			return null;
		}

		private void savePropertyManagers(BinaryWriter outStream, int propBase, int propStart, bool reset, out bool anySet, out bool anyDirty)
		{
			// The anySet and anyDirty results are read from the manager after its state has been
			// written.
			_propertyManager.SaveState(outStream, propBase, propStart);
			anySet = _propertyManager.IsAnySet;
			anyDirty = _propertyManager.IsAnyDirty;
		}

		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter outStream, int propBase, int propStart, bool reset, out bool anySet, out bool anyDirty)
		{
			savePropertyManagers(outStream, propBase, propStart, reset, out anySet, out anyDirty);
		}


		private void restorePropertyManagers(BinaryReader inStream, int propBase, int propStart, bool reset)
		{
			_propertyManager.RestoreFromState(inStream, propBase, propStart);
		}

		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader inStream, int propBase, int propStart, bool reset)
		{
			restorePropertyManagers(inStream, propBase, propStart, reset);
		}

		private void resetDirty()
		{
			_propertyManager.ResetDirty();
		}

		void IPropertyManagerContainer.ResetDirty()
		{
			resetDirty();
		}

		private void makeSetDirty()
		{
			_propertyManager.MakeSetDirty();
		}

		void IPropertyManagerContainer.MakeSetDirty()
		{
			makeSetDirty();
		}

		void IPersistable.Save(IPersistWriter xmlSerializer)
		{
			save(xmlSerializer);
		}

		private void save(IPersistWriter xmlSerializer)
		{
			_propertyManager.Save(xmlSerializer);
			// The manager decides per slot whether a value is written, so Point and Condition can
			// be saved independently.
			if (_propertyManager.ShouldSerialize(xmlSerializer, 0))
			{
				xmlSerializer.Write("Point", _Point);
			}
			if (_propertyManager.ShouldSerialize(xmlSerializer, 1))
			{
				// The enum is cast through int to ulong for the writer, and load casts the read
				// value back through int.
				xmlSerializer.WriteEnum("Condition", (ulong)(int)_Condition, typeof(HighlightCondition));
			}
		}

		void IPersistable.Load(IPersistReader xmlSerializer)
		{
			load(xmlSerializer);
		}

		private void load(IPersistReader xmlSerializer)
		{
			_propertyManager.Load(xmlSerializer);
			// When bit 0 of Style is clear, any property whose node is not read is reset to its
			// default; for example, a missing Point node leaves Point at -3.
			bool serializeStyle = ((int)((IPersistBase)xmlSerializer).Style & 1) == 0;
			bool nodeExists = false;

			if (_propertyManager.ShouldSerialize(xmlSerializer, 0))
			{
				int tempPoint = 0;
				nodeExists = xmlSerializer.Read("Point", ref tempPoint);
				if (nodeExists)
				{
					// Going through Set marks slot 0 as set, so ShouldSerializePoint then returns
					// true.
					_Point = _propertyManager.Set<int>(tempPoint, 0);
				}
			}
			if (serializeStyle && !nodeExists)
			{
				ResetPoint();
			}

			// Cleared so that Point's read result cannot suppress Condition's reset check.
			nodeExists = false;
			if (_propertyManager.ShouldSerialize(xmlSerializer, 1))
			{
				HighlightCondition tempHighlightCondition = (HighlightCondition)(int)xmlSerializer.ReadEnum("Condition", typeof(HighlightCondition), out nodeExists);
				if (nodeExists)
				{
					_Condition = _propertyManager.Set<HighlightCondition>(tempHighlightCondition, 1);
				}
			}
			if (serializeStyle && !nodeExists)
			{
				ResetCondition();
			}
		}



		/// <summary>
		/// The designer finds this method by its ShouldSerialize prefix and writes Point only when
		/// slot 0 has been set.
		/// </summary>
		private bool ShouldSerializePoint()
		{
			return _propertyManager.IsSet(0);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPoint()
		{
			// Reset returns the default it is given, so the field and the manager both fall back
			// to -3.
			_Point = _propertyManager.Reset<int>(0, -3);
		}

		/// <summary>
		/// Must stay equal to the -3 used in the constructor and ResetPoint.
		/// </summary>
		[DefaultValue(-3)]
		public int Point
		{
			get
			{
				return _Point;
			}
			set
			{
				_Point = _propertyManager.Set(value, 0);
			}
		}

		private bool ShouldSerializeCondition()
		{
			return _propertyManager.IsSet(1);
		}
		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCondition()
		{
			_Condition = _propertyManager.Reset<HighlightCondition>(1, HighlightCondition.GreaterThan);
		}

		/// <summary>
		/// Must stay equal to the GreaterThan value used in the constructor and ResetCondition.
		/// </summary>
		[DefaultValue(HighlightCondition.GreaterThan)]
		public HighlightCondition Condition
		{
			get
			{
				return _Condition;
			}
			set
			{
				_Condition = _propertyManager.Set<HighlightCondition>(value, 1);
			}
		}
	}
}
