/*
 * Represents a calendar offset as six independent integer parts, from seconds to years, that can
 * be added to or subtracted from a DateTime, and saves and loads those parts by name. Each
 * IPropertyManagerContainer member is implemented explicitly and forwards to a private method that
 * calls the single PropertyManager built in the constructor. Save and Load first pass the writer
 * or reader to that PropertyManager, then handle the six named values in seconds-to-years order.
 * The PropertyManager is built from propertyNames and PropertyIndex, which must stay aligned by
 * position.
 */
using System;
using System.IO;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Expressions
{
	public sealed class DateTimeSpan : IPropertyManagerContainer, IPersistable
	{
		#region Internal Properties

		/// <summary>
		/// Names in the same order as the PropertyIndex constants, so entry i names index i; the
		/// static constructor fills it once.
		/// </summary>
		static readonly string[] propertyNames;
		/// <summary>
		/// Created by the constructor and not reassigned here; every state, dirty and persistence
		/// member dereferences it.
		/// </summary>
		PropertyManager propertyManager;

		PropertyManager.ContainerCollection
		GetContainers()
		{
			return null;
		}

		#endregion

		#region IPropertyManagerContainer Methods

		void
		SaveState( System.IO.BinaryWriter writer, int clientProps, int lastProp,
			bool serialize, out bool anyProps, out bool anyPropsDirty )
		{
			// Writes the property state first, then reports through the out flags whether any
			// property is set or dirty.
			propertyManager.SaveState( writer, clientProps, lastProp );
			anyProps = propertyManager.IsAnySet;
			anyPropsDirty = propertyManager.IsAnyDirty;
		}
		
		void
		IPropertyManagerContainer.ResolveNestedProperties
		( System.IO.BinaryWriter writer, int clientProps, int lastProp,
			bool serialize, out bool anyProps, out bool anyPropsDirty )
		{
			SaveState( writer, clientProps, lastProp,
				serialize, out anyProps, out anyPropsDirty );
		}

		#endregion

		#region IPropertyManagerContainer Methods

		void
		RestoreState( System.IO.BinaryReader reader, int clientProps, int lastProp, bool serialize )
		{
			propertyManager.RestoreFromState( reader, clientProps, lastProp );
		}		

		void
		IPropertyManagerContainer.RestorePropertyManagers
		( System.IO.BinaryReader reader, int clientProps, int lastProp, bool serialize )
		{
			RestoreState( reader, clientProps, lastProp, serialize );
		}
		
		#endregion

		#region IPropertyManagerContainer Methods

		void
		ResetDirty()
		{
			propertyManager.ResetDirty();
		}
		
		void
		IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		#endregion 

		#region IPropertyManagerContainer Methods

		void
		MakeSetDirty()
		{
			propertyManager.MakeSetDirty();
		}
		
		void
		IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}
		
		#endregion 

		#region IPersistable Methods

		void
		IPersistable.Save( IPersistWriter writer )
		{
			Save( writer );
		}

		/// <summary>
		/// Writes all six parts under their property names after the PropertyManager data, whatever
		/// their values.
		/// </summary>
		void
		Save( IPersistWriter writer )
		{
			propertyManager.Save( writer );
			SysaVo.WinForms.Internal.PersistableStyle style = writer.Style;
			writer.Write( "Seconds", Seconds );
			writer.Write( "Minutes", Minutes );
			writer.Write( "Hours", Hours );
			writer.Write( "Days", Days );
			writer.Write( "Months", Months );
			writer.Write( "Years", Years );
		}

		void
		IPersistable.Load( IPersistReader reader )
		{
			Load( reader );
		}

		void
		Load( IPersistReader reader )
		{
			bool unset2set;
			bool tmpBool;

			propertyManager.Load( reader );
			SysaVo.WinForms.Internal.PersistableStyle style = reader.Style;
			// If the reader's style lacks KeepOldValues, a part that is not read is reset to 0. If
			// KeepOldValues is set, that part keeps its current value.
			unset2set = ( style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues ) == 0;
		
			int tmpInt;
			tmpBool = false;
			tmpInt = 0;
			// A value is taken only if ShouldSerialize allows its index and the named read
			// succeeds. For example, with no "Seconds" entry and KeepOldValues clear, Seconds
			// becomes 0. The same pattern repeats for each part.
			if(
				propertyManager.ShouldSerialize( reader, PropertyIndex.SecondsIndex ) &&
				reader.Read( "Seconds", ref tmpInt ) ) tmpBool = true;
			if( tmpBool ) Seconds = tmpInt;
			else if( unset2set ) Seconds = 0;
		
			tmpBool = false;
			tmpInt = 0;
			if(
				propertyManager.ShouldSerialize( reader, PropertyIndex.MinutesIndex ) &&
				reader.Read( "Minutes", ref tmpInt ) ) tmpBool = true;
			if( tmpBool ) Minutes = tmpInt;
			else if( unset2set ) Minutes = 0;
		
			tmpBool = false;
			tmpInt = 0;
			if(
				propertyManager.ShouldSerialize( reader, PropertyIndex.HoursIndex ) &&
				reader.Read( "Hours", ref tmpInt ) ) tmpBool = true;
			if( tmpBool ) Hours = tmpInt;
			else if( unset2set ) Hours = 0;
		
			tmpBool = false;
			tmpInt = 0;
			if(
				propertyManager.ShouldSerialize( reader, PropertyIndex.DaysIndex ) &&
				reader.Read( "Days", ref tmpInt ) ) tmpBool = true;
			if( tmpBool ) Days = tmpInt;
			else if( unset2set ) Days = 0;
		
			tmpBool = false;
			tmpInt = 0;
			if(
				propertyManager.ShouldSerialize( reader, PropertyIndex.MonthsIndex ) &&
				reader.Read( "Months", ref tmpInt ) ) tmpBool = true;
			if( tmpBool ) Months = tmpInt;
			else if( unset2set ) Months = 0;
		
			tmpBool = false;
			tmpInt = 0;
			if(
				propertyManager.ShouldSerialize( reader, PropertyIndex.YearsIndex ) &&
				reader.Read( "Years", ref tmpInt ) ) tmpBool = true;
			if( tmpBool ) Years = tmpInt;
			else if( unset2set ) Years = 0;
		
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Specifies the seconds portion of this DateTimeSpan object.
		/// </summary>
		public int
		Seconds
		{
			get { return value_Seconds; }
			set { value_Seconds = value; }
		}
		int
		value_Seconds;

		/// <summary>
		/// Specifies the minutes portion of this DateTimeSpan object.
		/// </summary>
		public int
		Minutes
		{
			get { return value_Minutes; }
			set { value_Minutes = value; }
		}
		int
		value_Minutes;

		/// <summary>
		/// Specifies the hours portion of this DateTimeSpan object.
		/// </summary>
		public int
		Hours
		{
			get { return value_Hours; }
			set { value_Hours = value; }
		}
		int
		value_Hours;

		/// <summary>
		/// Specifies the days portion of this DateTimeSpan object.
		/// </summary>
		public int
		Days
		{
			get { return value_Days; }
			set { value_Days = value; }
		}
		int
		value_Days;

		/// <summary>
		/// Specifies the months portion of this DateTimeSpan object.
		/// </summary>
		public int
		Months
		{
			get { return value_Months; }
			set { value_Months = value; }
		}
		int
		value_Months;

		/// <summary>
		/// Specifies the years portion of this DateTimeSpan object.
		/// </summary>
		public int
		Years
		{
			get { return value_Years; }
			set { value_Years = value; }
		}
		int
		value_Years;

		/// <summary>
		/// Specifies whether or not this DateTimeSpan object is empty.
		/// </summary>
		public bool
		Empty
		{
			// True only when all six parts are zero; both operators use it to return the DateTime
			// unchanged.
			get
			{
				if( Seconds != 0 ) return false;
				if( Minutes != 0 ) return false;
				if( Hours != 0 ) return false;
				if( Days != 0 ) return false;
				if( Months != 0 ) return false;
				if( Years != 0 ) return false;
				return true;
			}
		}

		#endregion

		#region Operators

		/// <summary>
		/// Applies the parts smallest unit first, and the order matters because AddMonths and
		/// AddYears clamp the day of month. For example, 30 Jan 2023 with Days=1 and Months=1
		/// becomes 31 Jan, then 28 Feb. A null or empty span returns org as is. A result outside
		/// the DateTime range makes the Add calls throw ArgumentOutOfRangeException.
		/// </summary>
		public static DateTime
		operator +( DateTime org, DateTimeSpan span )
		{
			if( span == null ) return org;
			if( span.Empty ) return org;
			org = org.AddSeconds( span.Seconds );
			org = org.AddMinutes( span.Minutes );
			org = org.AddHours( span.Hours );
			org = org.AddDays( span.Days );
			org = org.AddMonths( span.Months );
			org = org.AddYears( span.Years );
			return org;
		}

		/// <summary>
		/// Negates each part and applies them in the same seconds-to-years order, so it is not an
		/// exact inverse of +. For example, 31 Jan 2023 plus Months=1 gives 28 Feb, and subtracting
		/// Months=1 from that gives 28 Jan.
		/// </summary>
		public static DateTime
		operator -( DateTime org, DateTimeSpan span )
		{
			if( span == null ) return org;
			if( span.Empty ) return org;
			org = org.AddSeconds( -span.Seconds );
			org = org.AddMinutes( -span.Minutes );
			org = org.AddHours( -span.Hours );
			org = org.AddDays( -span.Days );
			org = org.AddMonths( -span.Months );
			org = org.AddYears( -span.Years );
			return org;
		}

		#endregion

		/// <summary>
		/// Builds the name table once, shared by all instances.
		/// </summary>
		static DateTimeSpan()
		{
			propertyNames = new string[] {
				"Seconds",
				"Minutes",
				"Hours",
				"Days",
				"Months",
				"Years",
			};
		}
		
		/// <summary>
		/// Passes the names together with indices 0 to 5; both lists must give the parts in the
		/// same order.
		/// </summary>
		public DateTimeSpan()
		{
			propertyManager = new PropertyManager( propertyNames,
				new int[] {
					PropertyIndex.SecondsIndex, PropertyIndex.MinutesIndex, PropertyIndex.HoursIndex,
					PropertyIndex.DaysIndex, PropertyIndex.MonthsIndex, PropertyIndex.YearsIndex,
				}
			);
		}
		
		/// <summary>
		/// Positional indices used with ShouldSerialize in Load and passed to the PropertyManager;
		/// each value equals the position of the matching name in propertyNames.
		/// </summary>
		private static class PropertyIndex
		{
			public const int SecondsIndex = 0;
			public const int MinutesIndex = 1;
			public const int HoursIndex = 2;
			public const int DaysIndex = 3;
			public const int MonthsIndex = 4;
			public const int YearsIndex = 5;
		}
	}
}
