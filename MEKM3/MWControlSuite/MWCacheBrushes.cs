using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using System.Collections;

namespace MWControlSuite
{
	/// <summary>
	/// The MWCacheBrushes class allows you to save/cache/recall Brushes when you want to
	/// use the same Brush (of the same type, and format) in several parts of an application. Instead of re-initializing
	/// the Brush every time you want to use it you can run it through the MWCacheBrushes class which will create it if it doesn't
	/// exist or return it to you without re-initializing it again. This can potentially improve performance in some cases.
	/// </summary>
	public class MWCacheBrushes
	{




		// FIELDS:
		public const string SOLID = "SOLID";
		public const string HATCH = "HATCH";
		public const string GRADIENT = "GRADIENT";
		public const string GPM_MOUSEPOINTS = "GPM_MOUSEPOINTS";
		public const string GPM_ANGLE = "GPM_ANGLE";
		public const string GPM_LINEARGRADIENTMODE = "GPM_GPM_LINEARGRADIENTMODE";
		public const string GS_REGULAR = "GS_REGULAR";
		public const string GS_TRIANGULAR = "GS_TRIANGULAR";
		public const string GS_SIGMABELL = "GS_SIGMABELL";
		public const string GS_BLEND = "GS_BLEND";
		public const string GS_COLORBLEND = "GS_COLORBLEND";

		private Hashtable htBrushes = new Hashtable();




		// CONSTRUCTOR(S):
		/// <summary>
		/// Constructor, invoked by the operator new in order to instantiate
		/// the class.
		/// </summary>		
		public MWCacheBrushes()
		{

		} // Eof Constructor




		#region Initializing and sending back cached Brush(es)

		#region InitializeBrush

		/// <summary>
		/// Initialize a Brush of any type - meaning that <c>br</c>
		/// is going to be stored and cached in the MWCacheBrushes
		/// class for object later reuse. If you initialize a Brush and hand it over to
		/// MWCacheBrushes and later try to initialize an <b>identical</b> Brush, you will get the currently instantiated
		/// Brush sent back to you, and not a new one.
		/// The Brush itself is also returned, so you can do something like this: 
		/// <code>
		/// Brush br = mwcbrInstance.InitializeBrush( new SolidBrush( Color.Red ) );
		/// </code>
		/// </summary>
		public Brush InitializeBrush( Brush br )
		{
			// Keys come only from settings, so two separate brushes with equal settings share one
			// entry; the first one cached is kept and returned.
			string strKey = GetBrushHashKey( br );
			if( ! this.htBrushes.Contains( strKey ) )
			{
				// Hashtable.Add throws on a null key, which cannot happen here because
				// GetBrushHashKey never returns null.
				this.htBrushes.Add( strKey, br );
			} // Eof if
			return ( this.htBrushes[strKey] as Brush );
		} // Eof InitializeBrush

		#region InitializeBrush( Brush br, string strBrushHashKey)
		/// <summary>
		/// Initialize a Brush of any type - meaning that <c>br</c>
		/// is going to be stored and cached in the MWCacheBrushes
		/// class for object later reuse. If you initialize a Brush and hand it over to
		/// MWCacheBrushes and later try to initialize an <b>identical</b> Brush, you will get the currently instantiated
		/// Brush sent back to you, and not a new one.
		/// The Brush itself is also returned, so you can do something like this: 
		/// <code>
		/// Brush br = mwcbrInstance.InitializeBrush( new LinearGradientBrush( new Point(0,0), mew Point(10,10), Color.Red, Color.Green ) );
		/// </code>
		/// In order for this method to work, attach a pre-generated HashKey, you can use a HashKey from a new or existing brush by (see example below)
		/// <code>
		///	MWControlSuite.MWCacheBrushes obj = new MWControlSuite.MWCacheBrushes();
		///	string hash = MWControlSuite.MWCacheBrushes.GetBrushHashKey(new HatchBrush(HatchStyle.BackwardDiagonal,Color.Red,Color.Orange));
		///	obj.InitializeBrush(new SolidBrush(Color.Blue),hash);
		///	
		///	Brush b = obj.GetBrush(HatchStyle.BackwardDiagonal,Color.Red,Color.Orange);
		///	MessageBox.Show("Brush type is: " + b.GetType().ToString() + "\n" + b.ToString());
		/// </code>
		/// </summary>
		public Brush InitializeBrush( Brush br, string strBrushHashKey)
		{
			// A null key makes Hashtable.Contains throw ArgumentNullException.
			if( ! this.htBrushes.Contains( strBrushHashKey ) )
			{
				// Any brush may be stored under any key, so the cached brush need not match what
				// the key describes.
				this.htBrushes.Add( strBrushHashKey, br );
			} // Eof if
			return ( this.htBrushes[strBrushHashKey] as Brush );
		} // Eof InitializeBrush


		#endregion // InitializeBrush (with strBrushHashKey)

		#region InitializeBrush( string strBrushHashKey)
		public Brush InitializeBrush(string strBrushHashKey)
		{
			// The brush is rebuilt from the key and cached under that same key, so it is found
			// again even when a rebuilt brush would hash differently.
			if( this.htBrushes.Contains( strBrushHashKey ) )
			{
				return ( this.htBrushes[strBrushHashKey] as Brush );
			}
			return ( InitializeBrush( MWCacheBrushes.GetBrushUsingHashKey(strBrushHashKey), strBrushHashKey) );
		} // Eof InitializeBrush(string strBrushHashKey)
		#endregion


		#region Initialize SolidBrush(es)

		public Brush InitializeBrush( Color c )
		{
			return ( InitializeBrush( MWCacheBrushes.GetBrushHashKey( c ) ) );
		} // Eof InitializeSolidBrush

		#endregion // Initialize SolidBrush(es)

		#region Initialize HatchBrush(es)

		public Brush InitializeBrush( HatchStyle hs, Color cForeColor, Color cBackColor)
		{
			return ( InitializeBrush( MWCacheBrushes.GetBrushHashKey( hs, cForeColor, cBackColor ) ) );
		} // Eof InitializeHatchBrush

		#endregion // Initialize HatchBrush(es)

		#region Initialize LinearGradientBrush(es)


		#region GPM_MOUSEPOINTS

