/*
 * Parses the path data of an XML vector element into a GraphicsPath held by a VectorialPathState.
 * ReadElement clears the path, assigns the shape id, and walks the element's attributes: "d" goes
 * to Read, every other attribute to ReadAttribute. Read scans the string command letter by command
 * letter, tracking the current point and the figure's start point, and appends lines and cubic
 * Béziers. One state object lives as long as the reader and is what GetState returns.
 */
using System;
using DravoTec.WinForms.Gauge.VectorialEngine;
using DravoTec.WinForms.Gauge.VectorialEngine.Readers;
using System.Xml;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers
{
	internal class VectorialPathReader : ShapeReaderBase
	{
		/// <summary>
		/// Constructs a new VectorialPathReader.
		/// </summary>
		public VectorialPathReader()
		{
			// The same state object is reused for every element this reader handles, which is why
			// ReadElement clears it first.
			state = new VectorialPathState();
		}

		VectorialPathState state;

		protected override VectorialShapeState GetState()
		{
			return state;
		}

		public override void ReadElement( XmlReader reader, GroupInfo shape )
		{
			string tag;

			// first init the state
			state.Path.Reset();
			// The path is cleared and the id set before any attribute is parsed, so nothing from a
			// previously read element leaks into this one.
			state.SetId( shape.Id() );

			// parse the values
			if( reader.MoveToFirstAttribute() )
			{
				do{
					tag = reader.Name;
					if( tag == "d" )
					{
						Read( reader.Value );
					}
					else
					{
						ReadAttribute( reader.Name, reader.Value, shape );
					}

				}while( reader.MoveToNextAttribute() );

			}
		}

		private void Read( string path )
		{
			bool first = true;
			PointF current_point = new PointF(), start_point = new PointF();
			PointF retrieved_point = new PointF(), 
				retrieved_point2 = new PointF(), control_point;
			float distX, distY;
			char marker;
			char upper_marker;
			int length = path.Length;
			int index = 0;

			while( true )
			{
				// Each pass consumes either one whitespace character or one command letter plus
				// the coordinates that follow it.
				if( index >= length )
					break;
				marker = path[ index ];
				upper_marker = marker;
				switch( upper_marker )
				{
					case '\t':
					case '\n':
					case '\r':
					case ' ':
						index++;
						break;
					case 'M':
					case 'm':
						// A later move starts a new figure so the following segments do not join
						// the previous one; the first move needs no new figure.
						if( !first )
						{
							state.Path.StartFigure();
						}
						index++;
						current_point = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						// Remembered so a Z command can return the current point to where this
						// figure began.
						start_point = current_point;
						first = false;
						break;
					case 'L':
					case 'l':
						index++;
						retrieved_point = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						state.Path.AddLine( current_point, retrieved_point );
						current_point = retrieved_point;
						break;
					case 'H':
					case 'h':
						index++;
						retrieved_point.Y = current_point.Y;
						retrieved_point.X = VectorUtils.ParseNumber( path, ref index );
						// For the relative form the number is an offset: from (5,3), "h 4" gives
						// (9,3).
						if( marker == 'h' )
							retrieved_point.X += current_point.X;
						state.Path.AddLine( current_point, retrieved_point );
						current_point = retrieved_point;
						break;
					case 'V':
					case 'v':
						index++;
						retrieved_point.X = current_point.X;
						retrieved_point.Y = VectorUtils.ParseNumber( path, ref index );
						if( marker == 'v' )
							retrieved_point.Y += current_point.Y;
						state.Path.AddLine( current_point, retrieved_point );
						current_point = retrieved_point;
						break;
					case 'C':
					case 'c':
						index++;
						control_point = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						retrieved_point2 = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						retrieved_point = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						state.Path.AddBezier( current_point, control_point, 
							retrieved_point2, retrieved_point );
						current_point = retrieved_point;
						break;
					case 'S':
					case 's':
						index++;
						// reflect the previous second control point
						distX = retrieved_point2.X - current_point.X;
						distY = retrieved_point2.Y - current_point.Y;
						control_point = new PointF( 
							current_point.X - distX, current_point.Y - distY );
						retrieved_point2 = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						retrieved_point = VectorUtils.
							ParsePathPoint( path, ref index, marker, current_point );
						state.Path.AddBezier( current_point, control_point, 
							retrieved_point2, retrieved_point );
						current_point = retrieved_point;
						break;
					case 'Z':
					case 'z':
						index++;
						state.Path.CloseFigure();
						current_point = start_point;
						// Spaces after Z are skipped here.
						while( index < length && path[ index ] == ' ' )
							index++;
						break;
					default:
						// Any other character, including a stray digit or separator, stops
						// parsing; the message shows the character and its code.
						throw new NotSupportedException( string.Format( "Invalid Path Marker [{0}] [{1}]", marker, (int)marker ) );
				}
			}
		}
	}
}
