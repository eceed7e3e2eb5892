/*
 * Three proxy classes let designer code call IGaugeCoreService, IGaugeStripService and
 * IImageService on an object whose type is only known at run time, passing every call on by
 * reflection. Each member looks up a public method or property of the same name on TargetType()
 * and invokes it on Target(), packing arguments into an object array and casting the result back
 * to the interface's type. Nothing is cached, so every call repeats the lookup. Out parameters are
 * read back from the argument array after the call. A missing method is reported as a plain
 * Exception with the message "Binding".
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Designer.Proxies;

namespace DravoTec.WinForms.Gauge.Designer.Proxies
{
	[ServiceInterface("IGaugeCoreService")]
	internal class GaugeCoreServiceProxy : TargetProxy, IGaugeCoreService
	{
		/// <summary>
		/// The constructor only hands the wrapped object and its type to TargetProxy, so a target
		/// that lacks a member goes unnoticed until that member is first called.
		/// </summary>
		public GaugeCoreServiceProxy( object actualObject, Type actualType ): base( actualObject, actualType )
		{
		}

		object IGaugeCoreService.MainIndicator
		{
			get
			{
				// Reads the target's MainIndicator property through FindProperty, passing an empty
				// index array as for a non-indexed property, and returns the value uncast.
				return FindProperty( "MainIndicator" ).GetValue( Target(), new Object[] { } );
			}
		}

		double IGaugeCoreService.MainValue
		{
			get
			{
				// The unboxing cast needs the target property to yield a boxed double; a boxed
				// float or decimal would throw InvalidCastException instead of being converted.
				return (double) FindProperty( "MainValue" ).GetValue( Target(), new Object[] { } );
			}
			set
			{
				FindProperty( "MainValue" ).SetValue( Target(), value, new Object[] { } );
			}
		}

		Type[] IGaugeCoreService.ValidIndicatorTypes
		{
			get
			{
				// A reference cast, so a null from the target comes back as null, while any object
				// other than a Type array throws.
				return (Type[]) FindProperty( "ValidIndicatorTypes" ).GetValue( Target(), new Object[] { } );
			}
		}

		int IGaugeCoreService.GetScaleCount()
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			// GetMethod by name alone finds only public methods and throws AmbiguousMatchException
			// if the target type has several public overloads of that name; every lookup below has
			// the same limit.
			if( null == ( methodInfo = TargetType().GetMethod( "GetScaleCount" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] { };
			// An exception thrown inside the target method reaches the caller wrapped in
			// TargetInvocationException.
			ret = methodInfo.Invoke( Target(), paramSet );
			// The unboxing cast requires the target to return an Int32 exactly; a boxed long or
			// short would throw.
			return (Int32) ret;
		}

		int IGaugeCoreService.GetScaleIndex( object indicator )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetScaleIndex" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {indicator};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Int32) ret;
		}

		int IGaugeCoreService.GetIndicatorCount( int scale )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetIndicatorCount" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {scale};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Int32) ret;
		}

		bool IGaugeCoreService.IsDraggableIndicator( object indicator )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsDraggableIndicator" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {indicator};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}

		void IGaugeCoreService.GetIndicatorIndex( object indicator, out int scale, out int ind )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "GetIndicatorIndex" ) ) )
				throw new Exception( "Binding" );
			// The C# compiler requires out parameters to be assigned, and these -1 values are also
			// boxed into paramSet to fill the slots for the target's out arguments.
			scale = -1;
			ind = -1;
			paramSet = new Object[] {indicator, scale, ind};
			// Invoke writes the target's out values back into paramSet itself, not into the local
			// variables, which is why the slots are read afterwards.
			methodInfo.Invoke( Target(), paramSet );
			// For example, if the target sets scale to 0 and ind to 2, paramSet becomes
			// {indicator, 0, 2} and those two values are copied out.
			scale = (Int32) paramSet[ 1 ];
			ind = (Int32) paramSet[ 2 ];
		}

		bool IGaugeCoreService.IsMainIndicator( int scale, int ind )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsMainIndicator" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {scale, ind};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}

		double IGaugeCoreService.GetValue( int scale, int ind )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetValue" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {scale, ind};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Double) ret;
		}
		string IGaugeCoreService.FormatValue( int scale, int ind )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "FormatValue" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {scale, ind};
			ret = methodInfo.Invoke( Target(), paramSet );
			// A reference cast, so a null string from the target passes through unchanged.
			return (String) ret;
		}

		void IGaugeCoreService.CopyIndicatorProperties( object source, object dest )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "CopyIndicatorProperties" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {source, dest};
			// Invoke returns an object here, which is discarded.
			methodInfo.Invoke( Target(), paramSet );
		}

		void IGaugeCoreService.AllowMainObjectRemoval( bool allow, object mainObject )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "AllowMainObjectRemoval" ) ) )
				throw new Exception( "Binding" );
			// Arguments go in the interface's order, allow then mainObject, so the target's method
			// must declare its parameters in that same order.
			paramSet = new Object[] {allow, mainObject};
			methodInfo.Invoke( Target(), paramSet );
		}

		bool IGaugeCoreService.IsIndicator( object obj )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsIndicator" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {obj};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}
	}
	[ServiceInterface("IGaugeStripService")]
	internal class GaugeStripServiceProxy : TargetProxy, IGaugeStripService
	{
		public GaugeStripServiceProxy( object actualObject, Type actualType ): base( actualObject, actualType )
		{
		}

		int IGaugeStripService.GetStripCount( int indicator )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetStripCount" ) ) )
				throw new Exception( "Binding" );
			// The parameter named indicator is an int, not an indicator object, and it is passed
			// through unchanged.
			paramSet = new Object[] {indicator};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Int32) ret;
		}

		int IGaugeStripService.AddNewStrip( int indicator )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "AddNewStrip" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {indicator};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Int32) ret;
		}
		Object IGaugeStripService.GetStrip(int indicator , int index)
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetStrip" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {indicator,index};
			ret = methodInfo.Invoke( Target(), paramSet );
			// The cast to object changes nothing; whatever the target returns, including null, is
			// handed back as is.
			return (object) ret;
		}
		void IGaugeStripService.GetStripIndex( object strip, out int scale, out int ind )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "GetStripIndex" ) ) )
				throw new Exception( "Binding" );
			// Same out-parameter pattern as GetIndicatorIndex: the -1 placeholders are boxed in,
			// replaced by the target, then read back from slots 1 and 2.
			scale = -1;
			ind = -1;
			paramSet = new Object[] {strip, scale, ind};
			methodInfo.Invoke( Target(), paramSet );
			scale = (Int32) paramSet[ 1 ];
			ind = (Int32) paramSet[ 2 ];
		}

		float IGaugeStripService.GetStripThickness( int indicator, int index )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetStripThickness" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {indicator, index};
			ret = methodInfo.Invoke( Target(), paramSet );
			// The cast unboxes a Single, so the target must return float; a boxed double would
			// throw InvalidCastException.
			return (float) ret;
		}

		void IGaugeStripService.SetStripThickness( float value, int indicator, int index )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "SetStripThickness" ) ) )
				throw new Exception( "Binding" );
			// The new value comes first, ahead of indicator and index, so the target's setter must
			// take it as its first parameter.
			paramSet = new Object[] {value, indicator, index};
			methodInfo.Invoke( Target(), paramSet );
		}

		float IGaugeStripService.GetStripRadius( int indicator, int index )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetStripRadius" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {indicator, index};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (float) ret;
		}

		void IGaugeStripService.SetStripRadius( float value, int indicator, int index )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "SetStripRadius" ) ) )
				throw new Exception( "Binding" );
			// Same argument order as SetStripThickness: value, then indicator, then index.
			paramSet = new Object[] {value, indicator, index};
			methodInfo.Invoke( Target(), paramSet );
		}

		bool IGaugeStripService.IsGradientStrip( object strip )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsGradientStrip" ) ) )
				throw new Exception( "Binding" );
			// Each strip type test is its own lookup and call, so checking one strip against
			// gradient, solid and pattern costs three reflective round trips.
			paramSet = new Object[] {strip};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}

		bool IGaugeStripService.IsSolidStrip( object strip )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsSolidStrip" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {strip};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}

		bool IGaugeStripService.IsPatternStrip( object strip )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsPatternStrip" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {strip};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}
	}

	/// <summary>
	/// Passes image drawing, placement and lookup calls on to the wrapped object in the same way as
	/// the two classes above.
	/// </summary>
	[
	ServiceInterface("IImageService"),
	]
	internal class ImageServiceProxy : TargetProxy, IImageService
	{
		public ImageServiceProxy( object actualObject, Type actualType ): base( actualObject, actualType )
		{
		}

		void IImageService.DrawImage( Graphics gr, Rectangle rect, object item )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "DrawImage" ) ) )
				throw new Exception( "Binding" );
			// Rectangle is a struct and is boxed as a copy; any change the target makes to it is
			// not read back from paramSet and so never reaches the caller.
			paramSet = new Object[] {gr, rect, item};
			methodInfo.Invoke( Target(), paramSet );
		}

		void IImageService.SetImageLocation( PointF pointF, object item )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "SetImageLocation" ) ) )
				throw new Exception( "Binding" );
			// PointF is boxed as a copy in the same way, so the caller's value is left untouched.
			paramSet = new Object[] {pointF, item};
			methodInfo.Invoke( Target(), paramSet );
		}

		bool IImageService.IsCustomSize( object obj )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsCustomSize" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {obj};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}

		bool IImageService.IsStretch( object obj )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "IsStretch" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {obj};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Boolean) ret;
		}
		Object IImageService.GetImage( int key )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetImage" ) ) )
				throw new Exception( "Binding" );
			// The key is an int here, while GetImageIndex below takes an object key; each is
			// passed to the target as given.
			paramSet = new Object[] {key};
			ret = methodInfo.Invoke( Target(), paramSet );
			return (Object) ret;
		}
		int IImageService.GetImageIndex( object key )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			Object ret;
			if( null == ( methodInfo = TargetType().GetMethod( "GetImageIndex" ) ) )
				throw new Exception( "Binding" );
			paramSet = new Object[] {key};
			ret = methodInfo.Invoke( Target(), paramSet );
			// Requires the target to return an Int32 exactly, as with the other index lookups.
			return (Int32) ret;
		}

		void IImageService.DrawCenteredImageFromStream( Graphics gr, SizeF size, Stream stream, bool isFile )
		{
			MethodInfo methodInfo;
			Object[] paramSet;
			if( null == ( methodInfo = TargetType().GetMethod( "DrawCenteredImageFromStream" ) ) )
				throw new Exception( "Binding" );
			// The stream is passed by reference; the proxy neither rewinds nor disposes it, so its
			// position and lifetime are left to the caller and the target.
			paramSet = new Object[] {gr, size, stream, isFile};
			methodInfo.Invoke( Target(), paramSet );
		}
	}
}