		public Brush InitializeBrush( Point pt1, Point pt2, Color c1, Color c2)
		{
			return ( InitializeBrush( MWCacheBrushes.GetBrushHashKey( pt1, pt2, c1, c2 ) ) );
		} // Eof InitializeBrush

		#endregion // GPM_MOUSEPOINTS
	
		#region GPM_ANGLE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, float fAngle )
		{
			return ( InitializeBrush( MWCacheBrushes.GetBrushHashKey( rct, c1, c2, fAngle ) ) );
		} // Eof InitializeBrush

		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm )
		{
			return ( InitializeBrush( MWCacheBrushes.GetBrushHashKey( rct, c1, c2, lgm ) ) );
		} // Eof InitializeBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#endregion // GPM_nnn
		#region SigmaBell & Triangular + combos with either of these

		#region GPM_MOUSEPOINTS

		public Brush InitializeBrush( Point pt1, Point pt2, Color c1, Color c2, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			return InitializeBrush ( GetBrushHashKey( pt1, pt2, c1, c2, gs, fShapeFocus, fShapeScale ) );
		} // Eof InitializeBrush

		#endregion // GPM_MOUSEPOINTS

		#region GPM_MOUSEPOINTS + (SigmaBell)

		public Brush InitializeBrush( Point pt1, Point pt2, Color c1, Color c2, float fShapeFocus, float fShapeScale )
		{			
			return ( InitializeBrush( GetBrushHashKey( pt1, pt2, c1, c2, fShapeFocus, fShapeScale ) ) );
		} // Eof InitializeBrush		

		#endregion // GPM_MOUSEPOINTS + (SigmaBell)

		#region GPM_ANGLE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, float fAngle, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, fAngle, gs, fShapeFocus, fShapeScale ) );
		} // Eof InitializeBrush

		#endregion // GPM_ANGLE

		#region GPM_ANGLE + (SigmaBell)

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, float fAngle, float fShapeFocus, float fShapeScale )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, fAngle, fShapeFocus, fShapeScale ) );
		} // Eof InitializeBrush

		#endregion // GPM_ANGLE + (SigmaBell)

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, lgm, gs, fShapeFocus, fShapeScale ) );
		} // Eof InitializeBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#region GPM_GPM_LINEARGRADIENTMODE + (SigmaBell)

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, float fShapeFocus, float fShapeScale )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, lgm, fShapeFocus, fShapeScale ) );
		} // Eof InitializeBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE + (SigmaBell)

		#endregion // GradientShape
		#region SetBlend() abd SetInterpolationColors() + combos with either of these

		#region GPM_MOUSEPOINTS

		public Brush InitializeBrush( Point pt1, Point pt2, Color c1, Color c2, float[] afFactors, float[] afPositions )
		{
			return InitializeBrush ( GetBrushHashKey( pt1, pt2, c1, c2, afFactors, afPositions ) );
		} // Eof InitializeBrush

		#endregion // GPM_MOUSEPOINTS

		#region GPM_ANGLE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, float fAngle, float[] afFactors, float[] afPositions )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, fAngle, afFactors, afPositions ) );
		} // Eof InitializeBrush

		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, float[] afFactors, float[] afPositions )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, lgm, afFactors, afPositions ) );
		} // Eof InitializeBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#endregion // SetBlend()
		#region SetInterpolationColors() + combos

		#region GPM_MOUSEPOINTS

		public Brush InitializeBrush( Point pt1, Point pt2, Color c1, Color c2, Color[] acColors, float[] afPositions )
		{
			return InitializeBrush ( GetBrushHashKey( pt1, pt2, c1, c2, acColors, afPositions ) );
		} // Eof InitializeBrush

		#endregion // GPM_MOUSEPOINTS

		#region GPM_ANGLE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, float fAngle, Color[] acColors, float[] afPositions )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, fAngle, acColors, afPositions ) );
		} // Eof InitializeBrush

		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush InitializeBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, Color[] acColors, float[] afPositions )
		{
			return InitializeBrush ( GetBrushHashKey( rct, c1, c2, lgm, acColors, afPositions ) );
		} // Eof InitializeBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#endregion // SetInterpolationColors() + combos

		#endregion // Initialize LinearGradientBrush(es)

		#endregion // Initializing and sending back cached Brush(es)




		#region Retrieving / obtaining cached Brush(es) - without initializing anything

		#region Using just the HashKey

		/// <summary>
		/// Get back a Brush instance using the passed-in Hash Key. If there isn't already a Brush 
		/// instantiated with the Hash Key specified, the Brush will be instantiated anyway, and
		/// subsequently returned (as if <c>InitializeBrush</c> was used).
		/// </summary>
		/// <param name="strBrushHashKey">The Hash Key for the Brush you wish to retrieve</param>
		public Brush GetBrush( string strBrushHashKey)
		{
			if( this.htBrushes.Contains(strBrushHashKey) )
			{
				// Entries are always stored as Brush or null, so the cast only yields null for a
				// null entry.
				return ( this.htBrushes[strBrushHashKey] as Brush );
			}
			else
			{
				// Not in the cache:
				return InitializeBrush( strBrushHashKey );
			}
		} // Eof GetBrush

		#endregion // Using just the HashKey

		#region Get SolidBrush(es)

		public Brush GetBrush( Color c )
		{
			return ( GetBrush( MWCacheBrushes.GetBrushHashKey( c ) ) );
		} // Eof GetSolidBrush

		#endregion

		#region Get HatchBrush(es)

		public Brush GetBrush( HatchStyle hs, Color cForeColor, Color cBackColor)
		{
			return ( GetBrush( MWCacheBrushes.GetBrushHashKey( hs, cForeColor, cBackColor ) ) );
		} // Eof GetHatchBrush


		#endregion // Get HatchBrush(es)

		#region Get LinearGradientBrush(es)


		#region GPM_MOUSEPOINTS

		public Brush GetBrush( Point pt1, Point pt2, Color c1, Color c2)
		{
			return ( GetBrush( MWCacheBrushes.GetBrushHashKey( pt1, pt2, c1, c2 ) ) );
		} // Eof GetLinearGradientBrush

		#endregion // GPM_MOUSEPOINTS
	
		#region GPM_ANGLE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, float fAngle )
		{
			return ( GetBrush( MWCacheBrushes.GetBrushHashKey( rct, c1, c2, fAngle ) ) );
		} // Eof GetLinearGradientBrush

		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm )
		{
			return ( GetBrush( MWCacheBrushes.GetBrushHashKey( rct, c1, c2, lgm ) ) );
		} // Eof GetLinearGradientBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#endregion // GPM_nnn
		#region SigmaBell & Triangular + combos with either of these

		#region GPM_MOUSEPOINTS

		public Brush GetBrush( Point pt1, Point pt2, Color c1, Color c2, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			return GetBrush ( GetBrushHashKey( pt1, pt2, c1, c2, gs, fShapeFocus, fShapeScale ) );
		} // Eof GetBrush

		#endregion // GPM_MOUSEPOINTS

		#region GPM_MOUSEPOINTS + (SigmaBell)

		public Brush GetBrush( Point pt1, Point pt2, Color c1, Color c2, float fShapeFocus, float fShapeScale )
		{			
			return ( GetBrush( GetBrushHashKey( pt1, pt2, c1, c2, fShapeFocus, fShapeScale ) ) );
		} // Eof GetBrush		

		#endregion // GPM_MOUSEPOINTS + (SigmaBell)

		#region GPM_ANGLE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, float fAngle, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, fAngle, gs, fShapeFocus, fShapeScale ) );
		} // Eof GetBrush

		#endregion // GPM_ANGLE

		#region GPM_ANGLE + (SigmaBell)

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, float fAngle, float fShapeFocus, float fShapeScale )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, fAngle, fShapeFocus, fShapeScale ) );
		} // Eof GetBrush

		#endregion // GPM_ANGLE + (SigmaBell)

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, lgm, gs, fShapeFocus, fShapeScale ) );
		} // Eof GetBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#region GPM_GPM_LINEARGRADIENTMODE + (SigmaBell)

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, float fShapeFocus, float fShapeScale )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, lgm, fShapeFocus, fShapeScale ) );
		} // Eof GetBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE + (SigmaBell)

		#endregion // GradientShape
		#region SetBlend() abd SetInterpolationColors() + combos with either of these

		#region GPM_MOUSEPOINTS

		public Brush GetBrush( Point pt1, Point pt2, Color c1, Color c2, float[] afFactors, float[] afPositions )
		{
			return GetBrush ( GetBrushHashKey( pt1, pt2, c1, c2, afFactors, afPositions ) );
		} // Eof GetBrush

		#endregion // GPM_MOUSEPOINTS

		#region GPM_ANGLE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, float fAngle, float[] afFactors, float[] afPositions )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, fAngle, afFactors, afPositions ) );
		} // Eof GetBrush

		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, float[] afFactors, float[] afPositions )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, lgm, afFactors, afPositions ) );
		} // Eof GetBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#endregion // SetBlend()
		#region SetInterpolationColors() + combos

		#region GPM_MOUSEPOINTS

		public Brush GetBrush( Point pt1, Point pt2, Color c1, Color c2, Color[] acColors, float[] afPositions )
		{
			return GetBrush ( GetBrushHashKey( pt1, pt2, c1, c2, acColors, afPositions ) );
		} // Eof GetBrush

		#endregion // GPM_MOUSEPOINTS

		#region GPM_ANGLE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, float fAngle, Color[] acColors, float[] afPositions )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, fAngle, acColors, afPositions ) );
		} // Eof GetBrush

		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE

		public Brush GetBrush( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, Color[] acColors, float[] afPositions )
		{
			return GetBrush ( GetBrushHashKey( rct, c1, c2, lgm, acColors, afPositions ) );
		} // Eof GetBrush

		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#endregion // SetInterpolationColors() + combos

		#endregion // Retrieving / obtaining cached Brush(es) - without initializing anything




		#region Clearing out empty Brush(es) (Dispose()+Remove)

		#region ClearBrushes()
		/// <summary>
		/// Dispose of all the Brush from the cache.
		/// </summary>
		public void ClearBrushes()
		{
			// Brushes are disposed before the table is cleared so no entry refers to a disposed
			// object afterwards.
			foreach(Brush br in htBrushes.Values)
			{
				if( br != null )
				{
					br.Dispose();
				} // Eof if
			} // Eof foreach
			this.htBrushes.Clear();
		} // Eof ClearBrushes()
		#endregion


		#region ClearBrushes( CacheBrushTypes cbt )
		/// <summary>
		/// Clears out the kind of brushes specified and leaves behind the rest.
		/// </summary>
		/// <param name="cbt">The type of Brush to clear out</param>
		public void ClearBrushes( CacheBrushTypes cbt )
		{
			// A zero flag set selects no kind, so the cache is left untouched.
			if( cbt != 0 )
			{
			
				bool bFinished   = false;
				bool bDisposedOf = false;

				Hashtable htGradientBrushesThatAreSavedForLater = new Hashtable();

				// Removing an entry while enumerating the Hashtable invalidates the enumerator, so
				// each pass removes at most one solid or hatch brush and then breaks out to start
				// a fresh pass; the loop ends on the first pass that removes nothing.
				while ( ! bFinished )
				{
	
					bDisposedOf = false;
	
					foreach(Brush br in htBrushes.Values)
					{
						// Solid brushes are matched by type alone, and are removed under the key
						// they are cached with, which may be a custom key from
						// InitializeBrush( Brush, string ).
						if( ( (cbt & CacheBrushTypes.SolidBrush) == CacheBrushTypes.SolidBrush ) && ( br is SolidBrush ) && ( br != null ) )
						{
							string strBrushHashKey = GetCachedBrushKey(br);
							br.Dispose();
							htBrushes.Remove(strBrushHashKey);
							bDisposedOf = true;
							break;
						}
						else if( ( (cbt & CacheBrushTypes.HatchBrush) == CacheBrushTypes.HatchBrush ) && ( br is HatchBrush ) && ( br != null ) )
						{
							string strBrushHashKey = GetCachedBrushKey(br);
							br.Dispose();
							htBrushes.Remove(strBrushHashKey);
							bDisposedOf = true;
							break;
						}
						else if( ( (cbt & CacheBrushTypes.GradientBrush) == CacheBrushTypes.GradientBrush ) && ( br != null ) )
						{
							if( br is LinearGradientBrush )
							{
								br.Dispose();
							}
							else
							{
								// This branch runs again on every pass of the outer loop, so a
								// LinearGradientBrush can be disposed more than once when solid or
								// hatch brushes are cleared in the same call.
								htGradientBrushesThatAreSavedForLater[ GetBrushHashKey(br) ] = br;
							}
						} // Eof if GradientBrush
					} // Eof foreach
	
					if( ! bDisposedOf ) { bFinished = true; }
					
				} // Eof while ! bFinished

				if( ( cbt & CacheBrushTypes.GradientBrush ) == CacheBrushTypes.GradientBrush )
				{
					// Clear out the whole htBrushes and throw in the ones that weren't disposed of:
					this.htBrushes.Clear();
					// The saved table holds only entries that were not LinearGradientBrush, keyed
					// by a freshly built key, so every gradient brush is dropped here and any
					// remaining solid or hatch brush survives under a key equal to its old one.
					this.htBrushes = htGradientBrushesThatAreSavedForLater;
				}

			} // Eof if cbt
		} // Eof ClearBrushes( CacheBrushTypes cbt )
		#endregion

		private string GetCachedBrushKey( Brush br )
		{
			foreach( DictionaryEntry de in this.htBrushes )
			{
				if( de.Value == br ) { return ( de.Key as string ); }
			}
			return GetBrushHashKey( br );
		}

		#region ClearBrush()

		/// <summary>
		/// Dispose of the Brush <c>br</c> and clear it from the cache (if it exists in it).
		/// </summary>
		public void ClearBrush( Brush br)
		{
			if( br != null )
			{
				// Throws InvalidOperationException for a LinearGradientBrush, so gradient brushes
				// must be cleared by key.
				ClearBrush (GetBrushHashKey(br));
			} // Eof if
		} // Eof ClearBrush()

		/// <summary>
		/// Dispose of the Brush matching the HashKey <c>strBrushHashKey</c> and clear it from the cache (if it exists in it).
		/// </summary>
		public void ClearBrush( string strBrushHashKey)
		{
			if( this.htBrushes.Contains(strBrushHashKey) )
			{
				Brush br = ( this.htBrushes[strBrushHashKey] as Brush );
				if( br != null )
				{
					br.Dispose();
				}
				// The entry is removed even when its value is null, which happens for keys that
				// failed to decode.
				this.htBrushes.Remove(strBrushHashKey);
			}
			// else - do fuck all in regards to clearing it - it doesn't exist and therefore doesn't need removing.
		} // Eof ClearBrush

		#endregion // ClearBrush()
		#endregion // Clearing out empty Brush(es) (Dispose()+Remove)




		#region Encoding / Decoding Hash-Keys

		#region GetBrushHashKey( Brush br )
		/// <summary>
		/// Get a String-based Hash Key for the Brush (of any type) passed in. If Brush type
		/// cannot be determined or just isn't supported, the function simply returns string.Empty.
		/// </summary>
		/// <param name="br">Brush to generate String Hashkey from</param>
		/// <returns>A string simulating a Hash Key from that Brush. If unsuccessful, <c>string.Empty</c> is returned</returns>
		public static string GetBrushHashKey( Brush br )
		{
			string strBrushHashKey = string.Empty;
			if( br != null )
			{
				// The key matches the one built from the brush's settings, so a brush created
				// directly and one rebuilt from a key share the same cache slot.
				if( br is SolidBrush ) { strBrushHashKey = MWCacheBrushes.GetBrushHashKey( ( br as SolidBrush ).Color ); }
				else if( br is HatchBrush ) { strBrushHashKey = MWCacheBrushes.GetBrushHashKey( ( br as HatchBrush ).HatchStyle, ( br as HatchBrush ).ForegroundColor, ( br as HatchBrush ).BackgroundColor ); }
				else if( br is LinearGradientBrush ) { throw new InvalidOperationException("It is unfortunately not possible to efficiently get a Hash Key for a Gradient Brush - not in any way that I know at least." + "\n" +  "Doing so and still supporting SigmaBell, ColorBlends etc would take up more processing power than actually creating the Brush each time it is used." ); }
			} // Eof if

			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GetBrushHashKey( Brush br )

		#region SolidBrush - Hash

		public static string GetBrushHashKey( Color c )
		{
			string strBrushHashKey = string.Empty;
			strBrushHashKey += MWCacheBrushes.SOLID + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( c );		

			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // SolidBrush - Hash

		#region HatchBrush - Hash

		public static string GetBrushHashKey( HatchStyle hs, Color cForeColor, Color cBackColor)
		{
			string strBrushHashKey = string.Empty;
			strBrushHashKey += MWCacheBrushes.HATCH + "\n";
			strBrushHashKey += hs.ToString() + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( cForeColor ) + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( cBackColor );		

			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // HatchBrush - Hash

		#region LinearGradientBrush - Hash

		#region GPM_MOUSEPOINTS
		public static string GetBrushHashKey( Point pt1, Point pt2, Color c1, Color c2)
		{
			string strBrushHashKey = string.Empty;
			strBrushHashKey += MWCacheBrushes.GRADIENT + "\n";			
			strBrushHashKey += MWCacheBrushes.EncodeColor( c1 ) + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( c2 ) + "\n";
			strBrushHashKey += MWCacheBrushes.GPM_MOUSEPOINTS + "\n";	
			strBrushHashKey += MWCacheBrushes.EncodePoint( pt1 ) + "\n";
			strBrushHashKey += MWCacheBrushes.EncodePoint( pt2 ) + "\n";
			strBrushHashKey += MWCacheBrushes.GS_REGULAR;

			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_MOUSEPOINTS

		#region GPM_ANGLE
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, float fAngle )
		{
			string strBrushHashKey = string.Empty;
			strBrushHashKey += MWCacheBrushes.GRADIENT + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( c1 ) + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( c2 ) + "\n";
			strBrushHashKey += MWCacheBrushes.GPM_ANGLE + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeRectangle( rct ) + "\n";
			strBrushHashKey += fAngle.ToString() + "\n";
			strBrushHashKey += MWCacheBrushes.GS_REGULAR;

			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_ANGLE

		#region GPM_GPM_LINEARGRADIENTMODE
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm )
		{
			string strBrushHashKey = string.Empty;
			strBrushHashKey += MWCacheBrushes.GRADIENT + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( c1 ) + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeColor( c2 ) + "\n";
			strBrushHashKey += MWCacheBrushes.GPM_LINEARGRADIENTMODE + "\n";
			strBrushHashKey += MWCacheBrushes.EncodeRectangle( rct ) + "\n";
			strBrushHashKey += lgm.ToString() + "\n";
			strBrushHashKey += MWCacheBrushes.GS_REGULAR;

			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_GPM_LINEARGRADIENTMODE

		#region GPM_MOUSEPOINTS + SigmaBell & Triangular
		public static string GetBrushHashKey( Point pt1, Point pt2, Color c1, Color c2, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			// Only Triangular and SigmaBell add a shape; any other value returns string.Empty,
			// which is then used as a cache key and decodes to a null brush.
			if( ( gs == GradientShape.Triangular ) || ( gs == GradientShape.SigmaBell ) ) 
			{
				string strBrushHashKey = GetBrushHashKey ( pt1, pt2, c1, c2 );
				
				if( gs == GradientShape.Triangular ) { strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyTriangular( strBrushHashKey, fShapeFocus, fShapeScale ); }
				else if( gs == GradientShape.SigmaBell ) { strBrushHashKey = MWCacheBrushes.AddToBrushHashKeySigmaBell( strBrushHashKey, fShapeFocus, fShapeScale ); } // Eof else if
				
				return strBrushHashKey;			
			} // Eof if ! Invalid
			else
			{
				return string.Empty;
			} // Eof else
		} // Eof GetBrushHashKey
		#endregion // GPM_MOUSEPOINTS + SigmaBell & Triangular

		#region GPM_MOUSEPOINTS + SigmaBell
		/// <summary>
		/// Without a shape argument SigmaBell is assumed.
		/// </summary>
		public static string GetBrushHashKey( Point pt1, Point pt2, Color c1, Color c2, float fShapeFocus, float fShapeScale )
		{			
			return ( GetBrushHashKey ( pt1, pt2, c1, c2, GradientShape.SigmaBell, fShapeFocus, fShapeScale ) );
		} // Eof GetBrushHashKey
		#endregion // GPM_MOUSEPOINTS + SigmaBell

		#region GPM_ANGLE + Triangular & SigmaBell
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, float fAngle, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			if( ( gs == GradientShape.Triangular ) || ( gs == GradientShape.SigmaBell ) ) 
			{
				string strBrushHashKey = GetBrushHashKey ( rct, c1, c2, fAngle );
				
				if( gs == GradientShape.Triangular ) { strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyTriangular( strBrushHashKey, fShapeFocus, fShapeScale ); }
				else if( gs == GradientShape.SigmaBell ) { strBrushHashKey = MWCacheBrushes.AddToBrushHashKeySigmaBell( strBrushHashKey, fShapeFocus, fShapeScale ); } // Eof else if
				
				return strBrushHashKey;			
			} // Eof if ! Invalid
			else
			{
				return string.Empty;
			} // Eof else
		} // Eof GetBrushHashKey
		#endregion // GPM_ANGLE + Triangular & SigmaBell

		#region GPM_ANGLE + SigmaBell
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, float fAngle, float fShapeFocus, float fShapeScale )
		{
			return ( GetBrushHashKey ( rct, c1, c2, fAngle, GradientShape.SigmaBell, fShapeFocus, fShapeScale ) );
		} // Eof GetBrushHashKey		
		#endregion // GPM_ANGLE + SigmaBell

		#region GPM_GPM_LINEARGRADIENTMODE + SigmaBell & Triangular
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, GradientShape gs, float fShapeFocus, float fShapeScale )
		{
			if( ( gs == GradientShape.Triangular ) || ( gs == GradientShape.SigmaBell ) ) 
			{
				string strBrushHashKey = GetBrushHashKey ( rct, c1, c2, lgm );
				
				if( gs == GradientShape.Triangular ) { strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyTriangular( strBrushHashKey, fShapeFocus, fShapeScale ); }
				else if( gs == GradientShape.SigmaBell ) { strBrushHashKey = MWCacheBrushes.AddToBrushHashKeySigmaBell( strBrushHashKey, fShapeFocus, fShapeScale ); } // Eof else if
				
				return strBrushHashKey;			
			} // Eof if ! Invalid
			else
			{
				return string.Empty;
			} // Eof else
		} // Eof GetBrushHashKey
		#endregion // GPM_GPM_LINEARGRADIENTMODE + SigmaBell & Triangular

		#region GPM_GPM_LINEARGRADIENTMODE + SigmaBell
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, float fShapeFocus, float fShapeScale )
		{
			return ( GetBrushHashKey ( rct, c1, c2, lgm, GradientShape.SigmaBell, fShapeFocus, fShapeScale ) );
		} // Eof GetBrushHashKey		
		#endregion // GPM_GPM_LINEARGRADIENTMODE + SigmaBell






		#region AddToBrushHashKeyTriangular
		public static string AddToBrushHashKeyTriangular( string strSoFar, float fShapeFocus, float fShapeScale )
		{
			// GS_REGULAR is the last field of every base gradient key, so replacing it swaps the
			// shape tag and the appended values follow it. Example: "...\nGS_REGULAR" becomes
			// "...\nGS_TRIANGULAR\n0.5\n1".
			strSoFar = strSoFar.Replace( MWCacheBrushes.GS_REGULAR, MWCacheBrushes.GS_TRIANGULAR + "\n" );
			// Values use the current culture's float format, so a key built under one culture may
			// fail to parse under another whose decimal separator differs.
			strSoFar += fShapeFocus.ToString() + "\n";
			strSoFar += fShapeScale.ToString();
			return strSoFar;
		} // Eof AddToBrushHashKeyTriangular
		#endregion // AddToBrushHashKeyTriangular

		#region AddToBrushHashKeySigmaBell
		public static string AddToBrushHashKeySigmaBell( string strSoFar, float fShapeFocus, float fShapeScale )
		{
			strSoFar = strSoFar.Replace( MWCacheBrushes.GS_REGULAR, MWCacheBrushes.GS_SIGMABELL + "\n" );
			strSoFar += fShapeFocus.ToString() + "\n";
			strSoFar += fShapeScale.ToString();
			return strSoFar;
		} // Eof AddToBrushHashKeySigmaBell
		#endregion // AddToBrushHashKeySigmaBell

		#region GPM_MOUSEPOINTS + SetBlend
		public static string GetBrushHashKey( Point pt1, Point pt2, Color c1, Color c2, float[] afFactors, float[] afPositions )
		{
			string strBrushHashKey = GetBrushHashKey ( pt1, pt2, c1, c2 );
			strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyBlend( strBrushHashKey, afFactors, afPositions );
			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_MOUSEPOINTS + SetBlend

		#region GPM_ANGLE + SetBlend
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, float fAngle, float[] afFactors, float[] afPositions )
		{
			string strBrushHashKey = GetBrushHashKey ( rct, c1, c2, fAngle );
			strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyBlend( strBrushHashKey, afFactors, afPositions );
			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_ANGLE + SetBlend

		#region GPM_GLM_LINEARGRADIENTMODE + SetBlend
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, float[] afFactors, float[] afPositions )
		{
			string strBrushHashKey = GetBrushHashKey ( rct, c1, c2, lgm );
			strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyBlend( strBrushHashKey, afFactors, afPositions );
			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_GLM_LINEARGRADIENTMODE + SetBlend
		
		#region AddToBrushHashKeyBlend
		public static string AddToBrushHashKeyBlend( string strSoFar, float[] afFactors, float[] afPositions )
		{
			// Factors and positions go in fields 7 and 8, separated by ';' within each field.
			strSoFar = strSoFar.Replace( MWCacheBrushes.GS_REGULAR, MWCacheBrushes.GS_BLEND + "\n" );
			strSoFar += MWCacheBrushes.EncodeArrayFloats( afFactors ) + "\n";
			strSoFar += MWCacheBrushes.EncodeArrayFloats( afPositions );
			return strSoFar;
		} // Eof AddToBrushHashKeyTriangular
		#endregion // AddToBrushHashKeyBlend
		
		#region GPM_MOUSEPOINTS + SetInterpolationColors
		public static string GetBrushHashKey( Point pt1, Point pt2, Color c1, Color c2, Color[] acColors, float[] afPositions )
		{
			string strBrushHashKey = GetBrushHashKey ( pt1, pt2, c1, c2 );
			strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyColorBlend( strBrushHashKey, acColors, afPositions );
			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_MOUSEPOINTS + SetInterpolationColors

		#region GPM_ANGLE + SetInterpolationColors
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, float fAngle, Color[] acColors, float[] afPositions )
		{
			string strBrushHashKey = GetBrushHashKey ( rct, c1, c2, fAngle );
			strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyColorBlend( strBrushHashKey, acColors, afPositions );
			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_ANGLE + SetInterpolationColors

		#region GPM_GLM_LINEARGRADIENTMODE + SetInterpolationColors
		public static string GetBrushHashKey( Rectangle rct, Color c1, Color c2, LinearGradientMode lgm, Color[] acColors, float[] afPositions )
		{
			string strBrushHashKey = GetBrushHashKey ( rct, c1, c2, lgm );
			strBrushHashKey = MWCacheBrushes.AddToBrushHashKeyColorBlend( strBrushHashKey, acColors, afPositions );
			return ( strBrushHashKey );
		} // Eof GetBrushHashKey
		#endregion // GPM_GLM_LINEARGRADIENTMODE + SetInterpolationColors

		#region AddToBrushHashKeyColorBlend
		public static string AddToBrushHashKeyColorBlend( string strSoFar, Color[] acColors, float[] afPositions )
		{
			// Colors in field 7 use ';' between colors and ',' inside each, so the two separators
			// never collide.
			strSoFar = strSoFar.Replace( MWCacheBrushes.GS_REGULAR, MWCacheBrushes.GS_COLORBLEND + "\n" );
			strSoFar += MWCacheBrushes.EncodeArrayColors( acColors ) + "\n";
			strSoFar += MWCacheBrushes.EncodeArrayFloats( afPositions );
			return strSoFar;
		} // Eof AddToBrushHashKeyTriangular
		#endregion // AddToBrushHashKeyColorBlend

		#endregion // LinearGradientBrush - Hash

		#endregion // Encoding / Decoding Hash-Keys





		#region Decoding a Brush from its HashKey

		#region GetBrushUsingHashKey
		public static Brush GetBrushUsingHashKey( string strBrushHashKey )
		{
			Brush br = null;
			
			// Fields are split on the newline the key builders put between them; a solid key
			// yields 2 fields, a hatch key 4, and a gradient key at least 7, the seventh naming
			// the shape or blend.
			string[] str = strBrushHashKey.Split( '\n' );

			try
			{

				// Keys from AddToBrush... helpers replace GS_REGULAR, whose field is always last,
				// so the extra values appear from field 6 onward.
				if( str.Length == 2 && str[0] == MWCacheBrushes.SOLID )
				{ // A SolidBrush (only 2 because we need at least a kind-of seperator and one variable)
					br = new SolidBrush ( MWCacheBrushes.ParseColor( str[1] ) );

				} // Eof if SOLID

				else if ( str.Length == 4 && str[0] == MWCacheBrushes.HATCH )
				{ // A HatchBrush (with NO extra fancy methods such as SigmaBell)
					br = new HatchBrush ( (HatchStyle)Enum.Parse( typeof(HatchStyle), str[1] ), MWCacheBrushes.ParseColor( str[2] ), MWCacheBrushes.ParseColor( str[3] ) );
				} // Eof HATCH

				else if ( str.Length > 6 && str[0] == MWCacheBrushes.GRADIENT )
				{ // A LinearGradientBrush
					Color cGradient1 = MWCacheBrushes.ParseColor( str[1] );
					Color cGradient2 = MWCacheBrushes.ParseColor( str[2] );

					if( MWCacheBrushes.GPM_MOUSEPOINTS == str[3] )
					{
						Point ptGradient1ForMousePoints = MWCacheBrushes.ParsePoint( str[4] );
						Point ptGradient2ForMousePoints = MWCacheBrushes.ParsePoint( str[5] );
						br = new LinearGradientBrush ( ptGradient1ForMousePoints, ptGradient2ForMousePoints, cGradient1, cGradient2 );
					} // Eof GPM_MOUSEPOINTS
					
					else if( MWCacheBrushes.GPM_ANGLE == str[3] )
					{
						Rectangle rctForAngle = MWCacheBrushes.ParseRectangle( str[4] );
						float fAngle = float.Parse( str[5] );
						// The true argument makes the angle scale with the rectangle's transform,
						// as the Framework overload defines.
						br = new LinearGradientBrush ( rctForAngle, cGradient1, cGradient2, fAngle, true );
					} // Eof GPM_ANGLE

					else if( MWCacheBrushes.GPM_LINEARGRADIENTMODE == str[3] )
					{
						Rectangle rctLinearGradientMode = MWCacheBrushes.ParseRectangle( str[4] );
						LinearGradientMode lgmGPM_LINEARGRADIENTMODE = (LinearGradientMode) Enum.Parse( typeof( LinearGradientMode ), str[5] );
						br = new LinearGradientBrush ( rctLinearGradientMode, cGradient1, cGradient2, lgmGPM_LINEARGRADIENTMODE );
					} // Eof GPM_LINEARGRADIENTMODE


					// Well - we're with a valid Brush Now, but we gotta check if we got that
					//        extra jazz like SigmaBell/Triangular or SetBlend() or
					//        SetInterpolatedColors()

					if( MWCacheBrushes.GS_TRIANGULAR == str[6] )
					{ // Extra: TRIANGULAR SHAPE -->
						float fShapeFocus = float.Parse( str[7] );
						float fShapeScale = float.Parse( str[8] );

						( br as LinearGradientBrush ).SetBlendTriangularShape( fShapeFocus, fShapeScale );
						
					} // Eof GS_TRIANGULAR

					else if( MWCacheBrushes.GS_SIGMABELL == str[6] )
					{ // Extra: SIGMA BELL -->
						float fShapeFocus = float.Parse( str[7] );
						float fShapeScale = float.Parse( str[8] );

						( br as LinearGradientBrush ).SetSigmaBellShape( fShapeFocus, fShapeScale );	
											
					} // Eof GS_SIGMABELL

					else if ( MWCacheBrushes.GS_BLEND == str[6] )
					{ // Extra: SetBlend() -->
						float[] aFactors   = MWCacheBrushes.ParseArrayFloats( str[7] );
						float[] aPositions = MWCacheBrushes.ParseArrayFloats( str[8] );
						
						// Prepare and add the Blend values:
						Blend bl = new Blend ( aFactors.Length );
						bl.Factors   = aFactors;
						bl.Positions = aPositions;
						( br as LinearGradientBrush ).Blend = bl;
					} // Eof GS_BLEND

					else if( MWCacheBrushes.GS_COLORBLEND == str[6] )
					{ // Extra: SetInterpolationColors() -->
						Color[] aColors = MWCacheBrushes.ParseArrayColors( str[7] );
						float[] aPositions = MWCacheBrushes.ParseArrayFloats( str[8] );
						
						// Prepare and add the InterpolationColors values:
						ColorBlend cb = new ColorBlend ( aColors.Length );
						cb.Colors    = aColors;
						cb.Positions = aPositions;

						( br as LinearGradientBrush ).InterpolationColors = cb;
					} // Eof GS_COLORBLEND




				} // Eof if str.Length > 6

			} // Eof try
			catch
			{
				// Whichever fails it's not from any of the already established Brush-types we approve here:	
			}

			// A null result is still stored by InitializeBrush( string ), so a key that cannot be
			// decoded is cached with a null value and GetBrush returns null for it.
			return ( br );
		} // Eof GetBrushUsingHashKey
		#endregion // GetBrushUsingHashKey

		#endregion // Decoding a Brush from its HashKey







		#region Encoding/Decoding Primitives
		#region Color
		#region EncodeColor
		/// <summary>
		/// Generate a string from <c>c</c> Color ready to be stored/transfered.
		/// The string is comma-seperated, formatted like <c>ALPHA,R,G,B</c>.
		/// </summary>
		public static string EncodeColor( Color c )
		{
			string strColor = string.Empty;
			
			// Alpha is first so ParseColor can restore transparency. Example: semi-transparent red
			// gives "128,255,0,0".
			strColor += c.A.ToString() + ",";
			strColor += c.R.ToString() + ",";
			strColor += c.G.ToString() + ",";
			strColor += c.B.ToString();

			return strColor;
		} // Eof EncodeColor
		#endregion // EncodeColor

		#region ParseColor
		/// <summary>
		/// Returns a <c>Color</c> that is represented by <c>str</c>. To get <c>str</c> use <c>EncodeColor</c>. If unsuccessful, <c>Color.Empty</c> is returned.
		/// 
		/// <code>
		/// MWCacheBrushes.ParseColor("128,12,14,16");
		/// </code>
		/// 
		/// </summary>
		/// <param name="str">Should be of the format ALPHA,R,G,B</param>
		public static Color ParseColor( string str)
		{
			Color c = Color.Empty;

			// The shortest encoding, "0,0,0,0", has 7 characters, so shorter text cannot be a full
			// color and returns Color.Empty.
			if( str != null && str.Length > 6 )
			{
				string[] arrColorValues = str.Split( ',' );
				if( arrColorValues != null && arrColorValues.Length == 4 )
				{
					// Int32.Parse throws on non-numeric parts, and Color.FromArgb throws on values
					// outside 0 to 255; neither is caught here.
					int nA = Int32.Parse( arrColorValues[0] );
					int nR = Int32.Parse( arrColorValues[1] );
					int nG = Int32.Parse( arrColorValues[2] );
					int nB = Int32.Parse( arrColorValues[3] );

					c = Color.FromArgb( nA, nR, nG, nB );
				} // Eof arrColorValues

			} // Eof if str

			return c;
		} // Eof ParseColor( str ) 
		#endregion // ParseColor
		#endregion // Color

		#region Point
		#region EncodePoint
		/// <summary>
		/// Generate a string from <c>Point</c> ready to be stored/transfered.
		/// The string is comma-seperated, formatted like <c>X,Y</c>.
		/// </summary>
		public static string EncodePoint( Point pt )
		{
			string strPoint = string.Empty;
			
			strPoint += pt.X.ToString() + ",";
			strPoint += pt.Y.ToString();

			return strPoint;
		} // Eof EncodePoint
		#endregion // EncodePoint

		#region ParsePoint
		/// <summary>
		/// Returns a <c>Point</c> that is represented by <c>str</c>. To get <c>str</c> use <c>EncodePoint</c>. If unsuccessful, <c>Point.Empty</c> is returned.
		/// 
		/// <code>
		/// MWCacheBrushes.ParsePoint("120,34");
		/// </code>
		/// 
		/// </summary>
		/// <param name="str">Should be of the format X,Y</param>
		public static Point ParsePoint( string str )
		{
			Point pt = Point.Empty;

			// "0,0" is 3 characters, the shortest valid point.
			if( str != null && str.Length > 2 )
			{
				string[] arrPointValues = str.Split( ',' );
				if( arrPointValues != null && arrPointValues.Length == 2 )
				{
					int nX = Int32.Parse( arrPointValues[0] );
					int nY = Int32.Parse( arrPointValues[1] );

					pt = new Point( nX, nY );
				} // Eof arrColorValues

			} // Eof if str

			return pt;
		} // Eof ParseColor( str ) 
		#endregion // ParsePoint
		#endregion // Point
		
		#region Rectangle
		#region EncodeRectangle
		/// <summary>
		/// Generate a string from <c>Rectangle</c> ready to be stored/transfered.
		/// The string is comma-seperated, formatted like <c>X,Y,Width,Height</c>.
		/// </summary>
		public static string EncodeRectangle( Rectangle rct )
		{
			string strRect = string.Empty;

			strRect += rct.X.ToString() + ",";
			strRect += rct.Y.ToString() + ",";
			strRect += rct.Width.ToString() + ",";
			strRect += rct.Height.ToString();
			
			return strRect;
		} // Eof EncodePoint
		#endregion // EncodeRectangle

		#region ParseRectangle
		/// <summary>
		/// Returns a <c>Rectangle</c> that is represented by <c>str</c>. To get <c>str</c> use <c>EncodeRectangle</c>. If unsuccessful, <c>Rectangle.Empty</c> is returned.
		/// 
		/// <code>
		/// MWCacheBrushes.ParseRectangle("130,34,120,33");
		/// </code>
		/// 
		/// </summary>
		/// <param name="str">Should be of the format X,Y,Width,Height</param>
		public static Rectangle ParseRectangle( string str )
		{
			Rectangle rct = Rectangle.Empty;

			// "0,0,0,0" is 7 characters, the shortest valid rectangle.
			if( str != null && str.Length > 6 )
			{
				string[] arrRectValues = str.Split( ',' );
				if( arrRectValues != null && arrRectValues.Length == 4 )
				{
					int nX      = Int32.Parse( arrRectValues[0] );
					int nY      = Int32.Parse( arrRectValues[1] );
					int nWidth  = Int32.Parse( arrRectValues[2] );
					int nHeight = Int32.Parse( arrRectValues[3] );

					rct = new Rectangle( nX, nY, nWidth, nHeight );
				} // Eof arrColorValues

			} // Eof if str

			return rct;
		} // Eof ParseColor( str ) 
		#endregion // ParseRectangle
		#endregion // Rectangle

		#region float[] & Color[]

		#region EncodeArrayFloats
		public static string EncodeArrayFloats( float[] af )
		{
			if( af != null )
			{
				string strArrayFloats = string.Empty;

				// Those ones I don't trust for some reason: :>)
				for(int n = 0; n < af.Length ; n++)
				{					
					// Example: { 0, 0.5, 1 } becomes "0;0.5;1" once the trailing separator is
					// removed.
					strArrayFloats += af[n].ToString() + ";";
				} // Eof for

				// Strip away the last ";" - an extra ";" could mess up the Brush hash key, and we
				// wouldn't notice the mistake if the user selects a HatchBrush, SolidBrush or even
				// a LinearGradientBrush NOT with SigmaBell, Triangular, Bend or ColorBlend-methods
				// that he wants.
				strArrayFloats = strArrayFloats.Substring(0, ( strArrayFloats.Length - 1 ) );
				
				return strArrayFloats;
			} // Eof if af
			else
			{
				// A null array gives an empty field, which ParseArrayFloats turns back into null.
				return string.Empty;
			}
			
		} // Eof EncodeArrayFloats
		#endregion // EncodeArrayFloats

		#region EncodeArrayColors
		public static string EncodeArrayColors( Color[] ac )
		{
			if( ac != null )
			{
				string strArrayColors = string.Empty;

				// Those ones I don't trust for some reason: :>)
				for(int n = 0; n < ac.Length ; n++)
				{					
					strArrayColors += MWCacheBrushes.EncodeColor( ac[n] ) + ";";
				} // Eof for

				// Strip away the last ";" - an extra ";" could mess up the Brush hash key, and we
				// wouldn't notice the mistake if the user selects a HatchBrush, SolidBrush or even
				// a LinearGradientBrush NOT with SigmaBell, Triangular, Bend or ColorBlend-methods
				// that he wants.
				strArrayColors = strArrayColors.Substring(0, ( strArrayColors.Length - 1 ) );
				
				return strArrayColors;
			} // Eof if ac
			else
			{
				// A null array yields null here; string concatenation then treats it as empty
				// text.
				return null;
			}			
		} // Eof EncodeArrayColors
		#endregion // EncodeArrayColors

		#region ParseArrayFloats
		public static float[] ParseArrayFloats( string str )
		{
			// Empty text means no array and returns null, which makes later Blend or ColorBlend
			// setup fail inside the caught block.
			if( str != null && str != string.Empty )
			{
				string[] arrFloatValues = str.Split( ';' );
				
				float[] afFloats = new float[arrFloatValues.Length];

				for( int n = 0; n < arrFloatValues.Length ; n++ )
				{
					afFloats[n] = float.Parse( arrFloatValues[n] );
				} // Eof for

				return afFloats;
			} // Eof if str 
			else
			{
				return null;
			} // Eof else			
		} // Eof ParseArrayFloats
		#endregion // ParseArrayFloats

		#region ParseArrayColors
		public static Color[] ParseArrayColors( string str )
		{
			if( str != null && str != string.Empty )
			{
				string[] arrColorValues = str.Split( ';' );
				
				Color[] acColors = new Color[arrColorValues.Length];

				for( int n = 0; n < arrColorValues.Length ; n++ )
				{
					acColors[n] = MWCacheBrushes.ParseColor( arrColorValues[n] );
				} // Eof for

				return acColors;
			} // Eof if str 
			else
			{
				return null;
			} // Eof else			
		} // Eof ParseArrayColors
		#endregion // ParseArrayColors

		#endregion // float[] & Color[]

		#endregion // Encoding/Decoding Primitives

	} // Eof MWCacheBrushes
} // Eof MWControlSuite
